/*
 * Reads an Excellon-style NC drill file line by line in the constructor and turns it into tool
 * sizes and drill hits that later become drawing objects. Forced unit, digit counts and
 * zero-omission style are written into an NCSetupSettings and locked before reading, so header
 * lines cannot override them. M48, % and M30 lines switch a read mode: header rows update the
 * settings and the tool table through ToolFactory, and body rows select a tool and record
 * positions under it. GetObjectData converts those positions once into scaled integer coordinates
 * using the settings and Rate, then caches the list.
 */
namespace Renrano.Data.Gerber.NC
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Math = System.Math;
    /// <summary>
    /// XNCファイルのドリル／ドリルをもとにガーバー用に出力するためのデータフォーマット
    /// </summary>
    public class NCData
    {
        /// <summary>
        /// Starts as Unknown, so every line before the first M48, % or M30 is ignored.
        /// </summary>
        private ReadMode _read_mode = ReadMode.Unknown;
        /// <summary>
        /// Matches a digit-format token such as 000.000, from which the integer and decimal digit
        /// counts are taken.
        /// </summary>
        private Regex _degit_rex = new Regex("^[0]+[.][0]+$");
        /// <summary>
        /// Accepts body lines made only of X, digits or signs, then Y, digits or signs, for example
        /// X012500Y-004000.
        /// </summary>
        private Regex _drill_pos_rex = new Regex(@"^[X][-|+|0-9]+[Y][-|+|0-9]+$");
        /// <summary>
        /// Set by the most recent tool-select line; positions read while it is null are dropped.
        /// </summary>
        private int? _selected_tool_id = null;
        /// <summary>
        /// Tool definitions keyed by tool number; a later definition with the same number replaces
        /// the earlier one.
        /// </summary>
        private Dictionary<int, NCTool> _tool_dic =
            new Dictionary<int, NCTool>();
        private List<DrillElement> _elements =
            new List<DrillElement>();
        private NCSetupSettings _mode = new NCSetupSettings();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="file_path">ドリルファイルパス</param>
        public NCData(string file_path, Nullable<UNIT> forced_unit = null, Nullable<int> forced_int_digit = null
            , Nullable<int> forced_dec_digit = null, Nullable<ZERO_OMIT> forced_zero_omit = null)
        {
            // Each forced value is assigned before its Fix call, because after Fix the setter
            // ignores writes. Reversing the order would lose the forced value, and in this order
            // the file's own header cannot replace it.
            if(forced_unit != null)
            {
                this._mode.UnitType = forced_unit.Value;
                this._mode.FixUnitType();
            }
            if(forced_int_digit != null)
            {
                this._mode.DigitNumber_Int = forced_int_digit.Value;
                this._mode.FixDigitNumber_Int();
            }
            if(forced_dec_digit != null)
            {
                this._mode.DigitNumber_Dec = forced_dec_digit.Value;
                this._mode.FixDigitNumber_Dec();
            }

            if(forced_zero_omit != null)
            {
                this._mode.ZeroOmit = forced_zero_omit.Value;
                this._mode.FixZeroOmitType();
            }

            using (StreamReader reader =
                    new StreamReader(file_path))
            {
                while (reader.Peek() >= 0)
                {
                    string line = reader.ReadLine();
                    if(line == "M48")
                    {
                        _read_mode = ReadMode.Setup;
                    } else if(line == "%")
                    {
                        _read_mode = ReadMode.RewindStop;
                    } else if (line == "M30")
                    {
                        _read_mode = ReadMode.WindUp;
                    } 

                    // The mode changes before this switch, so a marker line is handled in its new
                    // mode; M48 and % match none of the row patterns and so have no effect.
                    // Markers must match exactly, with no trimming or case folding.
                    switch (_read_mode)
                    {
                        //ヘッダー情報の整理
                        case ReadMode.Setup:
                            // Parses the line as a setup row: unit and format tokens, VER and FMAT
                            // values, or a tool definition.
                            ParseSetupRow(line);
                            break;
                        //ドリル情報の整理
                        case ReadMode.RewindStop:
                            //ツール指定コマンド行
                            if(ToolFactory.IsToolIdLine(line))
                            {
                                // Any line containing T and digits counts as a tool select. T01
                                // selects 1; a line GetToolID cannot parse sets the selection to
                                // null, which stops recording until the next valid select.
                                _selected_tool_id =
                                    ToolFactory.GetToolID(line);
                            }
                            //ドリル中心位置設定行
                            else if (_drill_pos_rex.IsMatch(line) && _selected_tool_id.HasValue)
                            {
                                // DrillElement.Create may return null, in which case the line is
                                // skipped.
                                DrillElement element =
                                    DrillElement.Create(_selected_tool_id.Value, line);
                                if(element != null)
                                {
                                    _elements.Add(element);
                                }
                            }
                            break;
                        //ファイル末尾情報の整理
                        case ReadMode.WindUp:
                            // Lines after M30 are read and ignored.
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// ヘッダー情報(セットアップ)解析
        /// </summary>
        private void ParseSetupRow(string line)
        {

            // Header rows are comma-separated with empty fields dropped; a blank line yields no
            // tokens and returns early.
            string[] strs = line.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            if (strs.Length == 0)
                return;
            // Unit, zero and digit tokens count only on rows whose first field is METRIC or INCH.
            // For example, METRIC,LZ,000.000 sets MM, trailing-zero omission and 3 integer plus 3
            // decimal digits.
            if (strs[0] == "METRIC" || strs[0] == "INCH")
            {
                foreach (string s in strs)
                {
                    if (s == "METRIC" || s == "INCH")
                    {
                        if (s == "METRIC")
                        {
                            _mode.UnitType = UNIT.MM;
                        }
                        else if (s == "INCH")
                        {
                            _mode.UnitType = UNIT.INCH;
                        }
                    }
                    else if(s == "TZ" || s == "LZ")
                    {
                        // LZ keeps leading zeros, so trailing zeros are the omitted ones; TZ is
                        // the reverse.
                        if(s == "LZ")
                        {
                            _mode.ZeroOmit = ZERO_OMIT.TRAILING_ZERO_OMIT;
                        } else if(s == "TZ")
                        {
                            _mode.ZeroOmit = ZERO_OMIT.LEADING_ZERO_OMIT;
                        }
                    } else if (_degit_rex.IsMatch(s))
                    {
                        string[] ss = s.Split('.');
                        _mode.DigitNumber_Int = ss[0].Length;
                        _mode.DigitNumber_Dec = ss[1].Length;
                    }
                }
            }
            else if (strs[0] == "VER")
            {
                _mode.Version = strs[1];
            }
            else if (strs[0] == "FMAT")
            {
                _mode.Format = strs[1];
            }
            else if (ToolFactory.IsToolDefineLine(line))
            {
                // Create returns null for lines it cannot parse, and those are skipped.
                NCTool tool = ToolFactory.Create(line);
                if (tool != null)
                {
                    // Remove followed by Add leaves the newest definition under that ID.
                    if (_tool_dic.ContainsKey(tool.ID))
                    {
                        _tool_dic.Remove(tool.ID);
                        _tool_dic.Add(tool.ID, tool);
                    }
                    else
                    {
                        _tool_dic.Add(tool.ID, tool);
                    }
                }
            }

        }

        /// <summary>
        /// キャッシュデータ
        /// </summary>
        private IList<DrillObject> _cached_getobjectdata = null;
        /// <summary>
        /// ドリルまたは、ドリルとして認識されたデータを描画するための基本図形情報一覧に変換する。
        /// </summary>
        public IList<DrillObject> GetObjectData()
        {
            // Built only on the first call; later calls return the same list instance, so callers
            // share it.
            if (this._cached_getobjectdata == null)
            {
                try
                {
                    // A debug setting chooses GerberNCBList over a plain List; both are filled the
                    // same way through IList.Add.
                    if (Utility.Debug.Setting.OptimizeBreadcrumbArea_Gerber)
                    {
                        this._cached_getobjectdata = new GerberNCBList();
                    }
                    else
                    {
                        this._cached_getobjectdata = new List<DrillObject>();
                    }
                    var result = this._cached_getobjectdata;

                    foreach (DrillElement element in this._elements)
                    {
                        DrillObject obj = new DrillObject();
                        // Coordinates are parsed as whole numbers; the decimal point is implied by
                        // the zero-omission style and digit counts.
                        Int64 X = Int64.Parse(element.X);
                        Int64 Y = Int64.Parse(element.Y);

                        // The minus sign is stripped so it does not count toward the digit length
                        // used for trailing-zero omission.
                        int X_LENGTH = element.X.Replace("-", "").Length;
                        int Y_LENGTH = element.Y.Replace("-", "").Length;
                        switch (_mode.ZeroOmit)
                        {
                            // With trailing zeros kept, the last DigitNumber_Dec digits are
                            // decimals: 12500 with 4 decimal digits is 1.25 units.
                            case ZERO_OMIT.LEADING_ZERO_OMIT:
                                obj.X = (Int64)(X * (Math.Pow(10, -this._mode.DigitNumber_Dec)) * this.Rate);
                                obj.Y = (Int64)(Y * (Math.Pow(10, -this._mode.DigitNumber_Dec)) * this.Rate);
                                // A tool ID missing from the tool table throws here, and, like any
                                // parse failure in this loop, ends up as
                                // UnExpectedGerberException.
                                obj.Size = (Int64)(_tool_dic[element.ToolID].Size * this.Rate);
                                break;
                            case ZERO_OMIT.TRAILING_ZERO_OMIT:
                                // With leading zeros kept, the first DigitNumber_Int digits are
                                // the integer part: 0125 with 2 integer digits is 125 × 10^(2−4) =
                                // 1.25 units.
                                obj.X = (Int64)(X * (Math.Pow(10, this._mode.DigitNumber_Int - X_LENGTH)) * this.Rate);
                                obj.Y = (Int64)(Y * (Math.Pow(10, this._mode.DigitNumber_Int - Y_LENGTH)) * this.Rate);
                                obj.Size = (Int64)(_tool_dic[element.ToolID].Size * this.Rate);
                                break;
                            // An unknown zero-omission style is read as if leading zeros were
                            // kept.
                            default:
                                obj.X = (Int64)(X * (Math.Pow(10, this._mode.DigitNumber_Int - X_LENGTH)) * this.Rate);
                                obj.Y = (Int64)(Y * (Math.Pow(10, this._mode.DigitNumber_Int - Y_LENGTH)) * this.Rate);
                                obj.Size = (Int64)(_tool_dic[element.ToolID].Size * this.Rate);
                                break;
                        }
                        result.Add(obj);
                    }
                }
                catch (Exception)
                {
                    throw new UnExpectedGerberException();
                }
            }
            return this._cached_getobjectdata;
        }

        /// <summary>
        /// Rate Property
        /// </summary>
        public double Rate
        {
            get
            {
                // Scales file units to integers: millimetres by 1e9 and inches by 2.54e10, which
                // is 25.4 mm times 1e9, so both land on the same scale. An unknown unit gives 0,
                // which makes every coordinate and size 0.
                switch (this._mode.UnitType)
                {
                    case UNIT.MM:
                        return 1e+9;
                    case UNIT.INCH:
                        return 2.54e+10;
                    default:
                        return 0.0;
                }
            }
        }

        /// <summary>
        /// ファイルが持つ単位情報を取得する。
        /// </summary>
        public Renrano.Type.UnitType GetUnitType()
        {
            // Unlike Rate, an unknown unit reports mm here.
            switch (this._mode.UnitType)
            {
                case UNIT.MM:
                    return Renrano.Type.UnitType.mm;
                case UNIT.INCH:
                    return Renrano.Type.UnitType.inch;
                default:
                    return Renrano.Type.UnitType.mm;
            }
        }

        /// <summary>
        /// 読み込みモード
        /// </summary>
        private enum ReadMode
        {
            /// <summary>
            /// ヘッダー部
            /// </summary>
            Setup,
            /// <summary>
            /// ドリル情報部
            /// </summary>
            RewindStop,
            /// <summary>
            /// ファイル末尾
            /// </summary>
            WindUp,
            /// <summary>
            /// なし
            /// </summary>
            Unknown
        }

        /// <summary>
        /// ドリル番号をキーとする、ドリル情報一覧
        /// </summary>
        public Dictionary<int, NCTool> ToolDic
        {
            // Returns the live dictionary, not a copy; changes made before the first GetObjectData
            // call affect the sizes it produces.
            get
            {
                return this._tool_dic;
            }
        }

        public NCSetupSettings NCSetupSettings
        {
            // Exposes the settings instance used for parsing; its locks still apply to writes made
            // through this reference.
            get
            {
                return this._mode;
            }
        }
    }
}
