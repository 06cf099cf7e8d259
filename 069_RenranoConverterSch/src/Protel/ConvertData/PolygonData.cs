/*
 * Builds a polygon from one parsed record and turns it into a Renrano Polygon. SetDatas sorts the
 * record's properties into numbered LOCATION.Xn/Yn vertex parts, which it gathers per number into
 * PointData objects, and into the line width, colors, fill flag and owner fields. Properties that
 * are unknown or will not parse are reported to CommandCheck. The vertices are then appended to
 * PointList, ordered by number when there are more than two. ToObjects reads PointList and the
 * style properties, converts coordinates and width through UnitConverterD, and returns a single
 * QData.Polygon, or null when there are fewer than two vertices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Renrano.Converter.Sch.Protel.Utility;
using QData = Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// ポリゴンデータ用クラス
    /// </summary>
    [DataContract(Name = "PolygonData")]
    public class PolygonData : AbstractGeometryData
    {
        #region Constructor 

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PolygonData()
        {
            // PointList starts empty rather than null, so SetDatas can append to it directly.
            pointlist = new ObservableCollection<PointData>();
            OnAfterPropertyChanged("PolygonData", this);
        }

        #endregion

        #region Property

        /// <summary>
        /// 線色
        /// </summary>
        private uint linecolor;

        [DataMember]
        public uint LineColor
        {
            get
            {
                return this.linecolor;
            }
            set
            {
                if (this.linecolor == value)
                {
                    return;
                }
                OnBeforePropertyChanged("LineColor", this);
                this.linecolor = value;
                OnAfterPropertyChanged("LineColor", this);
            }
        }

        /// <summary>
        /// 線太さ
        /// </summary>
        private double linewidth;

        /// <summary>
        /// Holds a small index rather than a size; ToObjects maps the values 0 to 3 to a thickness.
        /// </summary>
        [DataMember]
        public double LineWidth
        {
            get
            {
                return this.linewidth;
            }
            set
            {
                if (this.linewidth.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("LineWidth", this);
                this.linewidth = value;
                OnAfterPropertyChanged("LineWidth", this);
            }
        }

        /// <summary>
        /// 内部の色
        /// </summary>
        private uint filledcolor;

        [DataMember]
        public uint FilledColor
        {
            get
            {
                return this.filledcolor;
            }
            set
            {
                if (this.filledcolor == value)
                {
                    return;
                }
                OnBeforePropertyChanged("FilledColor", this);
                this.filledcolor = value;
                OnAfterPropertyChanged("FilledColor", this);
            }
        }

        /// <summary>
        /// 内部を塗りつぶすか
        /// </summary>
        private bool filled;

        [DataMember]
        public bool Filled
        {
            get
            {
                return this.filled;
            }
            set
            {
                if (this.filled == value)
                {
                    return;
                }
                OnBeforePropertyChanged("Filled", this);
                this.filled = value;
                OnAfterPropertyChanged("Filled", this);
            }
        }

       

        /// <summary>
        /// 点リスト
        /// </summary>
        private ObservableCollection<PointData> pointlist;

        [DataMember]
        public ObservableCollection<PointData> PointList
        {
            get
            {
                return this.pointlist;
            }
            set
            {
                // Replacing the collection raises notifications unless the new value equals the
                // current one.
                if (this.pointlist != null && this.pointlist.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("PointList", this);
                this.pointlist = value;
                OnAfterPropertyChanged("PointList", this);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// パースデータからデータを設定する
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // A record with one property or fewer is ignored and nothing is set.
                if (data.Propertys.Count > 1)
                {
                    // Groups parts by the suffix after LOCATION.X or LOCATION.Y. LOCATION.X3,
                    // LOCATION.X3_FRAC, LOCATION.Y3 and LOCATION.Y3_FRAC all fill the point under
                    // key "3", and the first part seen creates that point with "0" defaults.
                    var templist = new Dictionary<string, PointData>();

                    foreach (var item in data.Propertys)
                    {
                        // Properties that share data's own record are skipped.
                        if (data.GetRecord() != item.GetRecord())
                        {
                            var type = item.GetTypeName();
                            // IndexOf returning 0 means the name starts with the prefix; a bare
                            // LOCATION.X gives the key "".
                            if (type.IndexOf("LOCATION.X") == 0)
                            {
                                var num = type.Substring("LOCATION.X".Length);
                                if (num.IndexOf("_FRAC") != -1)
                                {
                                    // Cuts the suffix at _FRAC, so "3_FRAC" becomes "3" and joins
                                    // the same point as LOCATION.X3.
                                    num = num.Substring(0, num.IndexOf("_FRAC"));
                                    if (!templist.ContainsKey(num))
                                    {
                                        templist[num] = new PointData();
                                    }
                                    templist[num].X_Frac = item.Data;
                                }
                                else
                                {
                                    if (!templist.ContainsKey(num))
                                    {
                                        templist[num] = new PointData();
                                    }
                                    templist[num].X = item.Data;
                                }
                            }
                            else if (type.IndexOf("LOCATION.Y") == 0)
                            {
                                var num = type.Substring("LOCATION.Y".Length);
                                if (num.IndexOf("_FRAC") != -1)
                                {
                                    num = num.Substring(0, num.IndexOf("_FRAC"));
                                    if (!templist.ContainsKey(num))
                                    {
                                        templist[num] = new PointData();
                                    }
                                    templist[num].Y_Frac = item.Data;
                                }
                                else
                                {
                                    if (!templist.ContainsKey(num))
                                    {
                                        templist[num] = new PointData();
                                    }
                                    templist[num].Y = item.Data;
                                }
                            }
                            else
                            {
                                switch (type)
                                {
                                    case "LINEWIDTH":
                                        // LINEWIDTH must be a whole number; "1.5" is reported and
                                        // LineWidth is kept.
                                        if (int.TryParse(item.Data, out var x1))
                                        {
                                            LineWidth = x1;
                                        }
                                        else
                                        {
                                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        }
                                        break;
                                    case "COLOR":
                                        if (uint.TryParse(item.Data, out var x2))
                                        {
                                            LineColor = ColorHelper.ToColor(x2);
                                        }
                                        else
                                        {
                                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        }
                                        break;
                                    case "AREACOLOR":
                                        if (uint.TryParse(item.Data, out var x3))
                                        {
                                            FilledColor = ColorHelper.ToColor(x3);
                                        }
                                        else
                                        {
                                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        }
                                        break;
                                    case "ISSOLID":
                                        // Only the exact text "T" turns filling on; any other
                                        // value, including "t", turns it off.
                                        Filled = item.Data == "T";
                                        break;
                                    // UNIONINDEX is accepted without being stored or reported.
                                    case "UNIONINDEX":
                                        break;
                                    case "OWNERPARTDISPLAYMODE":
                                        if (int.TryParse(item.Data, out var x4))
                                        {
                                            OwernerDisplayMode = x4;
                                        }
                                        else
                                        {
                                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        }
                                        break;
                                    case "OWNERPARTID":
                                        if (int.TryParse(item.Data, out var x))
                                        {
                                            OwernerPartID = x;
                                        }
                                        else
                                        {
                                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        }
                                        break;
                                    default:
                                        // Any other property name is reported through
                                        // CommandCheck, and the loop goes on with the next
                                        // property.
                                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        break;
                                }
                            }
                        }
                    }
                    // With three or more points, keys that parse as int are sorted numerically, so
                    // "10" comes after "2". Keys that do not parse are added first, in the
                    // dictionary's enumeration order.
                    if (templist.Count > 2)
                    {
                        var list = new List<int>();
                        var num = 0;
                        foreach (var k in templist.Keys)
                        {
                            if (int.TryParse(k, out num))
                            {
                                list.Add(num);

                            }
                            else
                            {
                                PointList.Add(templist[k.ToString()]);
                            }
                        }

                        list.Sort();
                        foreach (var l in list)
                        {
                            // Each point is looked up again through the number's ToString text.
                            PointList.Add(templist[l.ToString()]);
                        }
                    }
                    else
                    {
                        // With one or two points no sorting is done, and they are added in the
                        // dictionary's enumeration order.
                        foreach (var k in templist.Keys)
                        {
                            // Points are appended, so points already in PointList are kept ahead
                            // of the new ones.
                            PointList.Add(templist[k]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// クラスのリストに変換して返す
        /// </summary>
        /// <returns></returns>
        public override List<QData.AbstractData> ToObjects()
        {
            var count = PointList.Count();
            // Fewer than two vertices gives null rather than an empty list, so callers must handle
            // null.
            if (count < 2) return null;
            var polygon = new QData.Polygon();
            foreach (var point in PointList)
            {
                // Each coordinate goes through Inch2Du and is then divided by 100; for example,
                // 250 gives Inch2Du(250)/100.
                polygon.PointX.Add(UnitConverterD.Inch2Du(point.GetPointX()) / 100);
                polygon.PointY.Add(UnitConverterD.Inch2Du(point.GetPointY()) / 100);
            }

            // 太さ
            if (LineWidth == 0)
            {
                // Width index 0 uses a fixed 0.01 mm, and indexes 1, 2 and 3 pass 1, 3 and 5
                // through Inch2Du and divide by 100. Any other index leaves SharedThickness
                // unassigned here.
                polygon.SharedThickness = UnitConverterD.Mm2Du(0.01);
            }
            else if (LineWidth == 1)
            {
                polygon.SharedThickness = UnitConverterD.Inch2Du(1.0) / 100;
            }
            else if (LineWidth == 2)
            {
                polygon.SharedThickness = UnitConverterD.Inch2Du(3.0) / 100;
            }
            else if (LineWidth == 3)
            {
                polygon.SharedThickness = UnitConverterD.Inch2Du(5.0) / 100;
            }

            // (1)線色
            polygon.SharedLineColor = LineColor + 0xFF000000;

            // (2)線種
            polygon.SharedLineType = LineType.Solid;

            // (3)内部色
            polygon.SharedFilledColor = FilledColor + 0xFF000000;

            // (4)塗りつぶしタイプ
            if (Filled)
            {
                // Filled only chooses the fill type. FilledColor is set either way, with
                // 0xFF000000 added to it as to LineColor; for a color held in the low 24 bits,
                // this sets the top byte to FF.
                polygon.SharedFilledType = FilledType.Fill;
            }
            else
            {
                polygon.SharedFilledType = FilledType.Null;
            }
            // The result always holds exactly one polygon.
            return new List<QData.AbstractData>() { polygon };
        }

        #endregion

        #region Clone
        public virtual PolygonData Clone()
        {
            // The copy is shallow: the clone shares the same PointList collection and its
            // PointData objects, so adding a point through one adds it to both.
            return (PolygonData)MemberwiseClone();
        }
        #endregion
    }
}
