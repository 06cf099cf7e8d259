/*
 * An integer pair of X coordinates, with no enforced order between x1 and x2.
 */
using Renrano.Drawing.Ex.CSharp;

namespace Renrano.Drawing.Ex.CSharp
{
    public struct PointSide {
		/// <summary>X1</summary>
		public int x1;
		/// <summary>X2</summary>
		public int x2;
	}
}
