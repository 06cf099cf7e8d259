namespace Renrano.Drawing.CS.STRUCT
{
	/// <summary>
	/// 二つの点によって構成されるものを表す構造体
	/// </summary>
    public struct SegmentL {
		/// <summary>1点目</summary>
		public PointL p1;
		/// <summary>2点目</summary>
		public PointL p2;
	}
}
