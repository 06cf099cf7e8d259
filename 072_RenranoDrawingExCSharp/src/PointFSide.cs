/*
 * Holds two double X coordinates, x1 and x2, with no ordering enforced.
 */
using Renrano.Drawing.Ex.CSharp;

namespace Renrano.Drawing.Ex.CSharp
{
    public struct PointFSide {
		public double x1;
		public double x2;
	}
}
