using System;
using System.Collections.Generic;
using System.Linq;


namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// 角度の半開範囲
    /// </summary>
    [Serializable]
    public struct AngularRange
    {
        /// <summary>
        /// 空の範囲
        /// </summary>
        public static readonly AngularRange Null;
        /// <summary>
        /// Null gets its bounds from the empty-input constructor, positive infinity below and
        /// negative infinity above, so IsNull is true for it.
        /// </summary>
        static AngularRange()
        {
            Null = new AngularRange(new Angular[0]);
            // Full covers one turn from zero. Upper is exclusive, so 2π itself is not included,
            // but every angle from zero up to it is.
            Full = new AngularRange(Angular.Zero, 2.0 * Angular.PI);
        }

        /// <summary>
        /// 全範囲
        /// </summary>
        public static readonly AngularRange Full;



        private Angular _lower;
        private Angular _upper;

        /// <summary>
        /// 要素を内包する角度範囲を作成します
        /// </summary>
        /// <param name="values"></param>
        public AngularRange(params Angular[] values)
            :this((IEnumerable<Angular>)values)
        { }

        /// <summary>
        /// 要素を内包する角度範囲を作成します
        /// </summary>
        /// <param name="values"></param>
        public AngularRange(IEnumerable<Angular> values)
        {
            // Bounds start inverted at the infinities so that the first Add sets both to that
            // value. No values leave the range empty.
            _lower = Angular.PositiveInfinity;
            _upper = Angular.NegativeInfinity;
            foreach (var v in values) Add(v);
        }

        /// <summary>
        /// 指定角度区間を含む角度範囲を作成します
        /// </summary>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        public AngularRange(Angle lower,Angle upper)
        {
            this._lower = lower.ToAngular();
            Angle widthAngle = upper - lower;
            // The width is normalized before it is added, so Upper is reached by going forward
            // from Lower even across zero. In degrees, lower 350 and upper 10 give a width of
            // -340, normalized to 20, and Upper is stored as 370.
            Angular widthAngular = widthAngle.ToAngular().Normalize360();
            this._upper = _lower + widthAngular;
        }

        /// <summary>
        /// 最小のオフセット角 (閉区間)
        /// </summary>
        public Angular Lower
        {
            get
            {
                return _lower;
            }
        }

        /// <summary>
        /// 最大のオフセット角 (開区間)
        /// </summary>
        public Angular Upper
        {
            get
            {
                return _upper;
            }
        }

        /// <summary>
        /// 範囲の中点
        /// </summary>
        public Angular Center
        {
            get
            {
                return 0.5 * (Lower + Upper);
            }
        }

        /// <summary>
        /// 範囲の幅
        /// </summary>
        public Angular Width
        {
            get
            {
                return (Upper - Lower);
            }
        }

        /// <summary>
        /// 範囲が空かどうか
        /// </summary>
        public bool IsNull
        {
            get
            {
                return Upper < Lower;
            }
        }

        /// <summary>
        /// 指定オフセット角に対して最も近い範囲内のオフセット角を取得します。
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public Angular Clamp(Angular x)
        {
            // On an empty range every input below positive infinity returns the infinite Lower, so
            // use this only on a non-empty range.
            if (x < _lower) return _lower;
            if (x > _upper) return _upper;
            return x;
        }

        /// <summary>
        /// 指定オフセット角の範囲内での正規化径を取得します。Lowerが0、Upperが1です。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public Clamp ValueToParam(Angular value)
        {
            // The range [30°, 90°) maps 60° to 0.5. A zero-width range divides by zero.
            return new Clamp((double)((value - _lower) / (_upper - _lower)));
        }

        /// <summary>
        ///  指定正規化径の範囲内での、実際のオフセット角を取得します。
        ///  Lowerが0、Upperが1です。
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Angular ParamToValue(Clamp param)
        {
            // This is the inverse of ValueToParam: in [30°, 90°), a parameter of 0.25 gives 45°.
            return _lower + (double)param * (_upper - _lower);
        }

        /// <summary>
        /// 指定角度が範囲内に含まれるかどうか。下限上に指定角度がある場合は内部とみなします。
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public bool Includes(Angular x)
        {
            // Angles are compared as plain values without wrapping, so 370° is not included in
            // [0°, 360°).
            return _lower <= x && x < _upper;
        }

        /// <summary>
        ///指定角度範囲が範囲内に完全に含まれるかどうか。
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool Includes(AngularRange r)
        {
            // Both ends are compared inclusively, so a range includes itself.
            return _lower <= r._lower && r._upper <= _upper;
        }

        /// <summary>
        /// 指定角度範囲が範囲内と干渉するかどうか。
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool Interferes(AngularRange r)
        {
            // Comparisons are strict: [0°, 90°) and [90°, 180°) only touch and do not interfere.
            return _lower < r._upper && r._lower < _upper;
        }

        /// <summary>
        /// 範囲が指定角度より大きいかどうか。
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public bool Superior(Angular x)
        {
            return _lower > x;
        }

        /// <summary>
        /// 範囲が指定角度範囲より大きいかどうか。下限が指定角度範囲の上限上にある場合は大きいとみなします。
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool Superior(AngularRange r)
        {
            return _lower >= r._upper;
        }

        /// <summary>
        /// 範囲が指定角度より小さいかどうか。上限上に指定角度がある場合は小さいとみなします。
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public bool Inferior(Angular x)
        {
            return _upper <= x;
        }

        /// <summary>
        /// 範囲が指定角度範囲より小さいかどうか。上限が指定角度範囲の下限上にある場合は小さいとみなします。
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public bool Inferior(AngularRange r)
        {
            return _upper <= r._lower;
        }

        /// <summary>
        /// 範囲に指定角度を拡張します
        /// </summary>
        /// <param name="x"></param>
        public void Add(Angular x)
        {
            // On an empty range both tests pass for the first value, which then becomes both
            // bounds.
            if (x < _lower) _lower = x;
            if (x > _upper) _upper = x;
        }

        /// <summary>
        /// 範囲に指定角度範囲を拡張します
        /// </summary>
        /// <param name="r"></param>
        public void Add(AngularRange r)
        {
            if (r.IsNull) return;
            Add(r.Lower);
            Add(r.Upper);
        }

        /// <summary>
        /// 範囲を指定角度範囲で切り取ります。
        /// </summary>
        /// <param name="r"></param>
        public void Clip(AngularRange r)
        {
            // Disjoint or merely touching ranges become exactly Null before the bounds are
            // tightened, instead of ending as an inverted pair of finite bounds.
            if (!Interferes(r))
            {
                this = AngularRange.Null;
                return;
            }
            if (_lower < r._lower) _lower = r._lower;
            if (_upper > r._upper) _upper = r._upper;
        }

        /// <summary>
        /// 範囲の比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (!(obj is AngularRange)) return false;
            return (this == ((AngularRange)obj));
        }

        /// <summary>
        /// ハッシュ値を返却
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The sum of the bounds agrees with ==, since equal ranges give equal sums. Distinct
            // ranges such as [0°, 90°) and [30°, 60°) can share a hash.
            return (Lower + Upper).GetHashCode();
        }

        /// <summary>
        /// オブジェクト文字列を返却
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The bracket and parenthesis show Lower inclusive and Upper exclusive.
            return string.Format("[{0}, {1})", Lower, Upper);
        }

        /// <summary>
        /// 2つの範囲が等しいかどうか。
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public static bool operator==(AngularRange r1, AngularRange r2)
        {
            return r1.Lower == r2.Lower && r1.Upper == r2.Upper;
        }

        /// <summary>
        /// 2つの範囲が等しくないかどうか。
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public static bool operator!=(AngularRange r1, AngularRange r2)
        {
            return !(r1 == r2);
        }

        /// <summary>
        /// 2つの範囲の合併。
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public static AngularRange operator|(AngularRange r1,AngularRange r2)
        {
            if (r2.IsNull) return r1;
            return new AngularRange(Angular.Min(r1.Lower, r2.Lower), Angular.Max(r1.Upper, r2.Upper));
        }

        /// <summary>
        /// 2つの範囲の共通部分。
        /// </summary>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        /// <returns></returns>
        public static AngularRange operator&(AngularRange r1, AngularRange r2)
        {
            if (!r1.Interferes(r2)) return AngularRange.Null;
            return new AngularRange(Angular.Max(r1.Lower, r2.Lower), Angular.Min(r1.Upper, r2.Upper));
        }
    }
}
