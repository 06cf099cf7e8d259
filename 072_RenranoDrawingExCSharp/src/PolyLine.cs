/*
 * A horizontal span: one Y value with its X ends held in PointSide.
 */
namespace Renrano.Drawing.Ex.CSharp
{
    public struct PolyLine {
		/// <summary>Y</summary>
		public int y;
		/// <summary>X方向の両端</summary>
		public PointSide side;
	}
}
