/*
 * Parses the same figure entries as FigureGroupData, but keeps a flag per scalar setting for
 * whether the node actually supplied it, so it can act as a partial override. GetFigure clones the
 * group registered under the same Name in OrCADFileHelper.Instance.FigureGroup. It then copies
 * over only the flagged settings, a non-empty visibility list and properties with matching system
 * names. That lookup depends on FigureGroupData.ToObjects having already registered the base
 * group. Otherwise the override is applied to a fresh default FigureGroupData. Bad entries are
 * passed to CommandCheck.Instance.SetErrorCommand, and parsing goes on.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Figureを定数で管理します。
    /// </summary>
    [DataContract(Name = "FigureGroupOverrideData")]
    public class FigureGroupOverrideData : AbstractParsecData
    {
        #region メンバー変数
        /// <summary>
        /// Each flag records that the latest SetDatas call supplied a usable value for the matching
        /// setting. GetFigure copies only flagged settings, so unflagged ones keep the base group's
        /// values.
        /// </summary>
        private bool _isSetColor;
        private bool _isSetCornerType;
        private bool _isSetEndType;
        private bool _isSetFillPattern;
        private bool _isSetPathWidth;
        private bool _isSetTextHeight;
        private string _name;
        private uint _color;
        private string _cornerType;
        private string _endType;
        private int _textHeight;
        private long _pathWidth;
        private FillPatternData _fillPattern;
        /// <summary>
        /// Values appended from show entries. GetFigure puts this whole list in place of the base's
        /// list, but only when it is non-empty.
        /// </summary>
        private ObservableCollection<bool> _visibleList;
        /// <summary>
        /// Properties that GetFigure merges into the base group by system name.
        /// </summary>
        private ObservableCollection<PropertyData> _propertyList;
        /// <summary>
        /// プロパティを代入します
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                #region Figure Parameters
                // The flags are cleared on every call but the values are not, so a second call
                // flags only what its own node supplies or what the checks below still find set.
                _isSetColor = false;
                _isSetCornerType = false;
                _isSetEndType = false;
                _isSetTextHeight = false;
                _isSetPathWidth = false;
                _isSetFillPattern = false;
                if (data.Propertys.Count > 1)
                {
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        Name = data.Propertys[1].Data;
                    }
                }
                #endregion
                foreach (ParsecData targetData in data.Propertys)
                {
                    string targetType = targetData.GetTypeName();
                    // Same skip rule as the base parser: the parent-type entry and the entry equal
                    // to the name are skipped, plus null-Data entries while Name is null.
                    if (targetType == data.GetTypeName() || Name == targetData.Data)
                        continue;
                    if (string.Equals(targetType, Const.OrCAD.Dqblack))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 3)
                        {
                            int red = int.Parse(targetData.Propertys[1].Data);
                            int green = int.Parse(targetData.Propertys[2].Data);
                            int blue = int.Parse(targetData.Propertys[3].Data);
                            // Same packing as FigureGroupData: components 0..100 scale up to
                            // bytes, so red 100, green 50, blue 0 yields 4294934528.
                            double colorval = 4278190080 + (Math.Ceiling(red * 2.55) * 256.0 + Math.Ceiling(green * 2.55)) * 256 +
                                      Math.Ceiling(blue * 2.55);
                            Color = Convert.ToUInt32(colorval);
                            // Flagged only after a full three-component entry. A short entry is
                            // reported and leaves any earlier color flag from this call as it was.
                            _isSetColor = true;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqcornertype))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            CornerType = targetData.Propertys[1].Data;
                        }
                        // The check reads CornerType after this entry, so a value kept from an
                        // earlier entry or an earlier call still sets the flag when this entry has
                        // none.
                        if (string.IsNullOrEmpty(CornerType))
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                        else
                        {
                            _isSetCornerType = true;
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqendtype))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            EndType = targetData.Propertys[1].Data;
                        }
                        // Same rule as corner type: a leftover EndType counts as set.
                        if (string.IsNullOrEmpty(EndType))
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                        else
                        {
                            _isSetEndType = true;
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqheight))
                    {
                        if (targetData.Propertys != null && targetData.Propertys.Count > 1)
                        {
                            // Flagged only on a successful parse. A failed or short entry leaves
                            // the flag as earlier entries left it.
                            if (int.TryParse(targetData.Propertys[1].Data, out int val))
                            {
                                TextHeight = val;
                                _isSetTextHeight = true;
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
                            // The width text must fit in int, and the flag follows the same rule
                            // as text height.
                            if (int.TryParse(targetData.Propertys[1].Data, out int pathidth))
                            {
                                PathWidth = pathidth;
                                _isSetPathWidth = true;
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
                        // A result that is not a FillPatternData leaves the flag unset and the
                        // default fill in place.
                        if (ParsecData.Commands[targetType].Excecute(targetData, data.GetTypeName()) is FillPatternData dataFill)
                        {
                            FillPattern = dataFill;
                            _isSetFillPattern = true;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(targetData, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(targetType, Const.OrCAD.Dqshow))
                    {
                        // Show entries accumulate, and an entry that gives no flags adds a single
                        // true.
                        foreach (bool val in BooleanHelper.GetBoolean(targetData))
                        {
                            VisibleList.Add(val);
                        }
                        if (VisibleList.Count == 0)
                        {
                            VisibleList.Add(true);
                        }
                    }
                    else
                    {
                        // Unrecognised entries become PropertyData overrides, and other results
                        // are reported.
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
        /// データを管理情報のFigureと変換する
        /// </summary>
        /// <returns>対応したFigure</returns>
        public FigureGroupData GetFigure()
        {
            // Fallback used when Name is empty or not registered: overrides go onto a default
            // group whose property list is empty.
            FigureGroupData figureGroup = new FigureGroupData();
            if (!string.IsNullOrEmpty(Name))
            {
                if (OrCADFileHelper.Instance.FigureGroup.ContainsKey(Name))
                {
                    // Cloned so that scalar overrides do not touch the registered group. The clone
                    // still shares its lists and fill with that group until they are replaced
                    // below.
                    figureGroup = OrCADFileHelper.Instance.FigureGroup[Name].Clone();
                }
            }
            // Only settings flagged by SetDatas replace the base values. An override with just a
            // height, for example, keeps the base color, corners, ends, width and fill.
            if (_isSetColor)
                figureGroup.Color = Color;
            if (_isSetCornerType)
                figureGroup.CornerType = CornerType;
            if (_isSetEndType)
                figureGroup.EndType = EndType;
            if (_isSetFillPattern)
                figureGroup.FillPattern = FillPattern;
            if (_isSetPathWidth)
                figureGroup.PathWidth = PathWidth;
            if (_isSetTextHeight)
                figureGroup.TextHeight = TextHeight;
            // Assigns the override's own list object, so the result and this override share it
            // afterwards.
            if (VisibleList.Count > 0) figureGroup.VisibleList = VisibleList;
            // Properties merge by system name in the base's order: each base property is replaced
            // by the first override with the same system name, and the rest are kept. Base [font,
            // value] with overrides [font', extra] gives [font', value]. Extra has no base match
            // and is dropped, so with no registered base every override property is lost.
            if (PropertyList.Count > 0)
            {
                ObservableCollection<PropertyData> temps = new ObservableCollection<PropertyData>();
                foreach (PropertyData tempP in figureGroup.PropertyList)
                {
                    bool b = false;
                    foreach (PropertyData thisP in PropertyList)
                    {
                        if (thisP.Name.SystemName == tempP.Name.SystemName)
                        {
                            temps.Add(thisP);
                            b = true;
                            break;
                        }
                    }
                    if (!b)
                        temps.Add(tempP);
                }
                // Assigning a new list leaves the registered group's own list untouched.
                figureGroup.PropertyList = temps;
            }
            return figureGroup;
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
                // Change events fire when the value differs, and on any assignment while _name is
                // null.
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
                // Reference comparison: a different list object raises events even with equal
                // contents.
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
        public virtual FigureGroupOverrideData Clone()
        {
            // Shallow copy: lists and fill are shared with the original.
            return (FigureGroupOverrideData)MemberwiseClone();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FigureGroupOverrideData()
            : base()
        {
            // Created empty so SetDatas can append without null checks. GetFigure's Count checks
            // also rely on these lists being non-null.
            _propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("PropertyList", this);
            _visibleList = new ObservableCollection<bool>();
            OnAfterPropertyChanged("VisibleList", this);
            _fillPattern = new FillPatternData();
            OnAfterPropertyChanged("FillPattern", this);
        }
    }
}
