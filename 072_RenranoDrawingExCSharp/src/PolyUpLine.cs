/*
 * A vertical span: one X value with its Y ends held in PointUpside.
 */
namespace Renrano.Drawing.Ex.CSharp
{
    public struct PolyUpLine {
		/// <summary>X</summary>
		public int x;
		/// <summary>Y方向の両端</summary>
		public PointUpside upside;
	}
}
