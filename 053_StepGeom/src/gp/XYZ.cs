/*
 * Holds three plain x, y and z doubles, stored unchanged.
 */
namespace gp {
	public struct XYZ {
		public double x, y, z;
		public XYZ (double x, double y, double z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
