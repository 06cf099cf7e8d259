/*
 * Three plain double components with a cross product operator.
 */
namespace gp {
	public struct Dir {
		public double x, y, z;
		public Dir (double x, double y, double z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		/// <summary>
		/// The result is not renormalized. For example, (1,0,0)^(0,1,0) gives (0,0,1).
		/// </summary>
		static public Dir operator ^ (Dir left, Dir right) {
			Dir Result = new Dir();
			Result.x = left.y*right.z - left.z*right.y; 
			Result.y = left.z*right.x - left.x*right.z; 
			Result.z = left.x*right.y - left.y*right.x; 
			return Result;
		}
	}
}
