/*
 * Pins down the list extension methods with small worked cases: chunk and part sizes, where
 * remainders go, joining with Implode, cartesian products and their counts, position checks and
 * seeded shuffling. Range builds 1..n and Sizes reduces a list of lists to its chunk counts, so
 * each case is a single array comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Utils;
using Xunit;

namespace Backend.Tests
{
    public class ListExtensionTests
    {
        static List<int> Range(int n) => Enumerable.Range(1, n).ToList();
        static int[] Sizes<T>(List<List<T>> lists) => lists.Select(l => l.Count).ToArray();

        [Fact]
        public void AssocKeepsLaterDuplicate()
        {
            // Assoc keys items by their first character; when two items share a key the later one
            // wins, so 'a' maps to a2.
            var d = new List<string> { "a1", "b1", "a2" }.Assoc(s => s[0]);
            Assert.Equal("a2", d['a']);
        }

        [Fact]
        public void MapAndFlatMap()
        {
            var words = new List<string> { "a", "bb" };
            Assert.Equal(new[] { 1, 2 }, words.Map(w => w.Length));
            Assert.Equal(new[] { "A", "BB", "C" }, new List<List<string>> { words, new List<string> { "c" } }.FlatMap(w => w.ToUpper()));
        }

        [Fact]
        public void PartLeavesRemainderLast()
        {
            // Part(3) on ten items gives three full chunks and puts the single leftover item last.
            Assert.Equal(new[] { 3, 3, 3, 1 }, Sizes(Range(10).Part(3)));
        }

        [Fact]
        public void PartOfExactMultipleHasNoEmptyChunk()
        {
            Assert.Equal(new[] { 3, 3, 3 }, Sizes(Range(9).Part(3)));
            // Part(0) throws DivideByZeroException instead of returning an empty result.
            Assert.Throws<DivideByZeroException>(() => Range(2).Part(0));
        }

        [Fact]
        public void SplitIntoPartsFoldsRemainderIntoFirst()
        {
            // For 11 items in 3 parts, each part gets 11/3 = 3 items and the 2 leftovers, 10 and
            // 11, are added to the first part, giving 5,3,3. Likewise 12 items in 5 parts gives 2
            // each plus 2 more in the first.
            var parts = Range(11).SplitIntoParts(3);
            Assert.Equal(new[] { 5, 3, 3 }, Sizes(parts));
            Assert.Equal(new[] { 1, 2, 3, 10, 11 }, parts[0]);
            Assert.Equal(new[] { 4, 2, 2, 2, 2 }, Sizes(Range(12).SplitIntoParts(5)));
        }

        [Fact]
        public void SplitIntoPartsOfFewItemsReturnsInput()
        {
            var list = Range(2);
            // With fewer items than parts, the same list instance comes back as the only part.
            Assert.Same(list, list.SplitIntoParts(3).Single());
        }

        [Fact]
        public void MergeAndImplode()
        {
            Assert.Equal("1, 2, 3", new[] { 1, 2 }.Merge(new[] { 3 }).Implode());
            Assert.Equal("a, b", new List<string> { "a", "b" }.Implode());
        }

        [Fact]
        public void ImplodeDropsTheTrailingDelimiterAndTrimsCommasAndBlanksOfLastElement()
        {
            // The default delimiter is ", ". Trailing commas and blanks of the last element are
            // trimmed, and null, an empty array and an empty list all give an empty string.
            Assert.Equal("a, b", new[] { "a", "b ," }.Implode());
            Assert.Equal("a;b", new List<string> { "a", "b" }.Implode(";"));
            Assert.Equal("a - b", new[] { "a", "b" }.Implode(" - "));
            Assert.Equal("", ((List<string>)null).Implode());
            Assert.Equal("", new string[0].Implode());
            Assert.Equal("", new List<string>().Implode());
        }

        [Fact]
        public void CartesianProductFirstListVariesSlowest()
        {
            var lists = new List<List<int>> { new List<int> { 1, 2 }, new List<int> { 3, 4, 5 } };
            var rows = lists.CartesianProduct();
            // Rows run 1-3, 1-4, 1-5, 2-3, 2-4, 2-5, so index 5 is 2-5, and Combinations gives the
            // same count, 2 × 3 = 6.
            Assert.Equal(lists.Combinations(), rows.Count);
            Assert.Equal(new[] { 1, 3 }, rows[0]);
            Assert.Equal(new[] { 1, 4 }, rows[1]);
            Assert.Equal(new[] { 2, 5 }, rows[5]);
        }

        [Fact]
        public void CartesianProductOfNoListsIsOneEmptyRow()
        {
            var none = new List<List<int>>();
            // No lists give one empty row and a count of 1, while any empty input list makes the
            // product empty.
            Assert.Empty(none.CartesianProduct().Single());
            Assert.Equal(1, none.Combinations());
            Assert.Empty(new List<List<int>> { Range(2), new List<int>() }.CartesianProduct());
        }

        [Fact]
        public void IsFirstIsLast()
        {
            var list = new List<string> { "a", null, "b" };
            Assert.True(list.IsFirst("a"));
            Assert.True(list.IsLast("b"));
            Assert.True(list.IsFirstOrLast("b"));
            // null is neither first nor last here, even though the list holds a null in the
            // middle.
            Assert.False(list.IsFirstOrLast(null));
        }

        [Fact]
        public void SeededShuffleRepeatsItsOrder()
        {
            var a = Range(20);
            var b = Range(20);
            a.Shuffle(7);
            b.Shuffle(7);
            // The same seed, 7, gives the same order on both lists. That order differs from 1..20,
            // but sorting restores it, so Shuffle only reorders the items in place.
            Assert.Equal(a, b);
            Assert.NotEqual(Range(20), a);
            Assert.Equal(Range(20), a.OrderBy(x => x));
        }

        [Fact]
        public void SplitsByAmountAndSize()
        {
            Assert.Equal(new[] { 3, 3, 3, 1 }, Sizes(Range(10).SplitbyAmount(3)));
            Assert.Equal(new[] { 4, 4, 2 }, Sizes(Range(10).SplitBySize(4)));
            Assert.Equal(new[] { 5, 5 }, Sizes(Range(10).Split(5)));
            // SplitbyAmount(3) on ten gives the same sizes as Part(3), yet with 5 on two items it
            // gives two single-item chunks. SplitBySize(4) keeps the remainder of 2 last.
            Assert.Equal(new[] { 1, 1 }, Sizes(Range(2).SplitbyAmount(5)));
        }
    }
}
