/*
 * Pairs an array of long X coordinates with an array of Y coordinates.
 */
namespace Renrano.Data.PCB.Helper
{
	public class Points
	{
		public long[] XCoordinates { get; private set; }
		public long[] YCoordinates { get; private set; }

		public Points(long[] xs, long[] ys)
		{
			// Keeps the caller's arrays by reference, so later changes to them show here.
			XCoordinates = xs;
			YCoordinates = ys;
		}
	}
}
