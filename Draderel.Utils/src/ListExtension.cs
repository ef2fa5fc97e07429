/*
 * Extension helpers for lists, arrays and sequences: keying and mapping, chunking by size or
 * count, joining to text, counting and building combinations, position checks and shuffling.
 * Chunking follows one rule: ceiling(count / size) chunks, with a shorter last one. Shuffle is the
 * only method that reorders its input in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace Draderel.Utils
{
	public static class ListExtension
	{
		/// <summary>
		/// A later element with a duplicate key replaces the earlier one, so the dictionary can be
		/// smaller than the list.
		/// </summary>
		public static Dictionary<K, V> Assoc<K, V>(this List<V> from, Func<V, K> identity)
		{
			Dictionary<K, V> to = new Dictionary<K, V>();
			from.ForEach((V v) =>
			{
				to[identity(v)] = v;
			});
			return to;
		}
		public static List<T> Map<F, T>(this List<F> from, Func<F, T> mapping) where F : class
		{
			List<T> to = new List<T>();
			from.ForEach((F f) =>
			{
				to.Add(mapping(f));
			});
			return to;
		}
		/// <summary>
		/// Keeps order: [[a, b], [c]] yields f(a), f(b), f(c).
		/// </summary>
		public static List<T> FlatMap<F, T>(this List<List<F>> from, Func<F, T> mapping) where F : class
		{
			List<T> to = new List<T>();
			from.ForEach((List<F> f) =>
			{
				f.ForEach((F ff) =>
				{
					to.Add(mapping(ff));
				});
			});
			return to;
		}
		public static T Mapp<F, T>(this F from, Func<F, T> mapping) where F : class
		{
			return mapping(from);
		}
		public static List<List<T>> Part<T>(this List<T> list, int size)
		{
			List<List<T>> lists = new List<List<T>>();
			// Runs ceiling(Count / size) times, and each range is size long unless it would pass
			// the end. With 7 items and size 3, i = 0 and 1 take 3 (6 >= 3, 6 >= 6) and i = 2
			// takes 7 - 6 = 1. A size of 0 throws DivideByZeroException.
			for (int i = 0; i < (list.Count + size - 1) / size; i++)
			{
				lists.Add(list.GetRange(i * size, list.Count - 1 >= (i + 1) * size ? size : list.Count - (i * size)));
			}
			return lists;
		}
		/// <summary>
		/// Example: 11 items into 3 parts gives size 3 and parts 3, 3, 3, 2. Parts beyond amount are
		/// folded into the first, the last first, giving 5, 3, 3; 12 items into 5 give six parts
		/// of 2 and then 4, 2, 2, 2, 2. With fewer items than amount, the input list itself is
		/// returned inside the result, not a copy.
		/// </summary>
		public static List<List<T>> SplitIntoParts<T>(this List<T> list, int amount)
		{
			int size = list.Count / amount;
			List<List<T>> lists;
			if (size == 0)
			{
				lists = new List<List<T>>
				{
					list
				};
			}
			else
			{
				lists = new List<List<T>>();
				for (int i = 0; i < Math.Ceiling(Convert.ToDouble(list.Count) / Convert.ToDouble(size)); i++)
				{
					lists.Add(list.GetRange(i * size, list.Count - 1 >= (i + 1) * size ? size : list.Count - (i * size)));
				}
				while (lists.Count > amount)
				{
					int remaining = lists.Last().Count;
					for (int j = 0; j < remaining; j++)
					{
						lists.First().Add(lists.Last().First());
						lists.Last().RemoveAt(0);
					}
					lists.Remove(lists.Last());
				}
			}
			return lists;
		}
		public static T[] Merge<T>(this T[] a, T[] b)
		{
			T[] mergeArray = new T[a.Length + b.Length];
			Array.Copy(a, mergeArray, a.Length);
			Array.Copy(b, 0, mergeArray, a.Length, b.Length);
			return mergeArray;
		}
		public static string Implode<T>(this T[] array)
		{
			return array.Implode(", ");
		}

		/// <summary>
		/// The trailing delimiter is removed, and ',' and ' ' characters are trimmed from the end
		/// of the last element.
		/// </summary>
		public static string Implode<T>(this T[] array, string delimiter)
		{
			if (array == null || array.Length == 0)
			{
				return "";
			}
			StringBuilder sb = new StringBuilder();
			array.ToList().ForEach(delegate (T a)
			{
				sb.Append(a).Append(delimiter);
			});
			return sb.ToString(0, sb.Length - delimiter.Length).TrimEnd(new char[] { ',', ' ' });
		}

		public static string Implode<T>(this List<T> list)
		{
			return list.Implode(", ");
		}

		public static string Implode<T>(this List<T> list, string delimiter)
		{
			if (list == null || list.Count == 0)
			{
				return "";
			}
			StringBuilder sb = new StringBuilder();
			list.ForEach(delegate (T a)
			{
				sb.Append(a).Append(delimiter);
			});
			// Cutting delimiter.Length characters drops the final delimiter: [1, 2] builds "1, 2,
			// " and returns "1, 2".
			return sb.ToString(0, sb.Length - delimiter.Length).TrimEnd(new char[] { ' ', ',' });
		}

		/// <summary>
		/// Gives the number of rows CartesianProduct returns: 1 for no lists, 0 if any list is
		/// empty, and OverflowException once the product passes the range of long.
		/// </summary>
		public static long Combinations<T>(this List<List<T>> lists)
		{
			return lists.Aggregate(1L, (long current, List<T> list) => checked(current * list.Count));
		}
		/// <summary>
		/// Extends every combination built so far by each item of the next list, so [[a, b], [c,
		/// d]] gives ac, ad, bc, bd.
		/// </summary>
		public static List<List<T>> CartesianProduct<T>(this List<List<T>> lists)
		{
			List<List<T>> result = new List<List<T>> { new List<T>() };
			foreach (List<T> list in lists)
			{
				List<List<T>> next = new List<List<T>>();
				foreach (List<T> combination in result)
				{
					foreach (T item in list)
					{
						List<T> extended = new List<T>(combination);
						extended.Add(item);
						next.Add(extended);
					}
				}
				result = next;
			}
			return result;
		}

		/// <summary>
		/// Only the first non-null match is checked, and it is true only if nothing follows it; a
		/// null item is never found.
		/// </summary>
		public static bool IsLast<T>(this IEnumerable<T> items, T item)
		{
			using (IEnumerator<T> enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					T current = enumerator.Current;
					if (!object.ReferenceEquals(null, current) && current.Equals(item))
					{
						return !enumerator.MoveNext();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Compares only the first element, so an empty sequence or a null first element gives
		/// false.
		/// </summary>
		public static bool IsFirst<T>(this IEnumerable<T> items, T item)
		{
			using (IEnumerator<T> enumerator = items.GetEnumerator())
			{
				if (enumerator.MoveNext())
				{
					T current = enumerator.Current;
					if (!object.ReferenceEquals(null, current) && current.Equals(item))
					{
						return true;
					}
				}
			}
			return false;
		}

		public static bool IsFirstOrLast<T>(this IEnumerable<T> items, T item)
		{
			return items.IsFirst(item) || items.IsLast(item);
		}

		/// <summary>
		/// One Random feeds both passes, so the same seed and list give the same order.
		/// </summary>
		public static void Shuffle<T>(this IList<T> list, int seed)
		{
			Random random = new Random(seed);
			list.Shuffle(random, random);
		}

		public static void Shuffle<T>(this IList<T> list)
		{
			list.Shuffle(RandomThreadLocal.Value, RandomThreadLocal.Value);
		}

		/// <summary>
		/// Each of loops rounds runs a backward Fisher–Yates pass with rand1, then a forward one
		/// with rand2; n is reset so every round repeats the backward pass.
		/// </summary>
		public static void Shuffle<T>(this IList<T> list, Random rand1, Random rand2, int loops = 5)
		{
			int n = list.Count;
			while (loops-- > 0)
			{
				while (n > 1)
				{
					int index = rand1.Next(n);
					n--;
					T value = list[index];
					list[index] = list[n];
					list[n] = value;
				}
				for (int i = 0; i < list.Count - 1; i++)
				{
					int randomIndex = i + rand2.Next(list.Count - i);
					T temp = list[randomIndex];
					list[randomIndex] = list[i];
					list[i] = temp;
				}
				n = list.Count;
			}
		}

		/// <summary>
		/// One Random per thread, because Random is not thread-safe.
		/// </summary>
		private static readonly ThreadLocal<Random> RandomThreadLocal = new ThreadLocal<Random>(() => new Random());

		/// <summary>
		/// Chunk size is Count / chunkAmount, at least 1, so there can be more chunks than asked
		/// for: 10 items into 3 gives 3, 3, 3, 1. A chunkAmount of 0 throws DivideByZeroException.
		/// </summary>
		public static List<List<T>> SplitbyAmount<T>(this IList<T> source, int chunkAmount)
		{
			int quotient = (source.Count / chunkAmount);
			if (quotient < 1)
			{
				quotient = 1;
			}
			return Split(source, quotient);
		}

		/// <summary>
		/// A source no longer than chunkSize comes back as one copied list, even if empty.
		/// Otherwise a captured counter numbers the elements, and they are grouped by number /
		/// chunkSize, in order.
		/// </summary>
		public static List<List<T>> SplitBySize<T>(this IList<T> source, int chunkSize)
		{
			if (source.Count <= chunkSize)
			{
				return new List<List<T>>() { source.ToList() };
			}
			var index = 0;
			var vs = from ss in source.Select(x => new {Index = index++, Value = x })
				group ss by ss.Index / chunkSize into d 
				select (from s in d select s.Value).ToList();
			return vs.ToList();
		}

		/// <summary>
		/// Same as SplitBySize, but the index comes from Select.
		/// </summary>
		public static List<List<T>> Split<T>(this IList<T> source, int chunkSize)
		{
			if (source.Count <= chunkSize)
			{
				return new List<List<T>>() { source.ToList() };
			}
			return source
				.Select((x, i) => new IndexedValue<Int32, T>(i, x))
				.GroupBy(x => x.Index / chunkSize)
				.Select(x => x.Select(v => v.Value).ToList())
				.ToList();
		}

		private class IndexedValue<A, B>
		{
			public A Index;
			public B Value;
			public IndexedValue(A index, B value)
			{
				Index = index;
				Value = value;
			}
		}
	}
}
