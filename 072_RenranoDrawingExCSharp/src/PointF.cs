namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>小数点以下まで持つ座標を表す構造体</summary>
	public struct PointF {
		/// <summary>X</summary>
		public double x;
		/// <summary>Y</summary>
		public double y;
	}
}
