/*
 * Sorts strings starting with "TN" after all other strings.
 */
using System.Collections.Generic;
using Renrano.Utility.Collection;

internal sealed class TnPrefixComparer : IComparer<string>
{
	public int Compare(string x, string y)
	{
		bool x_is_tn = x.StartsWith("TN");
		bool y_is_tn = y.StartsWith("TN");
		if (x_is_tn && !y_is_tn)
		{
			return 1;
		}
		if (!x_is_tn && y_is_tn)
		{
			return -1;
		}
		// Both or neither start with TN, so ReferenceComparer decides.
		return ReferenceComparer.Instance.Compare(x, y);
	}
}
