/*
 * Holds a plain pair of x and y doubles, stored unchanged.
 */
namespace gp {
	public struct XY {
		public double x, y;
		public XY (double x, double y) {
			this.x = x;
			this.y = y;
		}
	}
}
