/*
 * An integer center value paired with a Y span held in PointUpside.
 */
using Renrano.Drawing.Ex.CSharp;

namespace Renrano.Drawing.Ex.CSharp
{
    public struct PolyUpsideCenter {
		/// <summary>中心</summary>
		public int center;
		/// <summary>Y方向の両端</summary>
		public PointUpside upside;
	}
}
