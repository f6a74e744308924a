using System;
using System.Collections.Generic;

namespace Brimerel.Agent.Service.Model.Util
{
	/// <summary>
	/// Extensions available to all UI forms
	/// </summary>
 
	public static class ExtensionUtility
	{
		/// <summary>
		/// Returns the position of the first item that matches, counted from 1 when oneBased is
		/// set, or -1 if none matches. The sequence is read only up to the first match.
		/// </summary>
		public static int FirstIndexMatch<TItem>(this IEnumerable<TItem> items, Func<TItem, bool> matchCondition, bool oneBased = false)
		{
			int index = oneBased ? 1 : 0;
			foreach (var item in items)
			{
				if (matchCondition(item))
					return index;

				index++;
			}
			return -1;
		}

		/// <summary>
		/// Returns the number with the ordinal suffix.
		/// </summary>
		/// <param name="value"></param>
		/// <returns>The number and the ordinal suffix, such as "21st"</returns>
		public static string ToOrdinal(this int value)
		{
			string suffix = "th";

			// Only the last two digits decide the suffix, so 111 gives "111th" and 121 gives
			// "121st".
			int remainder = value % 100;
			// Negative values give a negative remainder, which hits no case and so ends in "th".
			if (remainder < 11 || remainder > 13) // 11th, 12th, 13th don't fit the normal rule
			{
				switch (remainder % 10)
				{
					case 1:
						suffix = "st";
						break;
					case 2:
						suffix = "nd";
						break;
					case 3:
						suffix = "rd";
						break;
				}
			}
			
			return $"{value}{suffix}";
		}
	}
}
