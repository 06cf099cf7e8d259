using System;
using System.Diagnostics.CodeAnalysis;

namespace System
{
    /// <summary>
    /// 定数を定義したクラス
    /// </summary>
    public class MathConst
    {
        #region "1mm以下の値"

        /// <summary>
        /// 0.1mm
        /// </summary>
        public const Int64 Mm01 = 100000000;

        /// <summary>
        /// 0.01mm
        /// </summary>
        public const Int64 Mm001 = 10000000;

        /// <summary>
        /// 0.001mm
        /// </summary>
        public const Int64 Mm0001 = 1000000;

        /// <summary>
        /// 0.0001mm
        /// </summary>
        public const Int64 Mm00001 = 100000;
        #endregion

        #region "1以上の値"

        /// <summary>
        /// 1mm
        /// </summary>
        public const Int64 Mm1 = 1000000000;

        /// <summary>
        /// 10mm
        /// </summary>
        public const Int64 Mm10 = 10000000000;

        /// <summary>
        /// 100mm
        /// </summary>
        public const Int64 Mm100 = 100000000000;

        /// <summary>
        /// 10000mm
        /// </summary>
        public const Int64 Mm10000 = 10000000000000;

        /// <summary>
        /// 25.4mm
        /// </summary>
        public const Int64 Mm254 = 25400000000;

        #endregion

        #region "角度(D)"

        /// <summary>
        /// 0度
        /// </summary>
        public const Int64 D0 = 0;

        /// <summary>
        /// 0.1度
        /// </summary>
        public const Int64 D01 = 100000000;

        /// <summary>
        /// 1度
        /// </summary>
        public const Int64 D1 = 1000000000;

        /// <summary>
        /// 5度
        /// </summary>
        public const Int64 D5 = D1 * 5;

        /// <summary>
        /// 10度
        /// </summary>
        public const Int64 D10 = D1 * 10;

        /// <summary>
        /// 30度
        /// </summary>
        public const Int64 D30 = D1 * 30;

        /// <summary>
        /// 45度
        /// </summary>
        public const Int64 D45 = D1 * 45;

        /// <summary>
        /// 60度
        /// </summary>
        public const Int64 D60 = D1 * 60;

        /// <summary>
        /// 90度
        /// </summary>
        public const Int64 D90 = D1 * 90;

        /// <summary>
        /// 120度
        /// </summary>
        public const Int64 D120 = D1 * 120;

        /// <summary>
        /// 135度
        /// </summary>
        public const Int64 D135 = D1 * 135;

        /// <summary>
        /// 150度
        /// </summary>
        public const Int64 D150 = D1 * 150;

        /// <summary>
        /// 180度
        /// </summary>
        public const Int64 D180 = D1 * 180;

        /// <summary>
        /// 210度
        /// </summary>
        public const Int64 D210 = D1 * 210;

        /// <summary>
        /// 225度
        /// </summary>
        public const Int64 D225 = D1 * 225;

        /// <summary>
        /// 240度
        /// </summary>
        public const Int64 D240 = D1 * 240;

        /// <summary>
        /// 270度
        /// </summary>
        public const Int64 D270 = D1 * 270;

        /// <summary>
        /// 300度
        /// </summary>
        public const Int64 D300 = D1 * 300;

        /// <summary>
        /// 315度
        /// </summary>
        public const Int64 D315 = D1 * 315;

        /// <summary>
        /// 330度
        /// </summary>
        public const Int64 D330 = D1 * 330;

        /// <summary>
        /// 360度
        /// </summary>
        public const Int64 D360 = D1 * 360;

        /// <summary>
        /// 540度
        /// </summary>
        public const Int64 D540 = D1 * 540;
        #endregion

        #region "Root"

        /// <summary>
        /// 根号2
        /// </summary>
        public const double Root2 = 1.41421356;

        #endregion

        #region "角度(Sin)"

        /// <summary>
        /// 0度のsin
        /// </summary>
        public const double Sin0 = 0.0;

        /// <summary>
        /// 30度のsin
        /// </summary>
        public const double Sin30 = 0.5;

        /// <summary>
        /// 45度のsin
        /// </summary>
        public const double Sin45 = 0.70710678118654752440084436210485;

        /// <summary>
        /// 60度のsin
        /// </summary>
        public const double Sin60 = 0.86602540378443864676372317075294;

        /// <summary>
        /// 90度のsin
        /// </summary>
        public const double Sin90 = 1.0;

        /// <summary>
        /// 120度のsin
        /// </summary>
        public const double Sin120 = 0.86602540378443864676372317075294;

        /// <summary>
        /// 135度のsin
        /// </summary>
        public const double Sin135 = 0.70710678118654752440084436210485;

        /// <summary>
        /// 150度のsin
        /// </summary>
        public const double Sin150 = 0.5;

        /// <summary>
        /// 180度のsin
        /// </summary>
        public const double Sin180 = 0.0;

        /// <summary>
        /// 210度のsin
        /// </summary>
        public const double Sin210 = -0.5;

        /// <summary>
        /// 225度のsin
        /// </summary>
        public const double Sin225 = -0.70710678118654752440084436210485;

        /// <summary>
        /// 240度のsin
        /// </summary>
        public const double Sin240 = -0.86602540378443864676372317075294;

        /// <summary>
        /// 270度のsin
        /// </summary>
        public const double Sin270 = -1.0;

        /// <summary>
        /// 300度のsin
        /// </summary>
        public const double Sin300 = -0.86602540378443864676372317075294;

        /// <summary>
        /// 315度のsin
        /// </summary>
        public const double Sin315 = -0.70710678118654752440084436210485;

        /// <summary>
        /// 330度のsin
        /// </summary>
        public const double Sin330 = -0.5;

        /// <summary>
        /// 360度のsin
        /// </summary>
        public const double Sin360 = 0.0;
        #endregion
        #region "角度(Cos)"

        /// <summary>
        /// 0度のcos
        /// </summary>
        public const double Cos0 = 1.0;

        /// <summary>
        /// 30度のcos
        /// </summary>
        public const double Cos30 = 0.86602540378443864676372317075294;

        /// <summary>
        /// 45度のcos
        /// </summary>
        public const double Cos45 = 0.70710678118654752440084436210485;

        /// <summary>
        /// 60度のcos
        /// </summary>
        public const double Cos60 = 0.5;

        /// <summary>
        /// 90度のcos
        /// </summary>
        public const double Cos90 = 0.0;

        /// <summary>
        /// 120度のcos
        /// </summary>
        public const double Cos120 = -0.5;

        /// <summary>
        /// 135度のcos
        /// </summary>
        public const double Cos135 = -0.70710678118654752440084436210485;

        /// <summary>
        /// 150度のcos
        /// </summary>
        public const double Cos150 = -0.86602540378443864676372317075294;

        /// <summary>
        /// 180度のcos
        /// </summary>
        public const double Cos180 = -1.0;

        /// <summary>
        /// 210度のcos
        /// </summary>
        public const double Cos210 = -0.86602540378443864676372317075294;

        /// <summary>
        /// 225度のcos
        /// </summary>
        public const double Cos225 = -0.70710678118654752440084436210485;

        /// <summary>
        /// 240度のcos
        /// </summary>
        public const double Cos240 = -0.5;

        /// <summary>
        /// 270度のcos
        /// </summary>
        public const double Cos270 = 0.0;

        /// <summary>
        /// 300度のcos
        /// </summary>
        public const double Cos300 = 0.5;

        /// <summary>
        /// 315度のcos
        /// </summary>
        public const double Cos315 = 0.70710678118654752440084436210485;

        /// <summary>
        /// 330度のcos
        /// </summary>
        public const double Cos330 = 0.86602540378443864676372317075294;

        /// <summary>
        /// 360度のcos
        /// </summary>
        public const double Cos360 = 1.0;

        #endregion
    }
}
