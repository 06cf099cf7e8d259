using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// パッド形状のキー
    /// </summary>
    public class PadShapeKey : ICacheKey
    {
        /// <summary>
        /// パッド
        /// </summary>
        private AbstractPad _pad;

        /// <summary>
        /// レイヤー
        /// </summary>
        private int _layer;

        /// <summary>
        /// 配線幅
        /// </summary>
        private long _route_thickness;

        /// <summary>
        /// オフセット
        /// </summary>
        private double _offset;

        /// <summary>
        /// 必要な情報を指定してインスタンス生成
        /// </summary>
        /// <param name="pad"></param>
        /// <param name="layer"></param>
        /// <param name="route_thickness"></param>
        /// <param name="offset"></param>
        public PadShapeKey(AbstractPad pad, int layer, long route_thickness, double offset)
        {
            // The pad is kept by reference; equality below compares identity, so two pads with
            // equal geometry give distinct keys.
            _pad = pad;
            _layer = layer;
            _route_thickness = route_thickness;
            _offset = offset;
        }

        /// <summary>
        /// ハッシュ値算出
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // XOR of the field hashes. It is consistent with Equals because equal keys share the
            // same pad instance and equal values, but swapped equal values cancel out. Example:
            // layer 3 with thickness 3 gives 3 ^ 3 = 0.
            return _pad.GetHashCode() ^ _layer.GetHashCode() ^ _route_thickness.GetHashCode() ^ _offset.GetHashCode();
        }

        /// <summary>
        /// 等価チェック
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var target = obj as PadShapeKey;
            if (target == null) return false;
            if (this._layer != target._layer) return false;
            if (this._route_thickness != target._route_thickness) return false;
            // Exact double comparison: offsets differing only by rounding make different keys. NaN
            // offsets are never equal, so such a key never matches even itself through Equals.
            if (this._offset != target._offset) return false;
            // Identity check last, after the cheap value comparisons, to reject mismatches early.
            if (!(object.ReferenceEquals(this._pad, target._pad))) return false;

            return true;
        }
    }
}
