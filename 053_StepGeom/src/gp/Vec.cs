/*
 * Three plain double components with a cross product operator.
 */
namespace gp {
	public struct Vec {
		public double x, y, z;
		public Vec (double x, double y, double z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		/// <summary>
		/// The product is unnormalized. For example, (0,1,0)^(0,0,1) gives (1,0,0).
		/// </summary>
		static public Vec operator ^ (Vec left, Vec right) {
			Vec Result = new Vec();
			Result.x = left.y*right.z - left.z*right.y; 
			Result.y = left.z*right.x - left.x*right.z; 
			Result.z = left.x*right.y - left.y*right.x; 
			return Result;
		}
	}
}
