using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Marketplace {
	public static class EnumerableText {
		/// <summary>
		/// The texts of the items, one after another.
		/// </summary>
		public static string Concat<T>(this IEnumerable<T> items, Func<T, string> text) {
			return string.Concat(items.Select(text));
		}
	}
}
