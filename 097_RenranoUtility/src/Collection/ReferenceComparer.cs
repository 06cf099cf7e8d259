/*
 * Compares values as text through the ToCompareString extension, with special cases for two bools,
 * compared by their True and False names, and two DateTimes, compared chronologically. One shared
 * instance serves both the generic string and the non-generic interface.
 */
using Renrano.Utility.Extension;

namespace Renrano.Utility.Collection
{
	public class ReferenceComparer : System.Collections.Generic.IComparer<string>, System.Collections.IComparer
	{
		private static ReferenceComparer instance;
		public static ReferenceComparer Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ReferenceComparer();
				}
				return instance;
			}
		}
		private ReferenceComparer()
		{
		}
		int System.Collections.Generic.IComparer<string>.Compare(string x, string y)
		{
			// Equal text, by string equality, returns 0 before any conversion.
			if (x == y)
			{
				return 0;
			}
			string strX = x.ToCompareString();
			string strY = y.ToCompareString();
			return string.Compare(strX, strY);
		}
		public int Compare(object x, object y)
		{
			// Only both-null returns 0 here; a single null goes on to the string path through
			// ToStringOrNull.
			if (x == null && y == null)
			{
				return 0;
			}
			if (x is bool && y is bool)
			{
				// False sorts before True, since "False" precedes "True" as text.
				return string.Compare((bool)x ? "True" : "False", (bool)y ? "True" : "False");
			}
			if (x is System.DateTime && y is System.DateTime)
			{
				return System.DateTime.Compare((System.DateTime)x, (System.DateTime)y);
			}
			return ((System.Collections.Generic.IComparer<string>)this).Compare(x.ToStringOrNull(), y.ToStringOrNull());
		}
	}
}
