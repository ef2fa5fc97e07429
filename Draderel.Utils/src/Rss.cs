/*
 * Holds a feed item's title, date, description and link as a value type.
 */
using System;

namespace Draderel.Utils
{
	public class Rss
	{
		public struct Items
		{
			public string Title;

			public DateTime Date;

			public string Description;

			public string Link;
		}
	}
}
