/*
 * Two public coordinates whose distance methods convert to gp_.Pnt2d and delegate to it.
 */
namespace gp {
	public struct Pnt2d {
		public double x, y;
		public Pnt2d (double x, double y) {
			this.x = x;
			this.y = y;
		}
		static public explicit operator gp_.Pnt2d (Pnt2d p) {
			return new gp_.Pnt2d(p.x, p.y);
		}
		public double SquareDistance (ref Pnt2d Other) {
			gp_.Pnt2d l = (gp_.Pnt2d)this;
			return l.SquareDistance(ref Other);
		}
		public double Distance (ref Pnt2d Other) {
			gp_.Pnt2d l = (gp_.Pnt2d)this;
			return l.Distance(ref Other);
		}
		/// <summary>
		/// Formats both coordinates to three decimals, for example (1.000;2.500).
		/// </summary>
		public override string ToString () {
			return "(" + x.ToString("f3") + ";" + y.ToString("f3") + ")";
		}
	}
}
