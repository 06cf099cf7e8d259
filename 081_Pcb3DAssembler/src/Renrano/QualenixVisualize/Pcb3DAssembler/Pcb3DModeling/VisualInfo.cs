namespace Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling
{

    /// <summary>
    /// 表示情報用のクラス
    /// </summary>
    public class VisualInfo
    {

        /// <summary>
        /// VisualInfoクラスのコンストラクタです。
        /// </summary>
        /// <param name="visible">可視性の状態。</param>
        /// <param name="opacity">不透明度の値。</param>
        /// <param name="color">カラーを表すUint型の値。</param>
        public VisualInfo(bool visible, double opacity, uint color)
        {
            // Values are stored as given, with no range check on opacity.
            Visible = visible;
            Opacity = opacity;
            Color = color;
        }
        /// <summary>
        /// 可視化の状態を表す。
        /// 可視化が有効な場合は true、有効でない場合は false。
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// 色
        /// </summary>
        public uint Color { get; set; }
        /// <summary>
        /// 不透明度
        /// </summary>
        public double Opacity { get; set; }
    }
}
