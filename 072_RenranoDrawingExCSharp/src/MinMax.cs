namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>最小値と最大値を格納する構造体</summary>
    public struct MinMax {
		/// <summary>最小値</summary>
		public int min;
		/// <summary>最大値</summary>
		public int max;
	}
}
