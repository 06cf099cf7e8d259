/*
 * Holds two vector components exactly as given, with no further operations.
 */
namespace gp {
	public struct Vec2d {
		public double x, y;
		public Vec2d (double x, double y) {
			this.x = x;
			this.y = y;
		}
	}
}
