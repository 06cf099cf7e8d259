namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// X、Yを持つ点を表す構造体
	/// </summary>
    public struct Point {
		/// <summary>X</summary>
		public int x;
		/// <summary>Y</summary>
		public int y;
	}
}
