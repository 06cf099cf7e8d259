/*
 * An integer pair of Y coordinates, with no enforced order between y1 and y2.
 */
namespace Renrano.Drawing.Ex.CSharp
{
    public struct PointUpside {
		/// <summary>Y1</summary>
		public int y1;
		/// <summary>Y2</summary>
		public int y2;
	}
}
