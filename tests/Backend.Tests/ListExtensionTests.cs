using System.Collections.Generic;
using Draderel.Utils;
using Xunit;

namespace Backend.Tests
{
    public class ListExtensionTests
    {
        [Fact]
        public void AssocKeepsLaterDuplicate()
        {
            var d = new List<string> { "a1", "b1", "a2" }.Assoc(s => s[0]);
            Assert.Equal("a2", d['a']);
        }
    }
}
