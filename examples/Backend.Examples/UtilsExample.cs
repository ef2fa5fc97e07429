/*
 * Runs each Draderel.Utils helper once on small fixed inputs and prints what it returns to the
 * console. Run works through four groups in order. First come the list extension methods, on a
 * list of ten numbers and a list of three words. Next comes one MyStringComparer instance, whose
 * options are switched on step by step. Then come embedded resource reads from the executing
 * assembly. Last come the ticket calls: an asynchronous exception report that Run waits for, then
 * a ticket, a comment, and a printout of the tickets read back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using Draderel.Utils;

namespace Backend.Examples
{
    /// <summary>
    /// The Utils jobs: list helpers, string comparer, resources, tickets. The ticket part needs the
    /// ticket service at the appSettings value TicketServiceUrl (stand-in: stubs/ticket-service).
    /// </summary>
    public static class UtilsExample
    {
        /// <summary>
        /// Wraps the Implode text of each inner list in brackets and joins them with a space, so
        /// two inner lists give "[x] [y]"; an empty outer list joins to nothing and still prints
        /// "[]".
        /// </summary>
        static string Show<T>(List<List<T>> lists) => "[" + string.Join("] [", lists.ConvertAll(l => l.Implode())) + "]";

        public static void Run()
        {
            var ten = new List<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            var words = new List<string> { "apple", "banana", "avocado" };
            Console.WriteLine("Assoc by first letter: " + string.Join(", ", words.Assoc(w => w[0])));
            Console.WriteLine("Map to lengths: " + words.Map(w => w.Length).Implode());
            Console.WriteLine("FlatMap upper: " + new List<List<string>> { words, new List<string> { "cherry" } }.FlatMap(w => w.ToUpper()).Implode());
            Console.WriteLine("Part(10 items, 3): " + Show(ten.Part(3)));
            // Eleven items, one more than ten, so three parts cannot all be the same size.
            Console.WriteLine("SplitIntoParts(11 items, 3): " + Show(new List<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }.SplitIntoParts(3)));
            Console.WriteLine("Merge: " + new[] { 1, 2 }.Merge(new[] { 3 }).Implode());
            Console.WriteLine("Implode array and list: " + words.ToArray().Implode() + " / " + words.Implode());
            var sets = new List<List<string>> { new List<string> { "S", "M" }, new List<string> { "red", "blue", "green" } };
            Console.WriteLine("Combinations: " + sets.Combinations());
            Console.WriteLine("CartesianProduct: " + Show(sets.CartesianProduct()));
            Console.WriteLine("IsFirst(1) IsLast(10) IsFirstOrLast(5): " + ten.IsFirst(1) + " " + ten.IsLast(10) + " " + ten.IsFirstOrLast(5));
            // Each Shuffle gets its own copy of ten, so ten stays in order for the splits below,
            // and the two results for the same seed 42 are printed side by side.
            var a = new List<int>(ten); a.Shuffle(42);
            var b = new List<int>(ten); b.Shuffle(42);
            Console.WriteLine("Shuffle(seed 42) twice: " + a.Implode() + " / " + b.Implode());
            Console.WriteLine("SplitbyAmount(10 items, 3): " + Show(ten.SplitbyAmount(3)));
            Console.WriteLine("SplitBySize(10 items, 4): " + Show(ten.SplitBySize(4)));
            Console.WriteLine("Split(10 items, 5): " + Show(ten.Split(5)));

            // One instance is used throughout: each flag set below stays on for every later
            // IsEqual call, so the second call runs with three options and the third with four.
            var comparer = new MyStringComparer();
            Console.WriteLine("IsEqual(\"Hans  Meier\", \"meier hans\") plain: " + comparer.IsEqual("Hans  Meier", "meier hans"));
            comparer.IgnoreCase = true;
            comparer.RemoveDoubleWhitespaces = true;
            comparer.SortVars = true;
            Console.WriteLine("  with IgnoreCase, RemoveDoubleWhitespaces, SortVars: " + comparer.IsEqual("Hans  Meier", "meier hans"));
            comparer.PutBack = true;
            // The operands of + are evaluated left to right, so IsEqual has run before LastMatrix
            // is read, and the length printed is the one left by this call.
            Console.WriteLine("IsEqual(\"Mieer\", \"Meier\") with PutBack: " + comparer.IsEqual("Mieer", "Meier") + ", LastMatrix cells: " + comparer.LastMatrix.Length);

            // Both reads look the name up in the executing assembly, so the text file has to be
            // embedded in this example's own assembly.
            byte[] bytes = ResourceUtils.GetResourceBytes(Assembly.GetExecutingAssembly(), "utils-resource.txt");
            Console.WriteLine("Resource utils-resource.txt: " + Encoding.UTF8.GetString(bytes).Trim());
            Console.WriteLine("Resource missing.txt: " + (ResourceUtils.GetResourceStream(Assembly.GetExecutingAssembly(), "missing.txt") == null ? "null" : "found"));

            // Concatenating the exception calls its ToString, which puts the exception type name
            // and the message into the report.
            string report = "Exception report: " + new InvalidOperationException("example failure");
            Console.WriteLine("Report: " + report);
            // Both callbacks set this event and WaitOne has no timeout, so Run blocks until the
            // report either succeeds or fails.
            var done = new ManualResetEvent(false);
            TicketUtils.BeginSendTicket(null, report,
                () => { Console.WriteLine("BeginSendTicket: report sent"); done.Set(); },
                e => { Console.WriteLine("BeginSendTicket: error " + e); done.Set(); });
            done.WaitOne();
            TicketUtils.SendTicket(new Ticket
            {
                fields = new Fields
                {
                    project = new Project { id = "10000" }, issuetype = new Issuetype { id = "1" }, priority = new Priority { id = "3" },
                    summary = "Example ticket", description = "Sent by the utils example", environment = Environment.OSVersion.ToString()
                }
            });
            TicketUtils.addComment("A comment from the utils example");
            // Each ticket read back is dereferenced through fields, project and priority without
            // null checks, so a ticket that lacks any of them throws here.
            foreach (Ticket t in TicketUtils.getTickets())
            {
                Console.WriteLine("Ticket read back: " + t.fields.summary + " / " + t.fields.description + " (project " + t.fields.project.id + ", priority " + t.fields.priority.id + ")");
            }
        }
    }
}
