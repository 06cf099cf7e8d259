/*
 * Reads a multi-point line record into a list of points plus color, width, type and end-shape
 * settings, then turns it into a chain of Line objects. SetDatas gathers coordinate pieces into a
 * temporary dictionary keyed by a suffix of each property name, so the parts that share a key end
 * up in one PointData. It then copies those points into PointList, sorted by key when there are
 * more than two. ToObjects walks PointList pairwise and gives every segment the same color,
 * thickness and line type. SetDatas must run before ToObjects, because ToObjects reads only the
 * stored fields.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Serialized as PathData; the owner display mode and part ID that SetDatas fills are
    /// properties of the base class.
    /// </summary>
    [DataContract(Name = "PathData")]
    public class PathData : AbstractGeometryData
    {
        /// <summary>
        /// Holds the result of ColorHelper.ToColor; ToObjects adds 0xFF000000 before assigning it
        /// to each line.
        /// </summary>
        private uint lineColor;

        /// <summary>
        /// Kept as text and parsed with int.Parse in ToObjects, so it must hold an integer by the
        /// time lines are built.
        /// </summary>
        private string lineType;

        private string startLineShape;
        
        private string endLineShape;

        /// <summary>
        /// Integer width code from ROTATION.LINE.LINEWIDTH, stored as a double; ToObjects gives a
        /// specific thickness only to 1, 2 and 3.
        /// </summary>
        private double lineWidth;

        /// <summary>
        /// Ordered vertices; each adjacent pair becomes one Line in ToObjects.
        /// </summary>
        private ObservableCollection<PointData> pointList = new ObservableCollection<PointData>();

        /// <summary>
        /// Uses the same gating as LabelData: a property list with fewer than two entries is
        /// ignored, and the entry that shares the parent's record is skipped. A parse failure is
        /// reported with the parent's type name, and an unknown name is reported with the parent's
        /// record.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    // Collects points by key, so the coordinate parts of one point, which arrive
                    // as separate properties, build up in the same PointData.
                    Dictionary<string, PointData> pointDic = new Dictionary<string, PointData>();
                    foreach (ParsecData item in data.Propertys)
                    {
                        if (data.GetRecord() != item.GetRecord())
                        {
                            string typeName = item.GetTypeName();
                            // Every name that starts with LOCATION lands here. The rest of the
                            // name becomes the key, and the value is stored as X, or as X_Frac
                            // when the rest contains _FRAC, with the key cut before _FRAC.
                            // Example: "LOCATION5" sets X of key "5", and "LOCATION5_FRAC" sets
                            // X_Frac of the same key.
                            if (typeName.IndexOf("LOCATION") == 0)
                            {
                                string title = typeName.Substring("LOCATION".Length);
                                if (title.IndexOf("_FRAC") != -1)
                                {
                                    title = title.Substring(0, title.IndexOf("_FRAC"));
                                    if (!pointDic.ContainsKey(title))
                                    {
                                        pointDic[title] = new PointData();
                                    }
                                    pointDic[title].X_Frac = item.Data;
                                }
                                else
                                {
                                    if (!pointDic.ContainsKey(title))
                                    {
                                        pointDic[title] = new PointData();
                                    }
                                    pointDic[title].X = item.Data;
                                }
                            }
                            else if (typeName.IndexOf("LOCATION.Y") == 0)
                            {
                                string title = typeName.Substring("LOCATION.Y".Length);
                                if (title.IndexOf("_FRAC") != -1)
                                {
                                    title = title.Substring(0, title.IndexOf("_FRAC"));
                                    if (!pointDic.ContainsKey(title))
                                    {
                                        pointDic[title] = new PointData();
                                    }
                                    pointDic[title].Y_Frac = item.Data;
                                }
                                else
                                {
                                    if (!pointDic.ContainsKey(title))
                                    {
                                        pointDic[title] = new PointData();
                                    }
                                    pointDic[title].Y = item.Data;
                                }
                            }
                            else if (typeName == "LOCATION.X")
                            {
                                string title = "COMMON";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].X = item.Data;
                            }
                            else if (typeName == "LOCATION.X_FRAC")
                            {
                                string title = "COMMON";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].X_Frac = item.Data;
                            }
                            else if (typeName == "LOCATION.Y")
                            {
                                string title = "COMMON";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].Y = item.Data;
                            }
                            else if (typeName == "LOCATION.Y_FRAC")
                            {
                                string title = "COMMON";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].Y_Frac = item.Data;
                            }
                            else if (typeName.Equals("CORNER.X"))
                            {
                                // All four corner parts share the fixed key CORNER, so together
                                // they build one point that sits alongside the numbered ones.
                                string title = "CORNER";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].X = item.Data;
                            }
                            else if (typeName.Equals("CORNER.X_FRAC"))
                            {
                                string title = "CORNER";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].X_Frac = item.Data;
                            }
                            else if (typeName.Equals("CORNER.Y"))
                            {
                                string title = "CORNER";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].Y = item.Data;
                            }
                            else if (typeName.Equals("CORNER.Y_FRAC"))
                            {
                                string title = "CORNER";
                                if (!pointDic.ContainsKey(title))
                                {
                                    pointDic[title] = new PointData();
                                }
                                pointDic[title].Y_Frac = item.Data;
                            }
                            else if (typeName.Equals("ROTATION.LINE.STARTLINESHAPE"))
                            {
                                this.StartLineShape = item.Data;
                            }
                            else if (typeName.Equals("ROTATION.LINE.ENDLINESHAPE"))
                            {
                                this.EndLineShape = item.Data;
                            }
                            else if (typeName.Equals("ROTATION.LINE.LINEWIDTH"))
                            {
                                // Width is parsed as an integer even though LineWidth is a double,
                                // so text such as "1.5" fails and is reported.
                                if (int.TryParse(item.Data, out int thickness)) this.LineWidth = thickness;
                                else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                            else if (typeName.Equals("ROTATION.LINE.COLOR"))
                            {
                                // Colors must parse as unsigned integers; "-1" or an empty value
                                // is reported rather than stored.
                                if (uint.TryParse(item.Data, out uint color)) this.LineColor = ColorHelper.ToColor(color);
                                else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                            else if (typeName.Equals("OWNERDISPLAYMODE"))
                            {
                                if (int.TryParse(item.Data, out int mode)) this.OwernerDisplayMode = mode;
                                else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                            else if (typeName.Equals("OWNERPARTID"))
                            {
                                if (int.TryParse(item.Data, out int partId)) this.OwernerPartID = partId;
                                else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                            else if (string.Equals(typeName, "LINETYPE"))
                            {
                                // Stored unparsed; it is checked as a number only when ToObjects
                                // calls int.Parse.
                                this.LineType = item.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetRecord());
                            }
                        }
                    }
                    // With more than two keys, the points are ordered by GetNumberStringComparison
                    // on their keys; with one or two keys, they are added in the dictionary's
                    // enumeration order without sorting.
                    if (pointDic.Count > 2)
                    {
                        List<string> keyList = pointDic.Keys.ToList();
                        keyList.Sort((a, b) => ProtelFileHelper.GetNumberStringComparison(a, b));
                        foreach (string key in keyList)
                        {
                            // Points are appended to the existing PointList, so calling SetDatas
                            // twice on one instance adds the second set after the first.
                            this.PointList.Add(pointDic[key]);
                        }
                    }
                    else
                    {
                        foreach (string key in pointDic.Keys)
                        {
                            this.PointList.Add(pointDic[key]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Line per consecutive pair of points: four points give three lines (0-1, 1-2,
        /// 2-3), while zero or one point gives an empty list because the loop bound Count - 1 is
        /// then -1 or 0.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> returnList = new List<AbstractData>();
            uint color = this.LineColor + 0xff000000;
            // Any LineWidth other than 1, 2 or 3, including 0, keeps this 0.01 mm default.
            long thickness = UnitConverterD.Mm2Du(0.01);
            if (LineWidth == 1)
            {
                // Widths 1, 2 and 3 map to Inch2Du of 1, 3 and 5 divided by 100, the same
                // divide-by-100 scaling used for the point coordinates.
                thickness = UnitConverterD.Inch2Du(1) / 100;
            }
            else if (LineWidth == 2)
            {
                thickness = UnitConverterD.Inch2Du(3) / 100;
            }
            else if (LineWidth == 3)
            {
                thickness = UnitConverterD.Inch2Du(5) / 100;
            }
            for (int i = 0;i < PointList.Count - 1; i++)
            {
                Line line = new Line();
                PointData start = PointList[i];
                PointData end = PointList[i + 1];
                // Each endpoint is converted on its own, so a shared vertex yields identical end
                // and start coordinates in neighbouring lines.
                line.SharedStartPointX = UnitConverterD.Inch2Du(start.GetPointX()) / 100;
                line.SharedStartPointY = UnitConverterD.Inch2Du(start.GetPointY()) / 100;
                line.SharedEndPointX = UnitConverterD.Inch2Du(end.GetPointX()) / 100;
                line.SharedEndPointY = UnitConverterD.Inch2Du(end.GetPointY()) / 100;
                line.SharedLineColor = color;
                // int.Parse throws for a null, empty or non-numeric LineType, and the exception
                // leaves ToObjects. The round trip back to a string turns text such as "02" into
                // "2" before ToEnum.
                line.SharedLineType = int.Parse(this.LineType).ToString().ToEnum();
                line.SharedThickness = thickness;
                returnList.Add(line);
            }
            return returnList;
        }

        public PathData()
        {
            OnAfterPropertyChanged("PathData", this);
        }

        [DataMember]
        public uint LineColor
        {
            get
            {
                return this.lineColor;
            }
            set
            {
                // Plain uint comparison: reassigning the same color raises no notifications.
                if (this.lineColor.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("LineColor", this);
                this.lineColor = value;
                this.OnAfterPropertyChanged("LineColor", this);
            }
        }

        [DataMember]
        public string LineType
        {
            get
            {
                return this.lineType;
            }
            set
            {
                // A null current value never matches, so the first assignment always raises both
                // notifications, even when the value assigned is null.
                if (this.lineType != null && this.lineType.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("LineType", this);
                this.lineType = value;
                this.OnAfterPropertyChanged("LineType", this);
            }
        }

        [DataMember]
        public string StartLineShape
        {
            get
            {
                return this.startLineShape;
            }
            set
            {
                if (this.startLineShape != null && this.startLineShape.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("StartLineShape", this);
                this.startLineShape = value;
                this.OnAfterPropertyChanged("StartLineShape", this);
            }
        }

        [DataMember]
        public string EndLineShape
        {
            get
            {
                return this.endLineShape;
            }
            set
            {
                if (this.endLineShape != null && this.endLineShape.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("EndLineShape", this);
                this.endLineShape = value;
                this.OnAfterPropertyChanged("EndLineShape", this);
            }
        }

        [DataMember]
        public double LineWidth
        {
            get
            {
                return this.lineWidth;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, unlike ==, so a repeated NaN
                // assignment is also skipped.
                if (this.lineWidth.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("LineWidth", this);
                this.lineWidth = value;
                this.OnAfterPropertyChanged("LineWidth", this);
            }
        }

        [DataMember]
        public ObservableCollection<PointData> PointList
        {
            get
            {
                return this.pointList;
            }
            set
            {
                // ObservableCollection does not override Equals, so only assigning the same
                // instance is skipped; a different collection with equal contents still replaces
                // it and raises notifications.
                if (this.pointList != null && this.pointList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("PointList", this);
                this.pointList = value;
                this.OnAfterPropertyChanged("PointList", this);
            }
        }

        public virtual PathData Clone()
        {
            // Shallow copy: the clone shares the PointList collection and its PointData objects,
            // so adding a point to one path's list changes the other's.
            return (PathData)this.MemberwiseClone();
        }
    }
}
