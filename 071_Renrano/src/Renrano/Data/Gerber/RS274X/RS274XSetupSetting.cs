/*
 * Holds the coordinate format, axis, mirror, unit, offset and scale values read from Gerber
 * parameter statements. The integer digits (both axes at once), decimal digits, zero omission and
 * unit can each be locked by a Fix method, after which their setters silently drop new values;
 * nothing unlocks them. Clone copies every field, lock flags included, and all fields are value
 * types, so a clone is independent of the original.
 */
using System;

namespace Renrano.Data.Gerber.RS274X
{
    public class RS274XSetupSetting : ICloneable
    {

        #region Private Variables

        /// <summary>
        /// _fixed_INT locks X_INT and Y_INT together; _fixed_DEC below does the same for the
        /// decimal digits.
        /// </summary>
        private int _X_INT;
        private bool _fixed_INT;
        private int _Y_INT;

        private int _X_DEC;
        private bool _fixed_DEC;
        private int _Y_DEC;

        private char a_name;
        private char b_name;

        private ZERO_OMIT _ZeroOmitType;
        private bool _fixedZeroOmitype;

        private COORD_MODE coordMode;

        private bool a_mirror;
        private bool b_mirror;

        private UNIT _UnitType;
        private bool _fixedUnitType;

        private double a_offset;
        private double b_offset;

        private double a_scaleFactor;
        private double b_scaleFactor;

        #endregion

        /// <summary>
        /// The setters run before any lock is set, so these defaults are always stored: inch, 4
        /// integer and 4 decimal digits per axis, axes X and Y, no mirroring, offset 0 and scale 1.
        /// </summary>
        public RS274XSetupSetting()
        {
            this.Unit = UNIT.INCH;
            this.Axis_A = 'X';
            this.Axis_B = 'Y';
            this.A_Mirror = false;
            this.B_Mirror = false;
            this.A_Offset = 0;
            this.B_Offset = 0;
            this.A_ScaleFactor = 1;
            this.B_ScaleFactor = 1;
            this.X_INT = 4;
            this.Y_INT = 4;
            this.X_DEC = 4;
            this.Y_DEC = 4;
        }

        /// <summary>
        /// 小数点左のX座標の桁数
        /// </summary>
        public int X_INT
        {
            get { return this._X_INT; }
            set
            {
                // Once locked, a write such as one from a file's FS statement is dropped with no
                // error, so a value forced by the caller wins.
                if (_fixed_INT)
                    return;
                this._X_INT = value;
            }
        }

        /// <summary>
        /// 小数点左のY座標の桁数
        /// </summary>
        public int Y_INT
        {
            get { return this._Y_INT; }
            set
            {
                if (_fixed_INT)
                    return;
                this._Y_INT = value;
            }
        }

        /// <summary>
        /// Call after setting X_INT and Y_INT; the order matters because the lock also blocks the
        /// caller's own writes.
        /// </summary>
        public void FixDigitNumber_Int()
        {
            this._fixed_INT = true;
        }

        /// <summary>
        /// 小数点右のX座標の桁数
        /// </summary>
        public int X_DEC
        {
            get { return this._X_DEC; }
            set
            {
                if (_fixed_DEC)
                    return;
                this._X_DEC = value;
            }
        }

        /// <summary>
        /// 小数点右のY座標の桁数
        /// </summary>
        public int Y_DEC
        {
            get { return this._Y_DEC; }
            set
            {
                if (_fixed_DEC)
                    return;
                _Y_DEC = value;
            }
        }

        /// <summary>
        /// Locks X_DEC and Y_DEC; like the integer lock, it cannot be undone.
        /// </summary>
        public void FixDigitNumber_Dec()
        {
            this._fixed_DEC = true;
        }

        /// <summary>
        /// 図形変換ステートメント
        /// </summary>
        public char Axis_A
        {
            get { return this.a_name; }
            set { this.a_name = value; }
        }

        /// <summary>
        /// 図形変換ステートメント
        /// </summary>
        public char Axis_B
        {
            get { return this.b_name; }
            set { this.b_name = value; }
        }

        /// <summary>
        /// 0省略指定
        /// </summary>
        public ZERO_OMIT ZeroOmit
        {
            get { return this._ZeroOmitType; }
            set
            {
                // A locked zero-omission type keeps its value whatever later FS statements say.
                if (_fixedZeroOmitype)
                    return;
                this._ZeroOmitType = value;
            }
        }

        public void FixZeroOmitType()
        {
            this._fixedZeroOmitype = true;
        }

        /// <summary>
        /// 座標値モード
        /// </summary>
        public COORD_MODE CoordMode
        {
            get { return this.coordMode; }
            set { this.coordMode = value; }
        }

        /// <summary>
        /// 鏡像ステートメント
        /// </summary>
        public bool A_Mirror
        {
            get { return this.a_mirror; }
            set { this.a_mirror = value; }
        }

        /// <summary>
        /// 鏡像
        /// </summary>
        public bool B_Mirror
        {
            get { return this.b_mirror; }
            set { this.b_mirror = value; }
        }

        /// <summary>
        /// 単位
        /// </summary>
        public UNIT Unit
        {
            get { return this._UnitType; }
            set
            {
                // A locked unit keeps its value even when a later MO statement names the other
                // unit.
                if (_fixedUnitType) return;
                this._UnitType = value;
            }
        }

        public void FixUnitType()
        {
            this._fixedUnitType = true;
        }

        /// <summary>
        /// オフセットステートメント
        /// </summary>
        public double A_Offset
        {
            get { return this.a_offset; }
            set { this.a_offset = value; }
        }
        /// <summary>
        /// オフセットステートメント
        /// </summary>
        public double B_Offset
        {
            get { return this.b_offset; }
            set { this.b_offset = value; }
        }

        /// <summary>
        /// スケールファクターステートメント
        /// </summary>
        public double A_ScaleFactor
        {
            get { return this.a_scaleFactor; }
            // The factory's ScaleFactor keeps these positive, replacing zero or negative input by
            // 1.
            set { this.a_scaleFactor = value; }
        }

        /// <summary>
        /// スケールファクターステートメント
        /// </summary>
        public double B_ScaleFactor
        {
            get { return this.b_scaleFactor; }
            set { this.b_scaleFactor = value; }
        }

        public object Clone() => this.MemberwiseClone();

    }

}
