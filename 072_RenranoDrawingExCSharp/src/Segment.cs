namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// 二つの点によって構成されるものを表す構造体
	/// </summary>
    public struct Segment {
		/// <summary>点1</summary>
		public Point p1;
		/// <summary>点2</summary>
		public Point p2;
	}
}
