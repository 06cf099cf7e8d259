/*
 * Holds two direction components exactly as given, with no normalization.
 */
namespace gp {
	public struct Dir2d {
		public double x, y;
		public Dir2d (double x, double y) {
			this.x = x;
			this.y = y;
		}
	}
}
