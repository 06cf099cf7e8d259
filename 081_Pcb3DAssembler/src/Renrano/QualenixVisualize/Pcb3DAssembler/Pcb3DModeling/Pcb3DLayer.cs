using System;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling
{
    /// <summary>
    /// 3Dモデル層
    /// </summary>
    public struct Pcb3DLayer : System.IEquatable<Pcb3DLayer>
    {
        /// <summary>
        /// 種類を指定し初期化
        /// </summary>
        /// <param name="layer_no">層番号</param>
        /// <param name="layer_name">内部名称(DB名称)</param>
        /// <exception cref="ArgumentNullException"></exception>
        public Pcb3DLayer(int layer_no, string layer_name)
        {
            if (layer_name == null) throw new ArgumentNullException(nameof(layer_name));
            LayerNo = layer_no;
            LayerName = layer_name;
        }
        /// <summary>
        /// 層番号
        /// </summary>
        public int LayerNo { get; }
        /// <summary>
        /// 内部名称(DB名称)
        /// </summary>
        public string LayerName { get; }
        /// <summary>
        /// 等価比較
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>等価判定結果</returns>
        public bool Equals(Pcb3DLayer other)
        {
            return LayerNo == other.LayerNo && string.Equals(LayerName, other.LayerName, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 型ハッシュ値生成
        /// </summary>
        /// <returns>ハッシュ値</returns>
        public override int GetHashCode()
        {
            return LayerNo.GetHashCode() * 397 + StringComparer.OrdinalIgnoreCase.GetHashCode(LayerName ?? string.Empty);
        }
        /// <summary>
        /// 等価比較演算子
        /// </summary>
        /// <param name="left">左辺</param>
        /// <param name="right">右辺</param>
        /// <returns>判定結果</returns>
        public static bool operator ==(Pcb3DLayer left, Pcb3DLayer right)
        {
            return left.Equals(right);
        }
        /// <summary>
        /// 不等価比較演算子
        /// </summary>
        /// <param name="left">左辺</param>
        /// <param name="right">右辺</param>
        /// <returns>判定結果</returns>
        public static bool operator !=(Pcb3DLayer left, Pcb3DLayer right)
        {
            return !(left == right);
        }
        /// <summary>
        /// 文字列化
        /// </summary>
        /// <returns>文字列表現</returns>
        public override string ToString()
        {
            return LayerNo + ":" + LayerName;
        }
    }
}
