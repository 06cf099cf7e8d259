/*
 * Holds the drill-file format read from the header: unit, zero-omission style, integer and decimal
 * digit counts, and version and format text. Unit, zero omission and both digit counts each pair a
 * value with a lock flag. Once the matching Fix method runs, later assignments are silently
 * ignored, which lets a forced value outrank whatever the file declares. Nothing in this class
 * clears a lock.
 */
namespace Renrano.Data.Gerber.NC
{
    /// <summary>
    /// ドリルファイルセットアップ情報
    /// </summary>
    public class NCSetupSettings
    {
        /// <summary>
        /// ドリルファイルセットアップ情報
        /// </summary>
        public NCSetupSettings()
        {
            // Defaults go through the setters while no lock is set yet. They give an unknown unit
            // and zero style and 4 integer plus 4 decimal digits, replacing the 0 field
            // initialisers.
            this.ZeroOmit = ZERO_OMIT.UNKNOWN;
            this.UnitType = UNIT.UNKNOWN;
            this.Version = string.Empty;
            this.Format = string.Empty;
            this.DigitNumber_Int = 4;
            this.DigitNumber_Dec = 4;
        }

        private ZERO_OMIT _zero_omit_type = ZERO_OMIT.UNKNOWN;
        private bool _fixed_zero_omitype = false;
        /// <summary>
        /// ドリルファイル力ラメタ [ゼロ省略形式]
        /// </summary>
        public ZERO_OMIT ZeroOmit
        {
            get
            {
                return this._zero_omit_type;
            }
            set
            {
                // A locked setter returns without error, so callers cannot tell their write was
                // ignored; the other three locked setters behave the same way.
                if (_fixed_zero_omitype)
                    return;
                this._zero_omit_type = value;
            }
        }

        /// <summary>
        /// ゼロ省略形式を固定化する。
        /// </summary>
        public void FixZeroOmitType()
        {
            this._fixed_zero_omitype = true;
        }

        private UNIT _unit_type = UNIT.UNKNOWN;
        private bool _fixed_unit_type = false;
        /// <summary>
        /// ドリルファイルパラメタ [定量単位形式]
        /// </summary>
        public UNIT UnitType
        {
            get
            {
                return this._unit_type;
            }
            set
            {
                if (_fixed_unit_type)
                    return;
                this._unit_type = value;
            }
        }
        /// <summary>
        /// 単位形式を固定化する。
        /// </summary>
        public void FixUnitType()
        {
            this._fixed_unit_type = true;
        }

        /// <summary>
        /// ドリルファイルパラメタ [バージョンN]
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// ドリルファイルパラメタ [フォーマット]
        /// </summary>
        public string Format { get; set; }

        private int _digitnumber_int = 0;
        private bool _fixeddigitnumber_int = false;
        /// <summary>
        /// ドリルファイルパラメタ [整数部桁数]
        /// </summary>
        public int DigitNumber_Int
        {
            get
            {
                return this._digitnumber_int;
            }
            set
            {
                if (this._fixeddigitnumber_int)
                    return;
                this._digitnumber_int = value;
            }
        }

        /// <summary>
        /// 整数部桁数を固定化する。
        /// </summary>
        public void FixDigitNumber_Int()
        {
            this._fixeddigitnumber_int = true;
        }

        private int _digitnumber_dec = 0;
        private bool _fixeddigitnumber_dec = false;
        /// <summary>
        /// ドリルファイルパラメタ [小数部桁数]
        /// </summary>
        public int DigitNumber_Dec
        {
            get
            {
                return this._digitnumber_dec;
            }
            set
            {
                if (this._fixeddigitnumber_dec)
                    return;
                this._digitnumber_dec = value;
            }
        }
        /// <summary>
        /// 小数部桁数を固定化する。
        /// </summary>
        public void FixDigitNumber_Dec()
        {
            this._fixeddigitnumber_dec = true;
        }
    }
}
