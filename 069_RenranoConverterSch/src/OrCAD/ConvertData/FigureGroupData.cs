/*
 * Builds a named figure style from one parsed ParsecData node: color, corner type, end type, text
 * height, path width, fill, visibility flags and extra properties. It then publishes that style by
 * name in the shared OrCADFileHelper.Instance.FigureGroup table. SetDatas must run first so that
 * Name is known. ToObjects then registers the group, keeping the first one seen for each name, and
 * returns no drawable objects. Entries that cannot be used are passed to
 * CommandCheck.Instance.SetErrorCommand, and parsing goes on. FigureGroupOverrideData.GetFigure
 * later clones a registered group and layers overrides on top of it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Figureを定数で管理します。
    /// </summary>
    [DataContract(Name = "FigureGroupData")]
    public class FigureGroupData : AbstractParsecData
    {
        #region メンバー変数
        /// <summary>
        /// Key under which ToObjects registers this group. It stays null when the node's second
        /// entry is empty.
        /// </summary>
        private string _name;
        /// <summary>
        /// Packed color from the RGB entry. It stays 0 until such an entry is parsed.
        /// </summary>
        private uint _color;
        private string _cornerType;
        private string _endType;
        private int _textHeight;
        /// <summary>
        /// Declared long, but SetDatas fills it only through int.TryParse, so it holds values in
        /// int range.
        /// </summary>
        private long _pathWidth;
        private FillPatternData _fillPattern;
        /// <summary>
        /// One flag per value of a show entry. The constructor creates the list empty and SetDatas
        /// only appends to it.
        /// </summary>
        private ObservableCollection<bool> _visibleList;
        /// <summary>
        /// Extra named properties collected from entries of no recognised type. GetFont searches
        /// this list.
        /// </summary>
        private ObservableCollection<PropertyData> _propertyList;
        /// <summary>
        /// プロパティを代入します
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A node with no child entries is reported with an empty parent type name, and every
            // member keeps its default.
            if (data.Propertys != null)
            {
                #region Figure Parameters
                if (data.Propertys.Count > 1)
                {
                    // The second entry carries the figure name. An empty one keeps Name as it was,
                    // which is null on a fresh instance.
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        Name = data.Propertys[1].Data;
                    }
                }
                #endregion
                foreach (ParsecData targetData in data.Propertys)
                {
                    string targetType = targetData.GetTypeName();
                    // Skips the entry that repeats the parent's type and the entry whose text
                    // equals the name. While Name is still null, any entry with null Data also
                    // matches and is skipped.
                    if (targetType == data.GetTypeName() || Name == targetData.Data)
                        continue;
                    if (string.Equals(targetType, Const.OrCAD.Dqblack))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 3)
                        {
                            // Components are read from entries 1 to 3. int.Parse throws
                            // FormatException on non-numeric text instead of reporting through
                            // CommandCheck.
                            int red = int.Parse(targetData.Propertys[1].Data);
                            int green = int.Parse(targetData.Propertys[2].Data);
                            int blue = int.Parse(targetData.Propertys[3].Data);
                            // Each component is multiplied by 2.55 and rounded up, so 0..100 maps
                            // to 0..255, and the three are packed one byte each above the
                            // constant. For red 100, green 50, blue 0, ceil gives 255, 128 and 0,
                            // so (255*256+128)*256+0 = 16744448 is added to 4278190080, giving
                            // 4294934528. With all three at 100 the sum is 4294967295, the largest
                            // uint.
                            double colorval = 4278190080 + (Math.Ceiling(red * 2.55) * 256.0 + Math.Ceiling(green * 2.55)) * 256 +
                                      Math.Ceiling(blue * 2.55);
                            // Convert.ToUInt32 raises OverflowException once the sum passes uint
                            // range, which happens when any component scales above 255.
                            Color = Convert.ToUInt32(colorval);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqcornertype))
                    {
                        // A missing value leaves CornerType as an earlier entry set it, so the
                        // error below fires only when no entry has supplied one.
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            CornerType = targetData.Propertys[1].Data;
                        }
                        if (string.IsNullOrEmpty(CornerType))
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqendtype))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            EndType = targetData.Propertys[1].Data;
                        }
                        if (string.IsNullOrEmpty(EndType))
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqheight))
                    {
                        // A short entry and a non-integer value are both reported, and TextHeight
                        // keeps its earlier value in either case.
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            if (int.TryParse(targetData.Propertys[1].Data, out int val))
                            {
                                TextHeight = val;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqpathwidth))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            // Parsed as int and widened into the long property. Text outside int
                            // range fails TryParse and is reported.
                            if (int.TryParse(targetData.Propertys[1].Data, out int pathidth))
                            {
                                PathWidth = pathidth;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqpainttype))
                    {
                        // Hands the paint entry to the command registered for its type name. Any
                        // result that is not a FillPatternData, null included, is reported, and
                        // the constructor's default fill stays in place.
                        if (ParsecData.Commands[targetType].Excecute(targetData, data.GetTypeName()) is FillPatternData dataFill)
                        {
                            FillPattern = dataFill;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqshow))
                    {
                        // Appends rather than replaces, so several show entries accumulate in one
                        // list.
                        foreach (bool val in BooleanHelper.GetBoolean(targetData))
                        {
                            VisibleList.Add(val);
                        }
                        // An entry that yields no flags leaves a single true, so VisibleList holds
                        // at least one value after any show entry.
                        if (VisibleList.Count == 0)
                        {
                            VisibleList.Add(true);
                        }
                    }
                    else
                    {
                        // Any other entry is converted generically. PropertyData results are kept,
                        // and every other result is reported as an error.
                        foreach (AbstractParsecData val in targetData.ToConvertData(data.GetTypeName()))
                        {
                            if ((val as PropertyData) != null)
                            {
                                PropertyList.Add(val as PropertyData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// 各SerializeDataをデータモデルに当てはめて、代入する
        /// </summary>
        /// <returns>生成されたブロックのリスト</returns>
        public override List<AbstractData> ToObjects()
        {
            // An unnamed group cannot be looked up by name, so it is not registered.
            if (!string.IsNullOrEmpty(Name))
            {
                // The first group registered under a name wins. A later group with the same name
                // stays out of the shared table, and override lookups find the earlier one.
                if (!OrCADFileHelper.Instance.FigureGroup.ContainsKey(Name))
                {
                    OrCADFileHelper.Instance.FigureGroup[Name] = this;
                }
            }
            // Returns an empty list because the group supplies styling looked up by name, not
            // objects of its own.
            return new List<AbstractData>();
        }
        /// <summary>
        /// フォント情報を取得する
        /// </summary>
        /// <returns>フォント情報</returns>
        public string GetFont()
        {
            // Returns the text of the first property whose system name, lower-cased, contains the
            // font key. List order decides which one wins when several match.
            foreach (PropertyData val in PropertyList)
            {
                if (val.Name.SystemName.ToLower().Contains(Const.OrCAD.FontProperty))
                {
                    return val.Text.GetString();
                }
            }
            // With no matching property, or an empty list, the default family name is returned.
            return Const.OrCAD.DefaultFontFamilyName;
        }
        /// <summary>
        /// テキストのサイズを取得する
        /// </summary>
        /// <returns>テキストサイズ</returns>
        public double GetTextSize()
        {
            // Scales TextHeight by three quarters in decimal and rounds halves away from zero. A
            // height of 10 gives 7.5 and returns 8, 9 gives 6.75 and returns 7, and 0 returns 0.
            return (double)Math.Round((decimal)(TextHeight * 3d / 4d), 0, MidpointRounding.AwayFromZero);
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// Figure名
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Change events fire only when the value differs. While _name is null they fire on
                // every assignment, null included.
                if (_name == null || !_name.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    _name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }
        /// <summary>
        /// 線のカラーコード
        /// </summary>
        [DataMember]
        public uint Color
        {
            get
            {
                return _color;
            }
            set
            {
                if (_color == null || !_color.Equals(value))
                {
                    OnBeforePropertyChanged("Color", this);
                    _color = value;
                    OnAfterPropertyChanged("Color", this);
                }
            }
        }
        /// <summary>
        /// cornerタイプ
        /// </summary>
        [DataMember]
        public string CornerType
        {
            get
            {
                return _cornerType;
            }
            set
            {
                if (_cornerType == null || !_cornerType.Equals(value))
                {
                    OnBeforePropertyChanged("CornerType", this);
                    _cornerType = value;
                    OnAfterPropertyChanged("CornerType", this);
                }
            }
        }
        /// <summary>
        /// 直線の両端の方向
        /// </summary>
        [DataMember]
        public string EndType
        {
            get
            {
                return _endType;
            }
            set
            {
                if (_endType == null || !_endType.Equals(value))
                {
                    OnBeforePropertyChanged("EndType", this);
                    _endType = value;
                    OnAfterPropertyChanged("EndType", this);
                }
            }
        }
        /// <summary>
        /// 文字のサイズ
        /// </summary>
        [DataMember]
        public int TextHeight
        {
            get
            {
                return _textHeight;
            }
            set
            {
                // Value types compare directly, so assigning the current height raises no events.
                if (!_textHeight.Equals(value))
                {
                    OnBeforePropertyChanged("TextHeight", this);
                    _textHeight = value;
                    OnAfterPropertyChanged("TextHeight", this);
                }
            }
        }
        /// <summary>
        /// 線の太さ
        /// </summary>
        [DataMember]
        public long PathWidth
        {
            get
            {
                return _pathWidth;
            }
            set
            {
                if (!_pathWidth.Equals(value))
                {
                    OnBeforePropertyChanged("PathWidth", this);
                    _pathWidth = value;
                    OnAfterPropertyChanged("PathWidth", this);
                }
            }
        }
        /// <summary>
        /// 塗りつぶし
        /// </summary>
        [DataMember]
        public FillPatternData FillPattern
        {
            get
            {
                return _fillPattern;
            }
            set
            {
                if (_fillPattern == null || !_fillPattern.Equals(value))
                {
                    OnBeforePropertyChanged("FillPattern", this);
                    _fillPattern = value;
                    OnAfterPropertyChanged("FillPattern", this);
                }
            }
        }
        /// <summary>
        /// 表示を管理するリスト
        /// </summary>
        [DataMember]
        public ObservableCollection<bool> VisibleList
        {
            get
            {
                return _visibleList;
            }
            set
            {
                // ObservableCollection compares by reference, so assigning a different list object
                // raises events even when its contents are the same.
                if (_visibleList == null || !_visibleList.Equals(value))
                {
                    OnBeforePropertyChanged("VisibleList", this);
                    _visibleList = value;
                    OnAfterPropertyChanged("VisibleList", this);
                }
            }
        }
        /// <summary>
        /// プロパティのリスト
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return _propertyList;
            }
            set
            {
                if (_propertyList == null || !_propertyList.Equals(value))
                {
                    OnBeforePropertyChanged("PropertyList", this);
                    _propertyList = value;
                    OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }
        #endregion
        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>Cloneされたオブジェクトを返す</returns>
        public virtual FigureGroupData Clone()
        {
            // Shallow copy: the clone shares PropertyList, VisibleList and FillPattern with the
            // original. Adding to a clone's list therefore also changes the registered group
            // unless that list is replaced first.
            return (FigureGroupData)MemberwiseClone();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FigureGroupData()
            : base()
        {
            // Collections and fill are created up front so SetDatas can add to them without null
            // checks. Only after-change notifications are raised here.
            _propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("PropertyList", this);
            _visibleList = new ObservableCollection<bool>();
            OnAfterPropertyChanged("VisibleList", this);
            _fillPattern = new FillPatternData();
            OnAfterPropertyChanged("FillPattern", this);
        }
    }
}
