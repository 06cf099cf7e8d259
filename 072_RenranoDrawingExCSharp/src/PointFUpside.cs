/*
 * Holds two double Y coordinates, y1 and y2, with no ordering enforced.
 */
using Renrano.Drawing.Ex.CSharp;

namespace Renrano.Drawing.Ex.CSharp
{
    public struct PointFUpside {
		public double y1;
		public double y2;
	}
}
