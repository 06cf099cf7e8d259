/*
 * Holds four long values, X, Y, Right and Bottom, passed together as one argument; the private
 * setters leave them fixed after construction.
 */
namespace Renrano.Utility.Collection
{
	public class BreadcrumbClipArg
	{
		private long x;
		private long y;
		private long right;
		private long bottom;
		public long X
		{
			get
			{
				return x;
			}
			private set
			{
				x = value;
			}
		}
		public long Y
		{
			get
			{
				return y;
			}
			private set
			{
				y = value;
			}
		}
		public long Right
		{
			get
			{
				return right;
			}
			private set
			{
				right = value;
			}
		}
		public long Bottom
		{
			get
			{
				return bottom;
			}
			private set
			{
				bottom = value;
			}
		}
		/// <summary>
		/// No relation between X and Right or Y and Bottom is checked.
		/// </summary>
		public BreadcrumbClipArg(long x, long y, long right, long bottom)
		{
			X = x;
			Y = y;
			Right = right;
			Bottom = bottom;
		}
	}
}
