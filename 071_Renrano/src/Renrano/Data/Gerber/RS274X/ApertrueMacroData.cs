namespace Renrano.Data.Gerber.RS274X
{
    /// <summary>
    /// Base for one macro primitive. Paramameters holds the primitive's numbers in order, starting
    /// with exposure.
    /// </summary>
    public abstract class ApertrueMacroData
    {
        public ApertrueMacroData(double[] p)
        {
            Paramameters = p;
        }

        /// <summary>
        /// アパーチャマクロの描画命令が指定されているか
        /// </summary>
        public virtual APERTURE_MACRO_TYPE MacroType => APERTURE_MACRO_TYPE.UNKNOWN;

        /// <summary>
        /// 各種パラメータ
        /// </summary>
        public double[] Paramameters { get; set; }

        /// <summary>
        /// 露光するかのフラグ
        /// </summary>
        public virtual int? Exposure => (int) this.Paramameters[0];

        /// <summary>
        /// 中心のX座標
        /// </summary>
        public virtual double? CenterX => null;

        /// <summary>
        /// 中心のY座標
        /// </summary>
        public virtual double? CenterY => null;

        /// <summary>
        /// 直径
        /// </summary>
        public virtual double? Diameter => null;

        /// <summary>
        /// 始点のX座標
        /// </summary>
        public virtual double? StartX => null;

        /// <summary>
        /// 始点のY座標
        /// </summary>
        public virtual double? StartY => null;

        /// <summary>
        /// 終点のX座標
        /// </summary>
        public virtual double? EndX => null;

        /// <summary>
        /// 終点のY座標
        /// </summary>
        public virtual double? EndY => null;

        /// <summary>
        /// 回転角
        /// </summary>
        public virtual double? RotationAngle => null;

        /// <summary>
        /// 幅
        /// </summary>
        public virtual double? Width => null;

        /// <summary>
        /// 高さ
        /// </summary>
        public virtual double? Height => null;

        /// <summary>
        /// 左下の点のX座標
        /// </summary>
        public virtual double? LowerLeftPointX => null;

        /// <summary>
        /// 左下の点のY座標
        /// </summary>
        public virtual double? LowerLeftPointY => null;

        /// <summary>
        /// より下の点の総数
        /// </summary>
        public virtual int? NumOfAddtionnalPoints => null;

        /// <summary>
        /// より下の点X座標
        /// </summary>
        public virtual double[] PointsX => null;

        /// <summary>
        /// より下の点Y座標
        /// </summary>
        public virtual double[] PointsY => null;

        /// <summary>
        /// 線数
        /// </summary>
        public virtual int? NumOfSides => null;

        /// <summary>
        /// 外形の直径
        /// </summary>
        public virtual double? OutsideDiameter => null;

        /// <summary>
        /// 内形の直径
        /// </summary>
        public virtual double? InsideDiameter => null;

        /// <summary>
        /// ターゲットのラインの厚さ
        /// </summary>
        public virtual double? CircleLineThickness => null;

        /// <summary>
        /// クロスヘアや円の間のギャップ
        /// </summary>
        public virtual double? GapBetweenCircle => null;

        /// <summary>
        /// 円の数
        /// </summary>
        public virtual double? NumOfCricles => null;

        /// <summary>
        /// クロスヘア・ラインの厚さ
        /// </summary>
        public virtual double? CrossHairThickness => null;

        /// <summary>
        /// クロスヘアの四つの先端から原点までの距離
        /// </summary>
        public virtual double? CrossHairLength => null;

        /// <summary>
        /// ギャップの大きさ
        /// </summary>
        public virtual double? GapThickness => null;
    }
}
