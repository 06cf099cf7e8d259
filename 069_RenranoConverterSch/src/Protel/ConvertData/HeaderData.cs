/*
 * Holds the sheet-level settings of a Protel schematic header record and turns them into the
 * converter's drawing frame. SetDatas walks the record's property list once. It routes font keys
 * that carry an index suffix into per-index FontData entries, known keys into the typed properties
 * below, and child records into AttributeList. ToObjects must run after SetDatas: it registers the
 * collected fonts and grid sizes on the shared ProtelFileHelper.Instance, builds a Frame from
 * either the custom sizes or a named sheet style, and adds attribute texts and a default title
 * block. It then stores that frame on the helper instead of returning it. Every property setter
 * raises OnBeforePropertyChanged and OnAfterPropertyChanged around its assignment, and skips both
 * when the new value equals the current one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.StyleCommand;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using ColorHelper = Renrano.Converter.Sch.Protel.Utility.ColorHelper;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// シートデータクラス
    /// </summary>
    [DataContract(Name = "HeaderData")]
    public class HeaderData : AbstractParsecData
    {
        /// <summary>
        /// 背景色
        /// </summary>
        private uint _color;

        /// <summary>
        /// 背景色
        /// </summary>
        [DataMember]
        public uint Color
        {
            get => _color;
            set
            {
                // Value-type properties compare with Equals, so assigning the value already held
                // returns here and raises no change notifications.
                if (_color.Equals(value)) return;

                // The before-notification fires while _color still holds the old value, and the
                // after-notification fires only once the new value is stored, so handlers see the
                // field on each side of the change.
                OnBeforePropertyChanged("Color", this);
                _color = value;
                OnAfterPropertyChanged("Color", this);
            }
        }

        /// <summary>
        /// カスタム型シートのサイズ
        /// </summary>
        private PointData _custom;

        /// <summary>
        /// カスタム型シートのサイズ
        /// </summary>
        [DataMember]
        public PointData Custom
        {
            get => _custom;
            set
            {
                // Reference-typed properties skip only when the backing field is non-null and
                // equal to the new value. While the field is null, every assignment, even of null,
                // raises both notifications. Whether two points count as equal is decided by
                // PointData's Equals.
                if (_custom != null && _custom.Equals(value)) return;

                OnBeforePropertyChanged("Custom", this);
                _custom = value;
                OnAfterPropertyChanged("Custom", this);
            }
        }

        /// <summary>
        /// シート番号の見出し
        /// </summary>
        private int _sheetNumberSpaceSize;

        /// <summary>
        /// シート番号の見出し
        /// </summary>
        [DataMember]
        public int SheetNumberSpaceSize
        {
            get => _sheetNumberSpaceSize;
            set
            {
                if (_sheetNumberSpaceSize.Equals(value)) return;

                OnBeforePropertyChanged("SheetNumberSpaceSize", this);
                _sheetNumberSpaceSize = value;
                OnAfterPropertyChanged("SheetNumberSpaceSize", this);
            }
        }

        /// <summary>
        /// カスタム型シートの横枠の区割り数
        /// </summary>
        private int _customXZones;

        /// <summary>
        /// カスタム型シートの横枠の区割り数
        /// </summary>
        [DataMember]
        public int CustomXZones
        {
            get => _customXZones;
            set
            {
                if (_customXZones.Equals(value)) return;

                OnBeforePropertyChanged("CustomXZones", this);
                _customXZones = value;
                OnAfterPropertyChanged("CustomXZones", this);
            }
        }

        /// <summary>
        /// カスタム型シートの縦枠の区割り数
        /// </summary>
        private int _customYZones;

        /// <summary>
        /// カスタム型シートの縦枠の区割り数
        /// </summary>
        [DataMember]
        public int CustomYZones
        {
            get => _customYZones;
            set
            {
                if (_customYZones.Equals(value)) return;

                OnBeforePropertyChanged("CustomYZones", this);
                _customYZones = value;
                OnAfterPropertyChanged("CustomYZones", this);
            }
        }

        /// <summary>
        /// カスタム型シートのマージン幅
        /// </summary>
        private string _customMarginWidth;

        /// <summary>
        /// カスタム型シートのマージン幅
        /// </summary>
        [DataMember]
        public string CustomMarginWidth
        {
            get => _customMarginWidth;
            set
            {
                // String properties follow the same rule using string.Equals, which compares
                // ordinally and case-sensitively; a null field never short-circuits.
                if (_customMarginWidth != null && _customMarginWidth.Equals(value)) return;

                OnBeforePropertyChanged("CustomMarginWidth", this);
                _customMarginWidth = value;
                OnAfterPropertyChanged("CustomMarginWidth", this);
            }
        }

        /// <summary>
        /// カスタム型シートのマージン幅（小数点以下の値）
        /// </summary>
        private string _customMarginWidthFrac;

        /// <summary>
        /// カスタム型シートのマージン幅（小数点以下の値）
        /// </summary>
        [DataMember]
        public string CustomMarginWidth_Frac
        {
            // The fraction is kept as raw text; GetCustomMarginWidth divides its parsed number by
            // 100000 and adds the result to the parsed CustomMarginWidth.
            get => _customMarginWidthFrac;
            set
            {
                if (_customMarginWidthFrac != null && _customMarginWidthFrac.Equals(value)) return;

                OnBeforePropertyChanged("CustomMarginWidth_Frac", this);
                _customMarginWidthFrac = value;
                OnAfterPropertyChanged("CustomMarginWidth_Frac", this);
            }
        }

        /// <summary>
        /// 枠，グリッドの表示するかどうか
        /// </summary>
        private bool _borderOn;

        /// <summary>
        /// 枠，グリッドの表示するかどうか
        /// </summary>
        [DataMember]
        public bool BorderOn
        {
            get => _borderOn;
            set
            {
                if (_borderOn.Equals(value)) return;

                OnBeforePropertyChanged("BorderOn", this);
                _borderOn = value;
                OnAfterPropertyChanged("BorderOn", this);
            }
        }

        /// <summary>
        /// 表題欄を表示するかどうか
        /// </summary>
        private bool _titleBlockOn;

        /// <summary>
        /// 表題欄を表示するかどうか
        /// </summary>
        [DataMember]
        public bool TitleBlockOn
        {
            get => _titleBlockOn;
            set
            {
                if (_titleBlockOn.Equals(value)) return;

                OnBeforePropertyChanged("TitleBlockOn", this);
                _titleBlockOn = value;
                OnAfterPropertyChanged("TitleBlockOn", this);
            }
        }

        /// <summary>
        /// カスタム型シートかどうか
        /// </summary>
        private bool _useCustumSheet;

        /// <summary>
        /// カスタム型シートかどうか
        /// </summary>
        [DataMember]
        public bool UseCustumSheet
        {
            get => _useCustumSheet;
            set
            {
                if (_useCustumSheet.Equals(value)) return;

                OnBeforePropertyChanged("UseCustumSheet", this);
                _useCustumSheet = value;
                OnAfterPropertyChanged("UseCustumSheet", this);
            }
        }

        /// <summary>
        /// シートスタイル
        /// </summary>
        private string _sheetStyle;

        /// <summary>
        /// シートスタイル
        /// </summary>
        [DataMember]
        public string SheetStyle
        {
            get => _sheetStyle;
            set
            {
                if (_sheetStyle != null && _sheetStyle.Equals(value)) return;

                OnBeforePropertyChanged("SheetStyle", this);
                _sheetStyle = value;
                OnAfterPropertyChanged("SheetStyle", this);
            }
        }

        /// <summary>
        /// シートテンプレートの角度
        /// </summary>
        private double _sheetAngle;

        /// <summary>
        /// シートテンプレートの角度
        /// </summary>
        [DataMember]
        public double SheetAngle
        {
            get => _sheetAngle;
            set
            {
                // SetDatas writes this from the integer Orientation key, and ToObjects
                // distinguishes only the value 1, which swaps the style's width and height.
                if (_sheetAngle.Equals(value)) return;

                OnBeforePropertyChanged("SheetAngle", this);
                _sheetAngle = value;
                OnAfterPropertyChanged("SheetAngle", this);
            }
        }

        /// <summary>
        /// シートテンプレートのグラフィックを表示するかどうか
        /// </summary>
        private bool _showTemplateGraphics;

        /// <summary>
        /// シートテンプレートのグラフィックを表示するかどうか
        /// </summary>
        [DataMember]
        public bool ShowTemplateGraphics
        {
            get => _showTemplateGraphics;
            set
            {
                if (_showTemplateGraphics.Equals(value)) return;

                OnBeforePropertyChanged("ShowTemplateGraphics", this);
                _showTemplateGraphics = value;
                OnAfterPropertyChanged("ShowTemplateGraphics", this);
            }
        }

        /// <summary>
        /// 参照ゾーン（座標値の表示）
        /// </summary>
        private bool _referenceZones;

        /// <summary>
        /// 参照ゾーン（座標値の表示）
        /// </summary>
        [DataMember]
        public bool ReferenceZones
        {
            get => _referenceZones;
            set
            {
                if (_referenceZones.Equals(value)) return;

                OnBeforePropertyChanged("ReferenceZones", this);
                _referenceZones = value;
                OnAfterPropertyChanged("ReferenceZones", this);
            }
        }

        /// <summary>
        /// 参照ゾーン（座標値の表示）のスタイル
        /// </summary>
        private string _referenceZoneStyle;

        /// <summary>
        /// 参照ゾーン（座標値の表示）のスタイル
        /// </summary>
        [DataMember]
        public string ReferenceZoneStyle
        {
            get => _referenceZoneStyle;
            set
            {
                if (_referenceZoneStyle != null && _referenceZoneStyle.Equals(value)) return;

                OnBeforePropertyChanged("ReferenceZoneStyle", this);
                _referenceZoneStyle = value;
                OnAfterPropertyChanged("ReferenceZoneStyle", this);
            }
        }

        /// <summary>
        /// 枠の内側の色
        /// </summary>
        private uint _areaColor;

        /// <summary>
        /// 枠の内側の色
        /// </summary>
        [DataMember]
        public uint AreaColor
        {
            get => _areaColor;
            set
            {
                if (_areaColor.Equals(value)) return;

                OnBeforePropertyChanged("AreaColor", this);
                _areaColor = value;
                OnAfterPropertyChanged("AreaColor", this);
            }
        }

        /// <summary>
        /// システムフォントのID
        /// </summary>
        private string _systemFontId;

        /// <summary>
        /// システムフォントのID
        /// </summary>
        [DataMember]
        public string SystemFontID
        {
            get => _systemFontId;
            set
            {
                if (_systemFontId != null && _systemFontId.Equals(value)) return;

                OnBeforePropertyChanged("SystemFontID", this);
                _systemFontId = value;
                OnAfterPropertyChanged("SystemFontID", this);
            }
        }

        /// <summary>
        /// スナップグリッドのサイズ
        /// </summary>
        private int _snapGridSize;

        /// <summary>
        /// スナップグリッドのサイズ
        /// </summary>
        [DataMember]
        public int SnapGridSize
        {
            get => _snapGridSize;
            set
            {
                if (_snapGridSize.Equals(value)) return;

                OnBeforePropertyChanged("SnapGridSize", this);
                _snapGridSize = value;
                OnAfterPropertyChanged("SnapGridSize", this);
            }
        }

        /// <summary>
        /// ビジブルグリッドのサイズ
        /// </summary>
        private int _visibleGridSize;

        /// <summary>
        /// ビジブルグリッドのサイズ
        /// </summary>
        [DataMember]
        public int VisibleGridSize
        {
            get => _visibleGridSize;
            set
            {
                if (_visibleGridSize.Equals(value)) return;

                OnBeforePropertyChanged("VisibleGridSize", this);
                _visibleGridSize = value;
                OnAfterPropertyChanged("VisibleGridSize", this);
            }
        }

        /// <summary>
        /// 属性文字列一覧
        /// </summary>
        private ObservableCollection<AttributeTextData> _attributeList;

        /// <summary>
        /// 属性文字列一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<AttributeTextData> AttributeList
        {
            get => _attributeList;
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning a different collection with identical items still replaces the list
                // and raises both notifications.
                if (_attributeList != null && _attributeList.Equals(value)) return;

                OnBeforePropertyChanged("AttributeList", this);
                _attributeList = value;
                OnAfterPropertyChanged("AttributeList", this);
            }
        }

        /// <summary>
        /// フォント一覧
        /// </summary>
        private ObservableCollection<FontData> _fontList;

        /// <summary>
        /// フォント一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<FontData> FontList
        {
            get => _fontList;
            set
            {
                if (_fontList != null && _fontList.Equals(value)) return;

                OnBeforePropertyChanged("FontList", this);
                _fontList = value;
                OnAfterPropertyChanged("FontList", this);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HeaderData()
        {
            // The two lists and Custom start non-null because SetDatas adds to AttributeList and
            // writes Custom.X and its siblings directly, and ToObjects enumerates both lists, all
            // without null checks. Only the after-notification is raised because there is no
            // previous value.
            _fontList = new ObservableCollection<FontData>();
            OnAfterPropertyChanged("FontList", this);
            _attributeList = new ObservableCollection<AttributeTextData>();
            OnAfterPropertyChanged("AttributeList", this);
            _custom = new PointData();
            OnAfterPropertyChanged("Custom", this);
        }

        /// <summary>
        /// 取得したデータから必要なデータを設定する
        /// </summary>
        /// <param name="data">データ</param>
        public void SetDatas(ParsecData data)
        {
            // Nothing is parsed when the record has no property list; the loop below then reads
            // data.Propertys again rather than this local.
            List<ParsecData> datas = data.Propertys;
            if (datas == null) return;

            // Font settings arrive as separate keys that share a suffix, for example FontName1,
            // Size1 and Bold1. This map gathers them by that suffix so each index becomes one
            // FontData.
            Dictionary<string, FontData> fonts = new Dictionary<string, FontData>();
            foreach (var temp in data.Propertys)
            {
                string key = temp.GetTypeName();
                // IndexOf(...) == 0 is a case-insensitive starts-with test, and everything after
                // the prefix becomes the font index. These prefix branches are tested before the
                // exact-match keys, so any key beginning with FontName, Size, Rotation, Underline,
                // Italic, Bold or StrikeOut is taken as a font field. A new exact key with one of
                // those prefixes would never reach its own branch.
                if (key.IndexOf("FontName", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("FontName".Length);
                    // Whichever of a font's keys comes first creates its FontData, and later keys
                    // with the same suffix fill in the same object. The default string comparer of
                    // the dictionary matches suffixes ordinally and case-sensitively.
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    fonts[id].Name = temp.Data;
                }
                else if (key.IndexOf("Size", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("Size".Length);
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    int size;
                    // A size that does not parse as an int leaves the FontData's Size at its
                    // default and is reported through CommandCheck against this record. The
                    // FontData itself stays in the map.
                    if (int.TryParse(temp.Data, out size)) fonts[id].Size = size;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetRecord());
                }
                else if (key.IndexOf("Rotation", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("Rotation".Length);
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    double rotation;
                    // Rotation is parsed as a double, so fractional values are accepted, unlike
                    // Size.
                    if (double.TryParse(temp.Data, out rotation)) fonts[id].Rotation = rotation;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetRecord());
                }
                else if (key.IndexOf("Underline", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("Underline".Length);
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    // Flags are true only for the exact, case-sensitive text T; any other value,
                    // including t or an empty string, sets false.
                    fonts[id].Underline = temp.Data == "T";
                }
                else if (key.IndexOf("Italic", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("Italic".Length);
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    fonts[id].Italic = temp.Data == "T";
                }
                else if (key.IndexOf("Bold", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("Bold".Length);
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    fonts[id].Bold = temp.Data == "T";
                }
                else if (key.IndexOf("StrikeOut", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string id = key.Substring("StrikeOut".Length);
                    if (!fonts.ContainsKey(id)) fonts[id] = new FontData();
                    fonts[id].Strikeout = temp.Data == "T";
                }
                else if (key.Equals("AreaColor", StringComparison.OrdinalIgnoreCase))
                {
                    uint areaColor;
                    // The parsed number goes through ColorHelper.ToColor before it is stored, so
                    // AreaColor holds the converted value rather than the number in the text. On a
                    // parse failure the property keeps its previous value and the error is
                    // reported.
                    if (uint.TryParse(temp.Data, out areaColor)) AreaColor = ColorHelper.ToColor(areaColor);
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("SheetNumberSpaceSize", StringComparison.OrdinalIgnoreCase))
                {
                    int sheetNumberSpaceSize;
                    if (int.TryParse(temp.Data, out sheetNumberSpaceSize)) SheetNumberSpaceSize = sheetNumberSpaceSize;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("CustomX", StringComparison.OrdinalIgnoreCase))
                {
                    // These four writes change the existing PointData in place, so the Custom
                    // setter and its notifications are not involved. Custom must be non-null here,
                    // which the constructor provides.
                    Custom.X = temp.Data;
                }
                else if (key.Equals("CustomY", StringComparison.OrdinalIgnoreCase))
                {
                    Custom.Y = temp.Data;
                }
                else if (key.Equals("CustomX_Frac", StringComparison.OrdinalIgnoreCase))
                {
                    Custom.X_Frac = temp.Data;
                }
                else if (key.Equals("CustomY_Frac", StringComparison.OrdinalIgnoreCase))
                {
                    Custom.Y_Frac = temp.Data;
                }
                else if (key.Equals("CustomXZones", StringComparison.OrdinalIgnoreCase))
                {
                    int x;
                    // Zone counts become the frame's column and row counts in ToObjects when
                    // UseCustumSheet is true.
                    if (int.TryParse(temp.Data, out x)) CustomXZones = x;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("CustomYZones", StringComparison.OrdinalIgnoreCase))
                {
                    int y;
                    if (int.TryParse(temp.Data, out y)) CustomYZones = y;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("CustomMarginWidth", StringComparison.OrdinalIgnoreCase))
                {
                    // The margin width stays a string here; GetCustomMarginWidth parses it
                    // together with its fraction later.
                    CustomMarginWidth = temp.Data;
                }
                else if (key.Equals("CustomMarginWidth_Frac", StringComparison.OrdinalIgnoreCase))
                {
                    CustomMarginWidth_Frac = temp.Data;
                }
                else if (key.Equals("SnapGridSize", StringComparison.OrdinalIgnoreCase))
                {
                    int snapGridSize;
                    if (int.TryParse(temp.Data, out snapGridSize)) SnapGridSize = snapGridSize;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("VisibleGridSize", StringComparison.OrdinalIgnoreCase))
                {
                    int visibleGridSize;
                    if (int.TryParse(temp.Data, out visibleGridSize)) VisibleGridSize = visibleGridSize;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("BorderOn", StringComparison.OrdinalIgnoreCase))
                {
                    // BorderOn decides in ToObjects whether a zoned frame or an empty Frame is
                    // built.
                    BorderOn = temp.Data == "T";
                }
                else if (key.Equals("TitleBlockOn", StringComparison.OrdinalIgnoreCase))
                {
                    // Attribute texts are collected regardless of this flag. Only at output does
                    // TitleBlockOn decide whether they and the default title block are added.
                    TitleBlockOn = temp.Data == "T";
                }
                else if (key.Equals("UseCustomSheet", StringComparison.OrdinalIgnoreCase))
                {
                    UseCustumSheet = temp.Data == "T";
                }
                else if (key.Equals("Style", StringComparison.OrdinalIgnoreCase))
                {
                    SheetStyle = temp.Data;
                }
                else if (key.Equals("Orientation", StringComparison.OrdinalIgnoreCase))
                {
                    int temp_Orientation;
                    // Orientation is parsed as an integer and widened into the double SheetAngle.
                    // Text such as 1.0 fails int.TryParse and is reported instead.
                    if (int.TryParse(temp.Data, out temp_Orientation)) SheetAngle = temp_Orientation;
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("ShowTemplateGraphics", StringComparison.OrdinalIgnoreCase))
                {
                    ShowTemplateGraphics = temp.Data == "T";
                }
                else if (key.Equals("ReferenceZones", StringComparison.OrdinalIgnoreCase))
                {
                    ReferenceZones = temp.Data == "T";
                }
                else if (key.Equals("ReferenceZonesStyle", StringComparison.OrdinalIgnoreCase))
                {
                    ReferenceZoneStyle = temp.Data;
                }
                else if (key.Equals("Color", StringComparison.OrdinalIgnoreCase))
                {
                    uint color;
                    if (uint.TryParse(temp.Data, out color)) Color = ColorHelper.ToColor(color);
                    else CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                }
                else if (key.Equals("SystemFont", StringComparison.OrdinalIgnoreCase))
                {
                    SystemFontID = temp.Data;
                }
                else
                {
                    //AttributeListの追加処理
                    if (string.IsNullOrEmpty(temp.GetRecord()))
                    {
                        // Keys matched by no branch are treated as possible child records; a child
                        // with no record name of its own is reported as an error.
                        CommandCheck.Instance.SetErrorCommand(temp, data.GetRecord());
                    }
                    else if (data.GetRecord() != temp.GetRecord())
                    {
                        // A child whose record differs from this header's is converted with the
                        // header's type name. Each result that is an AttributeTextData joins
                        // AttributeList, and each result of any other kind reports the child once.
                        foreach (AbstractParsecData temp2 in temp.ToConvertData(data.GetTypeName()))
                        {
                            if (temp2 is AttributeTextData)
                            {
                                AttributeList.Add((AttributeTextData)temp2);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(temp, data.GetRecord());
                            }
                        }
                    }
                    else
                    {
                        // A child carrying the same record as the header is not treated as a
                        // nested object and is reported.
                        CommandCheck.Instance.SetErrorCommand(temp, data.GetRecord());
                    }
                }
            }

            //フォントを設定
            if (fonts.Count <= 0) return;
            // Keys are ordered by ProtelFileHelper.GetNumberStringComparison, so FontList follows
            // that ordering rather than the order in which keys appeared in the record.
            List<string> keys = fonts.Keys.ToList();
            keys.Sort((a, b) => ProtelFileHelper.GetNumberStringComparison(a, b));
            foreach (string key in keys)
            {
                // The suffix becomes the FontID, under which ToObjects registers the font with
                // ProtelFileHelper.Instance.SetFont. FontList is appended to, not cleared, so
                // calling SetDatas twice adds each font again.
                fonts[key].FontID = key;
                FontList.Add(fonts[key]);
            }
        }

        /// <summary>
        /// カスタム型シートのマージン幅の小数点以下も加味した値を取得する
        /// </summary>
        /// <returns>カスタム型シートのマージン幅</returns>
        public double GetCustomMarginWidth()
        {
            double width;
            // An unparsable or null whole part counts as 0, but the fraction is still added.
            // Example: "1" and "50000" give 1 + 50000 / 100000 = 1.5, and a null whole part with
            // the same fraction gives 0.5.
            bool parsed = double.TryParse(CustomMarginWidth, out width);

            if (!parsed) width = 0.0;

            double decimalPart;
            // The fraction is stored scaled by 100000, and this division restores it as a decimal
            // part. A fraction that fails to parse is ignored and leaves the whole part unchanged.
            if (double.TryParse(CustomMarginWidth_Frac, out decimalPart)) width += (decimalPart / 100000);

            return width;
        }

        /// <summary>
        /// Converts the parsed header into the frame used by the rest of the conversion. It relies
        /// on SetDatas having already filled the properties and both lists.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // result stays empty: the converted frame is handed over through
            // ProtelFileHelper.Instance.Frame instead of being returned.
            List<AbstractData> result = new List<AbstractData>();
            Frame frame = null;

            // Grid sizes are published on the shared helper first, converted with Inch2Du and
            // divided by 100 like every length in this class, so code reading the helper after
            // this call sees this sheet's grid.
            ProtelFileHelper.Instance.SnapGridSize = UnitConverterD.Inch2Du(SnapGridSize) / 100;
            ProtelFileHelper.Instance.VisibleGridSize = UnitConverterD.Inch2Du(VisibleGridSize) / 100;

            // Fonts must be registered before the frame and title block are built, because both
            // fetch the system font back from the helper with GetFont(SystemFontID).
            foreach (FontData font in FontList) ProtelFileHelper.Instance.SetFont(font.FontID, font);

            // Normalising null to an empty string keeps the SheetStyleList.Dict lookups below from
            // receiving a null key. The empty string still has to be present in that dictionary
            // when those lookups run.
            if (string.IsNullOrEmpty(SheetStyle)) SheetStyle = string.Empty;

            long width;
            long height;
            long margin;
            int cols;
            int rows;
            // A custom sheet takes its size, margin and zone counts from the values parsed in
            // SetDatas. Otherwise they come from the FrameData produced by the named style's
            // command.
            if (UseCustumSheet)
            {
                width = UnitConverterD.Inch2Du(Custom.GetPointX()) / 100;
                height = UnitConverterD.Inch2Du(Custom.GetPointY()) / 100;
                margin = UnitConverterD.Inch2Du(GetCustomMarginWidth()) / 100;
                cols = CustomXZones;
                rows = CustomYZones;
            }
            else
            {
                // SheetStyle must be a key of SheetStyleList.Dict here. The command's Excecute
                // supplies the sheet width, height, margin and zone counts.
                AbstractSheetStyleCommand.FrameData frameData = SheetStyleList.Dict[SheetStyle].Excecute();

                // An angle of 1 rotates the style's sheet by swapping width with height and
                // columns with rows. Example: width 1100, height 850, 6 columns and 4 rows become
                // width 850, height 1100, 4 columns and 6 rows. Any other angle uses the style as
                // returned.
                if (SheetAngle == 1)
                {
                    uint swapTemp = frameData.SheetHeight;
                    frameData.SheetHeight = frameData.SheetWidth;
                    frameData.SheetWidth = swapTemp;

                    int swapTemp2 = frameData.Rows;
                    frameData.Rows = frameData.Cols;
                    frameData.Cols = swapTemp2;
                }

                width = UnitConverterD.Inch2Du(frameData.SheetWidth) / 100;
                height = UnitConverterD.Inch2Du(frameData.SheetHeight) / 100;
                margin = UnitConverterD.Inch2Du(frameData.Margin) / 100;
                cols = frameData.Cols;
                rows = frameData.Rows;
            }


            // A bordered frame gets the zoning symbol types NumericalAscending and
            // AlphabeticalDescending for its two axes and the system font registered above.
            // GetFont must return a FontData here, since ToDataFont is called on it directly.
            if (BorderOn)
            {
                //枠
                FontData temp = ProtelFileHelper.Instance.GetFont(SystemFontID);

                frame = new Frame(cols, rows, ZoningSymbolType.NumericalAscending,
                    ZoningSymbolType.AlphabeticalDescending,
                    temp.ToDataFont(), margin, 1, width, height, Color);
            }
            else if (frame == null)
            {
                //枠なし
                frame = new Frame();
            }

            // Title block content goes into the frame's SharedInnerObjects, which is created when
            // the frame has none. With BorderOn false, the content goes into the empty Frame built
            // above.
            if (TitleBlockOn)
            {
                if (frame.SharedInnerObjects == null) frame.SharedInnerObjects = new DataDictionary();

                //属性文字列（枠がない場合描画できない）
                foreach (AttributeTextData at in AttributeList)
                {
                    List<AbstractData> temp = at.ToObjects();
                    // An attribute text whose conversion returns null adds nothing.
                    if(temp != null) frame.SharedInnerObjects.AddRange(temp);
                }

                //表題欄
                frame.SharedInnerObjects.AddRange(DefaultTitleBlock(width, height, margin));
            }

            // This assignment happens on every call, so a later ToObjects replaces the frame
            // published by an earlier one.
            ProtelFileHelper.Instance.Frame = frame;

            return result;
        }

        /// <summary>
        /// デフォルトの表題欄（寸法はインチ）
        /// </summary>
        /// <param name="x">用紙の横サイズ</param>
        /// <param name="y">用紙の縦サイズ</param>
        /// <param name="m">マージン</param>
        private List<AbstractData> DefaultTitleBlock(long x, long y, long m)
        {
            // The font comes from the helper, so ToObjects must have registered FontList first; it
            // is applied to every Text built below.
            FontData font = ProtelFileHelper.Instance.GetFont(SystemFontID);

            // The style's display name is printed in the title block, so SheetStyle needs an entry
            // in SheetStyleList.Dict even when UseCustumSheet is true.
            string style = SheetStyleList.Dict[SheetStyle].Name;

            // The sheet-number cell shows one question mark, plus one more per unit of
            // SheetNumberSpaceSize, then /?. Example: a size of 2 gives ???/?, and zero or a
            // negative size gives ?/?.
            string sheetNumberSpace = "?";
            for (int i = 0; i < SheetNumberSpaceSize; i++) sheetNumberSpace += "?";
            sheetNumberSpace += "/?";

            // Every line and text is placed relative to the block's own origin in Inch2Du / 100
            // units. The block spans 0 to 350 along x and 0 to 80 along y, with horizontal rules
            // at 10, 20, 50 and 80.
            List<AbstractData> data = new List<AbstractData>
            {
                new Line(LineType.Solid, Color, 1, 0, 0,
                    0, UnitConverterD.Inch2Du(80) / 100), //(左上)縦棒
                new Line(LineType.Solid, Color, 1, 0,
                    UnitConverterD.Inch2Du(80) / 100,
                    UnitConverterD.Inch2Du(350) / 100, UnitConverterD.Inch2Du(80) / 100), //(左上)横棒上
                new Line(LineType.Solid, Color, 1, 0,
                    UnitConverterD.Inch2Du(50) / 100,
                    UnitConverterD.Inch2Du(350) / 100, UnitConverterD.Inch2Du(50) / 100), //(左上)横棒中
                new Line(LineType.Solid, Color, 1, 0,
                    UnitConverterD.Inch2Du(20) / 100,
                    UnitConverterD.Inch2Du(350) / 100,
                    UnitConverterD.Inch2Du(20) / 100), //(左上)横棒下
                new Line(LineType.Solid, Color, 1, 0,
                    UnitConverterD.Inch2Du(10) / 100,
                    UnitConverterD.Inch2Du(350) / 100,
                    UnitConverterD.Inch2Du(10) / 100), //(左上)横棒地

                new Line(LineType.Solid, Color, 1,
                    UnitConverterD.Inch2Du(200) / 100, 0,
                    UnitConverterD.Inch2Du(200) / 100,
                    UnitConverterD.Inch2Du(20) / 100), //(右下)第1縦棒
                new Line(LineType.Solid, Color, 1,
                    UnitConverterD.Inch2Du(50) / 100,
                    UnitConverterD.Inch2Du(20) / 100,
                    UnitConverterD.Inch2Du(50) / 100,
                    UnitConverterD.Inch2Du(50) / 100), //(右下)第2縦棒(設計者)
                new Line(LineType.Solid, Color, 1,
                    UnitConverterD.Inch2Du(250) / 100,
                    UnitConverterD.Inch2Du(20) / 100,
                    UnitConverterD.Inch2Du(250) / 100,
                    UnitConverterD.Inch2Du(50) / 100), //(右下)第3縦棒(サイズ)

                new Text("TITLE", string.Empty, 0,
                    Color, false,
                    false, false,
                    false, UnitConverterD.Inch2Du(5) / 100,
                    UnitConverterD.Inch2Du(70) / 100, 0, Align.LeftBottom), //(左上)「TITLE」
                new Text("SIZE", string.Empty, 0,
                    Color, false,
                    false, false,
                    false, UnitConverterD.Inch2Du(5) / 100,
                    UnitConverterD.Inch2Du(40) / 100, 0, Align.LeftBottom), //(左上)「SIZE」
                new Text("PRINCTED", string.Empty, 0,
                    Color, false,
                    false, false,
                    false, UnitConverterD.Inch2Du(55) / 100,
                    UnitConverterD.Inch2Du(40) / 100, 0, Align.LeftBottom), //(左上)「PRINCTED」
                new Text("PRINCTED", string.Empty, 0,
                    Color, false,
                    false, false,
                    false, UnitConverterD.Inch2Du(255) / 100,
                    UnitConverterD.Inch2Du(40) / 100, 0, Align.LeftBottom), //(右下)「PRINCTED」
                new Text(style, string.Empty, 0, Color,
                    false, false,
                    false, false,
                    UnitConverterD.Inch2Du(10) / 100,
                    UnitConverterD.Inch2Du(25) / 100, 0, Align.LeftBottom), //(左上)スタイルテキスト
                new Text("DOCUMENT NUMBER", string.Empty, 0,
                    Color, false,
                    false, false,
                    false, UnitConverterD.Inch2Du(5) / 100,
                    UnitConverterD.Inch2Du(10) / 100, 0, Align.LeftBottom), //(左上)「DOCUMENT NUMBER」
                new Text(DateTime.Now.ToShortDateString(),
                    string.Empty, 0,
                    Color, false, false,
                    false, false,
                    UnitConverterD.Inch2Du(50) / 100,
                    UnitConverterD.Inch2Du(10) / 100, 0, Align.LeftBottom), //(右下)「DATE.Now.ToShortDateString()」
                new Text(sheetNumberSpace, string.Empty, 0,
                    Color, false, false,
                    false, false, UnitConverterD.Inch2Du(205) / 100,
                    UnitConverterD.Inch2Du(10) / 100, 0, Align.LeftBottom), //(右下)第3セルテキスト
                new Text("REVISION", string.Empty, 0,
                    Color, false, false,
                    false, false, UnitConverterD.Inch2Du(5) / 100,
                    0, 0, Align.LeftBottom), //(右下)「REVISION」
                new Text("SIZE", string.Empty, 0, Color, false, false,
                    false, false,
                    UnitConverterD.Inch2Du(205) / 100, 0, 0,
                    Align.LeftBottom) //(右下)「SIZE」
            };

            // Shifting by x - (m + 350 converted) puts the block's far x edge at x - m, just
            // inside the margin, and the move offsets it by m along y. Example with every value
            // already converted: x 1100, m 20 and block width 350 give offsetPosX 730, so the
            // block spans 730 to 1080.
            long offsetPosX = x - (m + UnitConverterD.Inch2Du(350) / 100);
            foreach (AbstractData temp in data)
            {
                // Texts take their font settings from the system font before being moved; lines
                // are only moved.
                if (temp.ObjectType == ItemType.TextItem) font.SetDatasToText((Text)temp);
                temp.Move(offsetPosX, m);
            }

            return data;
        }

        /// <summary>
        /// 複製を作成する
        /// </summary>
        /// <returns>複製</returns>
        public virtual HeaderData Clone()
        {
            // MemberwiseClone copies fields shallowly, so the clone shares FontList, AttributeList
            // and the Custom PointData with the original; editing an item or the point in one
            // shows in the other. No setters run, so no change notifications are raised.
            return (HeaderData)MemberwiseClone();
        }
    }
}
