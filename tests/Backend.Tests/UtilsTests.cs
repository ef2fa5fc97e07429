using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Draderel.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests
{
    public class MyStringComparerTests
    {
        [Fact]
        public void IsEqualRatesByEditDistance()
        {
            var comparer = new MyStringComparer();
            // Haus to Maus is one substitution over four characters: 1 - 1/4 = 0.75. The matrix is
            // (4+1) x (4+1) = 25 cells, and two empty strings rate 1.
            Assert.Equal(0.75f, comparer.IsEqual("Haus", "Maus"));
            Assert.Equal(5 * 5, comparer.LastMatrix.Length);
            Assert.Equal(1f, comparer.IsEqual("", ""));
        }

        [Fact]
        public void OptionsNormaliseBeforeComparing()
        {
            var comparer = new MyStringComparer();
            // Without options, case, the double space and word order make the names differ.
            // IgnoreCase with RemoveDoubleWhitespaces then gives 1 despite the trailing space, and
            // SortVars makes word order irrelevant.
            Assert.True(comparer.IsEqual("Hans  Meier", "meier hans") < 0.5f);
            comparer.IgnoreCase = true;
            comparer.RemoveDoubleWhitespaces = true;
            Assert.Equal(1f, comparer.IsEqual("Hans  Meier ", "hans meier"));
            comparer.SortVars = true;
            Assert.Equal(1f, comparer.IsEqual("Hans  Meier", "meier hans"));
            comparer.LongerVarFirst = true;
            comparer.IsEqual("ab abc", "x");
            // "ab abc" has 6 characters and "x" has 1, so the matrix is (6+1) x (1+1) = 14 cells.
            Assert.Equal(7 * 2, comparer.LastMatrix.Length);
        }

        [Fact]
        public void PutBackCountsSwapAsOneEdit()
        {
            var comparer = new MyStringComparer();
            // Mieer to Meier takes two substitutions over five characters: 1 - 2/5 = 0.6. With
            // PutBack the swapped pair is one edit: 1 - 1/5 = 0.8.
            Assert.Equal(0.6f, comparer.IsEqual("Mieer", "Meier"));
            comparer.PutBack = true;
            Assert.Equal(0.8f, comparer.IsEqual("Mieer", "Meier"));
        }

        [Fact]
        public void MaxAwayRejectsFartherPairs()
        {
            // With MaxAway 1, Haus to Maus (one edit) keeps 0.75, while Haus to Mais needs two
            // substitutions and rates 0.
            var comparer = new MyStringComparer { MaxAway = 1 };
            Assert.Equal(0.75f, comparer.IsEqual("Haus", "Maus"));
            Assert.Equal(0f, comparer.IsEqual("Haus", "Mais"));
        }
    }

    public class ResourceUtilsTests
    {
        [Fact]
        public void ReadsEmbeddedResourceByFileName()
        {
            // Looks the resource up by file name; an unknown name gives null rather than an
            // exception.
            byte[] bytes = ResourceUtils.GetResourceBytes(Assembly.GetExecutingAssembly(), "utils-resource.txt");
            Assert.Equal("utils test resource\n", Encoding.UTF8.GetString(bytes));
            Assert.Null(ResourceUtils.GetResourceBytes(Assembly.GetExecutingAssembly(), "missing.txt"));
        }
    }

    /// <summary>
    /// Starts stubs/ticket-service (built next to the tests; CodeBase, as xunit runs a shadow copy)
    /// on the configured TicketServiceUrl.
    /// </summary>
    public sealed class TicketService : IDisposable
    {
        /// <summary>
        /// Read from the app config; the stub gets it as its argument, and the tests use it for
        /// reads.
        /// </summary>
        public readonly string Url = ConfigurationManager.AppSettings["TicketServiceUrl"];
        readonly Process process;

        public TicketService()
        {
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TicketService).Assembly.CodeBase).LocalPath), "TicketService.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Url) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reads the stub's stdout asynchronously so the redirected pipe never fills and blocks
            // the stub.
            process.BeginOutputReadLine();
            var uri = new Uri(Url);
            // Up to 100 attempts, 100 ms apart (about 10 seconds), before giving up with
            // TimeoutException.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient(uri.Host, uri.Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("ticket service did not start on " + Url);
        }

        /// <summary>
        /// GETs Url plus a path such as "report" or "comment" and parses the body as a JSON array.
        /// </summary>
        public JArray Get(string path) => JArray.Parse(new WebClient().DownloadString(Url + path));

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    public class TicketUtilsTests : IClassFixture<TicketService>
    {
        readonly TicketService service;

        public TicketUtilsTests(TicketService service) => this.service = service;

        [Fact]
        public void BeginSendTicketSendsReportAndCallsOnSuccess()
        {
            var done = new ManualResetEvent(false);
            string error = null;
            // Both callbacks set the event; error stays null only if the success callback alone
            // ran within the 10 seconds.
            TicketUtils.BeginSendTicket(null, "boom report", () => done.Set(), e => { error = e; done.Set(); });
            Assert.True(done.WaitOne(10000));
            Assert.Null(error);
            Assert.Contains(service.Get("report"), r => (string)r["message"] == "boom report" && (string)r["name"] == "Automated Exception Report");
        }

        [Fact]
        public void SentTicketIsReadBackWithComment()
        {
            TicketUtils.SendTicket(new Ticket { fields = new Fields { project = new Project { id = "7" }, summary = "read back", description = "d" } });
            // The assertion below only checks that this comment body reached the stub's comment
            // list.
            TicketUtils.addComment("a comment");
            Ticket ticket = Assert.Single(TicketUtils.getTickets(), t => t.fields.summary == "read back");
            Assert.Equal("7", ticket.fields.project.id);
            Assert.Contains(service.Get("comment"), c => (string)c["body"] == "a comment");
        }
    }
}
