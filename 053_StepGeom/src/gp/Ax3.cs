/*
 * Stores the axis and X and Y directions that gp_.Ax3 computes from P and V.
 */
namespace gp {
	public struct Ax3 {
		public Ax1 axis;
		public Dir vydir, vxdir;
		public Ax3 (ref Pnt P, ref Dir V) {
			gp_.Ax3 l = new gp_.Ax3(ref P, ref V);
			axis = l.Axis();
			vydir = l.YDirection();
			vxdir = l.XDirection();
		}
	}
}
