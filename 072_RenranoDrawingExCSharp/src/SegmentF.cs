using Renrano.Drawing.Ex.CSharp;

namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// 二つの点によって構成されるものを表す構造体。
	/// </summary>
	public struct SegmentF {
		/// <summary>点1</summary>
		public PointF p1;
		/// <summary>点2</summary>
		public PointF p2;
	}
}
