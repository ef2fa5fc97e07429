using System;
using System.Collections.Generic;
using Draderel.Utils;

namespace Backend.Examples
{
    public static class UtilsExample
    {
        public static void Run()
        {
            Console.WriteLine("Implode: " + new List<string> { "a", "b" }.Implode());
        }
    }
}
