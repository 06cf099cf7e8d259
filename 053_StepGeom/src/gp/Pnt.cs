/*
 * Three public coordinates. BaryCenter, SquareDistance and Distance convert to gp_.Pnt through the
 * explicit operator and delegate to it; BaryCenter then copies the result back into this struct.
 */
namespace gp {
	public struct Pnt {
		public double x, y, z;
		public Pnt (double x, double y, double z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		static public explicit operator gp_.Pnt (Pnt p) {
			return new gp_.Pnt(p.x, p.y, p.z);
		}
		public void BaryCenter (double Alpha, ref Pnt P, double Beta) {
			gp_.Pnt l = (gp_.Pnt)this;
			l.BaryCenter(Alpha, ref P, Beta);
			x = l.X();
			y = l.Y();
			z = l.Z();
		}
		public double SquareDistance(ref Pnt Other) {
			gp_.Pnt l = (gp_.Pnt)this;
			return l.SquareDistance(ref Other);
		}
		public double Distance(ref Pnt Other) {
			gp_.Pnt l = (gp_.Pnt)this;
			return l.Distance(ref Other);
		}
		/// <summary>
		/// Formats each coordinate to three decimals in the current culture, for example
		/// (1.000;2.500;0.000).
		/// </summary>
		public override string ToString () {
			return "(" + x.ToString("f3") + ";" + y.ToString("f3") + ";" + z.ToString("f3") + ")";
		}
	}
}
