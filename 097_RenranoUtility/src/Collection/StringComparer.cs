/*
 * Orders strings shorter first, then by culture-sensitive CompareTo among equal lengths, so "9"
 * precedes "10" and "ab" precedes "b".
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class StringComparer : System.Collections.Generic.IComparer<string>
	{
		private static StringComparer instance;
		public static StringComparer Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new StringComparer();
				}
				return instance;
			}
		}
		private StringComparer()
		{
		}
		public int Compare(string x, string y)
		{
			if (x.Equals(y))
			{
				return 0;
			}
			if (x.Length < y.Length)
			{
				return -1;
			}
			if (x.Length > y.Length)
			{
				return 1;
			}
			return x.CompareTo(y);
		}
	}
}
