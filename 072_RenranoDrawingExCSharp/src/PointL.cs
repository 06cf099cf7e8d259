namespace Renrano.Drawing.CS.STRUCT
{
	/// <summary>
	/// 座標
	/// </summary>
	// Point構造体のlong型。
    public struct PointL {
		/// <summary>
		/// Long fields hold coordinates too large for Point's int fields.
		/// </summary>
		public long x;
		public long y;
	}
}
