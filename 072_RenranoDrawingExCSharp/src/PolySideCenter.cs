/*
 * An integer center value paired with an X span held in PointSide.
 */
using Renrano.Drawing.Ex.CSharp;

namespace Renrano.Drawing.Ex.CSharp
{
    public struct PolySideCenter {
		/// <summary>中心</summary>
		public int center;
		/// <summary>X方向の両端</summary>
		public PointSide side;
	}
}
