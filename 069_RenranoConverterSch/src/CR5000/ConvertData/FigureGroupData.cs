/*
 * Holds the drawing attributes of a named figure group: colour, corner and end settings, text
 * height, path width, fill pattern, visibility flags and extra properties. SetDatas parses them
 * from a ParsecData node and sends each child to an attribute by its type name. ToObjects produces
 * no drawable output. Instead it registers the group under its Name in the shared
 * CR5000FileHelper.Instance.FigureGroup dictionary, where FigureData.GetFigure looks it up when
 * styling figures. GetFont and GetTextSize derive text settings from the parsed values. Every
 * setter raises before and after change notifications keyed by a constant from THGEAGCDLCBSJJCA.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// 図形属性
    /// </summary>
    [DataContract(Name = "FigureGroupData")]
    public class FigureGroupData : AbstractParsecData
    {
        /// <summary>
        /// 名前
        /// </summary>
        private string mName;

        /// <summary>
        /// 名前
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return this.mName; }
            set
            {
                // A null current value always counts as a change, so assigning null again still
                // raises both notifications; otherwise string equality decides.
                if (this.mName == null || !this.mName.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.FNGMCELFLNDDNFNO, this);
                    this.mName = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.FNGMCELFLNDDNFNO, this);
                }
            }
        }

        /// <summary>
        /// 線色
        /// </summary>
        private uint mColor;

        /// <summary>
        /// 線色
        /// </summary>
        [DataMember]
        public uint Color
        {
            get { return this.mColor; }
            set
            {
                // A uint compares by value, so setting the same colour again raises no
                // notifications.
                if (this.mColor != value)
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.PEBOBLHNLPAPPEED, this);
                    this.mColor = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.PEBOBLHNLPAPPEED, this);
                }
            }
        }

        /// <summary>
        /// 角設定
        /// </summary>
        private string mCornerType;

        /// <summary>
        /// 角設定
        /// </summary>
        [DataMember]
        public string CornerType
        {
            get { return this.mCornerType; }
            set
            {
                if (this.mCornerType == null || !this.mCornerType.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.LNDBFBBIPGMFDABB, this);
                    this.mCornerType = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.LNDBFBBIPGMFDABB, this);
                }
            }
        }

        /// <summary>
        /// 始点終点設定
        /// </summary>
        private string mEndType;

        /// <summary>
        /// 始点終点設定
        /// </summary>
        [DataMember]
        public string EndType
        {
            get { return this.mEndType; }
            set
            {
                if (this.mEndType == null || !this.mEndType.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.JLCNDJDKCLHFEJJ, this);
                    this.mEndType = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.JLCNDJDKCLHFEJJ, this);
                }
            }
        }

        /// <summary>
        /// テキスト高さ
        /// </summary>
        private int mTextHeight;

        /// <summary>
        /// テキスト高さ
        /// </summary>
        [DataMember]
        public int TextHeight
        {
            get { return this.mTextHeight; }
            set
            {
                if (this.mTextHeight != value)
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.MIMMCCJHLHBKPMKM, this);
                    this.mTextHeight = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.MIMMCCJHLHBKPMKM, this);
                }
            }
        }

        /// <summary>
        /// パス幅
        /// </summary>
        private long mPathWidth;

        /// <summary>
        /// パス幅
        /// </summary>
        [DataMember]
        public long PathWidth
        {
            get { return this.mPathWidth; }
            set
            {
                // FigureData.ToObjects multiplies this value by the helper's PointZoom before it
                // converts it to a line width.
                if (this.mPathWidth != value)
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.BLABPJDIPDHIFGLO, this);
                    this.mPathWidth = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.BLABPJDIPDHIFGLO, this);
                }
            }
        }

        /// <summary>
        /// フィル属性
        /// </summary>
        private FillPatternData mFillPattern;

        /// <summary>
        /// フィル属性
        /// </summary>
        [DataMember]
        public FillPatternData FillPattern
        {
            get { return this.mFillPattern; }
            set
            {
                if (this.mFillPattern == null || !this.mFillPattern.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.PBOMLABJGDIPJKKO, this);
                    this.mFillPattern = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.PBOMLABJGDIPJKKO, this);
                }
            }
        }

        /// <summary>
        /// 可視フラグリスト
        /// </summary>
        private ObservableCollection<bool> mVisibleList;

        /// <summary>
        /// 可視フラグリスト
        /// </summary>
        [DataMember]
        public ObservableCollection<bool> VisibleList
        {
            get { return this.mVisibleList; }
            set
            {
                // This compares references, so replacing the list with another instance always
                // notifies. Items that SetDatas adds to the existing list raise none of these
                // property notifications.
                if (this.mVisibleList == null || !this.mVisibleList.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.PFBBCKDMLDLGKNKG, this);
                    this.mVisibleList = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.PFBBCKDMLDLGKNKG, this);
                }
            }
        }

        /// <summary>
        /// 属性リスト
        /// </summary>
        private ObservableCollection<PropertyData> mPropertyList;

        /// <summary>
        /// 属性リスト
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return this.mPropertyList; }
            set
            {
                if (this.mPropertyList == null || !this.mPropertyList.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.ENKGPGICBNFBNODA, this);
                    this.mPropertyList = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.ENKGPGICBNFBNODA, this);
                }
            }
        }

        /// <summary>
        /// Sends each child node to one attribute by its type name. Children whose type matches
        /// none of the known names are converted and kept as PropertyData. Errors are recorded
        /// through CommandCheck.Instance.SetErrorCommand with the node's type name, and parsing
        /// goes on with the next child. The list attributes are appended to, so repeated calls add
        /// up.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.Name = data.Propertys[1].Data;
                }

                foreach (ParsecData check in data.Propertys)
                {
                    string type = check.GetTypeName();
                    // Skips children of the node's own type and any child whose Data equals Name.
                    // While Name is null, a child whose Data is null also matches and is skipped.
                    if (type == data.GetTypeName() || this.Name == check.Data)
                    {
                        continue;
                    }

                    if (string.Equals(type, THGEAGCDLCBSJJCA.LLBBGCGPIHEHCKDN))
                    {
                        // At least four children are needed so that indices 1 to 3 exist. A node
                        // with fewer is reported the same way, and Color keeps its earlier value.
                        if (check.Propertys != null && check.Propertys.Count > 3
                            && int.TryParse(check.Propertys[1].Data, out int r)
                            && int.TryParse(check.Propertys[2].Data, out int g)
                            && int.TryParse(check.Propertys[3].Data, out int b))
                        {
                            // The r, g and b components are on a 0–100 scale. Non-numeric text is
                            // reported as an error.
                            // Each component is scaled to 0–255 by ×2.55, rounding up, and packed
                            // as opaque ARGB. For example, 100,50,0 gives 255,128,0, which is
                            // 0xFFFF8000.
                            var color = 0xff00_0000 + (Math.Ceiling(r * 2.55) * 256d + Math.Ceiling(g * 2.55)) * 256d + Math.Ceiling(b * 2.55);
                            // With components in the 0 to 100 range, the sum is a whole number, so
                            // the conversion to uint does not round.
                            this.Color = Convert.ToUInt32(color);
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                            continue;
                        }
                    }
                    else if (string.Equals(type, THGEAGCDLCBSJJCA.ABNIKDPEGGMPFLID))
                    {
                        if (check.Propertys != null && check.Propertys.Count > 1)
                        {
                            // Index 1 holds the value. It is stored even when empty and is then
                            // reported below.
                            this.CornerType = check.Propertys[1].Data;
                        }

                        // A child too short to read keeps any earlier CornerType and is reported
                        // only if that value is empty.
                        if (string.IsNullOrEmpty(this.CornerType))
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                            continue;
                        }

                        continue;
                    }
                    else if (string.Equals(type, THGEAGCDLCBSJJCA.LCJMLFABGPLILKKM))
                    {
                        // The same rule as the corner setting: an empty value is stored and then
                        // reported, and a short child keeps the earlier EndType.
                        if (check.Propertys != null && check.Propertys.Count > 1)
                        {
                            this.EndType = check.Propertys[1].Data;
                        }

                        if (string.IsNullOrEmpty(this.EndType))
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                            continue;
                        }

                        continue;
                    }
                    else if (string.Equals(type, THGEAGCDLCBSJJCA.HCEIGGIOMICMGJPJ))
                    {
                        // A missing value and non-integer text are both reported, and TextHeight
                        // then keeps its earlier value.
                        if (check.Propertys != null && check.Propertys.Count > 1)
                        {
                            if (int.TryParse(check.Propertys[1].Data, out int result))
                            {
                                this.TextHeight = result;
                                continue;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                                continue;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                            continue;
                        }
                    }
                    else if (string.Equals(type, THGEAGCDLCBSJJCA.EJGCLBKIMCOKAEDM))
                    {
                        if (check.Propertys != null && check.Propertys.Count > 1)
                        {
                            // The text is parsed as an int even though PathWidth is a long, so
                            // text outside the int range is reported instead of stored.
                            if (int.TryParse(check.Propertys[1].Data, out int result))
                            {
                                this.PathWidth = result;
                                continue;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                                continue;
                            }
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                            continue;
                        }
                    }
                    else if (string.Equals(type, THGEAGCDLCBSJJCA.NBHAMKDPMHHIDKFJ))
                    {
                        // The command registered for this type builds the pattern. A result of any
                        // other type becomes null through the as cast and is reported, which
                        // leaves the pattern created by the constructor in place.
                        var fillp = ParsecData.Commands[type].Excecute(check, data.GetTypeName()) as FillPatternData;
                        if (fillp != null)
                        {
                            this.FillPattern = fillp;
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                            continue;
                        }
                    }
                    else if (string.Equals(type, THGEAGCDLCBSJJCA.ECEHNMLAOCACIGKN))
                    {
                        // Flags from BooleanHelper.GetBoolean are appended to the list and do not
                        // replace it.
                        foreach (var val in BooleanHelper.GetBoolean(check))
                        {
                            this.VisibleList.Add(val);
                        }

                        // When no flag was read and none was stored before, one true flag is added
                        // instead of leaving the list empty; flags from an earlier child prevent
                        // this.
                        if (this.VisibleList.Count == 0)
                        {
                            this.VisibleList.Add(true);
                        }

                        continue;
                    }

                    // Unrecognised children go through the generic conversion. Each PropertyData
                    // result is kept and each other result is reported, so one child can do both.
                    foreach (var prop in check.ToConvertData(data.GetTypeName()))
                    {
                        if (prop is PropertyData)
                        {
                            this.PropertyList.Add((PropertyData)prop);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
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
        /// Produces no drawable objects. It records the group in the shared dictionary under its
        /// Name. The first group with a given name stays, and later ones with that name are
        /// ignored; an unnamed group is never recorded.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            if (!string.IsNullOrEmpty(this.Name))
            {
                if (!CR5000FileHelper.Instance.FigureGroup.ContainsKey(this.Name))
                {
                    CR5000FileHelper.Instance.FigureGroup[this.Name] = this;
                }
            }

            return new List<AbstractData>();
        }

        public string GetFont()
        {
            // Returns the text of the first property, in list order, whose lowercased SystemName
            // contains HPPCNDEEIMPPKHEB. When no property matches, the constant GBHLGPOFHADNIFND
            // is returned.
            foreach (var property in this.PropertyList)
            {
                if (property.Name.SystemName.ToLower().Contains(THGEAGCDLCBSJJCA.HPPCNDEEIMPPKHEB))
                {
                    return property.Text.GetString();
                }
            }

            return THGEAGCDLCBSJJCA.GBHLGPOFHADNIFND;
        }

        /// <summary>
        /// Negative heights also round away from zero, so -1500 gives -5, and a height of 0 gives
        /// 0.
        /// </summary>
        public double GetTextSize()
        {
            // The multiply and divide are done in decimal before rounding half away from zero.
            // For example, 1500 gives 4500/1000 = 4.5, which rounds to 5.
            return (double)Math.Round((decimal)this.TextHeight * 3 / 1000, 0, MidpointRounding.AwayFromZero);
        }

        public FigureGroupData()
        {
            // All three members are created up front because SetDatas adds to PropertyList and
            // VisibleList without null checks. FigureData.ToObjects also reads
            // FillPattern.FilledList from a default group. Name and the corner and end strings
            // stay null, and the numeric fields stay zero.
            this.mPropertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.ENKGPGICBNFBNODA, this);
            this.mVisibleList = new ObservableCollection<bool>();
            this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.PFBBCKDMLDLGKNKG, this);
            this.mFillPattern = new FillPatternData();
            this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.PBOMLABJGDIPJKKO, this);
        }

        public virtual FigureGroupData Clone()
        {
            // MemberwiseClone is shallow: the copy shares PropertyList, VisibleList and
            // FillPattern with the original, and the instance already registered in FigureGroup is
            // not replaced by the copy.
            return (FigureGroupData)this.MemberwiseClone();
        }
    }
}
