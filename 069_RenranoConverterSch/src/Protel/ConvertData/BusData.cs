/*
 * Represents a multi-vertex bus line and converts it into one bus segment per consecutive pair of
 * vertices. SetDatas groups the numbered LOCATION properties into PointData vertices and orders
 * them. ToObjects maps the line width code to a width and emits the segments, and IsHitPoint tests
 * whether a point lies on a vertex or a segment. SetNetName walks the vertices against the net
 * list held by the shared ProtelFileHelper instance and joins, merges or creates nets, so it
 * changes that shared list and relies on the vertices already being loaded.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    [DataContract(Name = "BusData")]
    public class BusData : AbstractNetData
    {
        private string _BusName;
        private string _NetName;
        private uint _LineColor;
        private double _LineWidth;
        /// <summary>
        /// Vertex order matters: ToObjects, IsHitPoint and SetNetName all treat neighbours in this
        /// list as segment endpoints.
        /// </summary>
        private ObservableCollection<PointData> _PointList;
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // Maps the suffix after LOCATION.X or LOCATION.Y to the vertex it describes, so
                // the X and Y entries for one vertex land in one PointData whatever order they
                // arrive in.
                Dictionary<string, PointData> dictionary = new Dictionary<string, PointData>();
                foreach (ParsecData current in data.Propertys)
                {
                    if (data.GetRecord() != current.GetRecord())
                    {
                        string typeName = current.GetTypeName();
                        if (typeName.IndexOf("LOCATION.X") == 0)
                        {
                            // For LOCATION.X3 the suffix is 3 and the value goes to X; for a name
                            // like LOCATION.X3KIND the suffix is cut before KIND, giving 3 again,
                            // and the value goes to X_Frac of that same vertex.
                            string text = typeName.Substring("LOCATION.X".Length);
                            if (text.IndexOf("KIND") != -1)
                            {
                                text = text.Substring(0, text.IndexOf("KIND"));
                                if (!dictionary.ContainsKey(text))
                                {
                                    dictionary[text] = new PointData();
                                }
                                dictionary[text].X_Frac = current.Data;
                            }
                            else
                            {
                                if (!dictionary.ContainsKey(text))
                                {
                                    dictionary[text] = new PointData();
                                }
                                dictionary[text].X = current.Data;
                            }
                        }
                        else if (typeName.IndexOf("LOCATION.Y") == 0)
                        {
                            // Mirrors the X branch, filling Y or Y_Frac of the vertex with the
                            // same suffix.
                            string text = typeName.Substring("LOCATION.Y".Length);
                            if (text.IndexOf("KIND") != -1)
                            {
                                text = text.Substring(0, text.IndexOf("KIND"));
                                if (!dictionary.ContainsKey(text))
                                {
                                    dictionary[text] = new PointData();
                                }
                                dictionary[text].Y_Frac = current.Data;
                            }
                            else
                            {
                                if (!dictionary.ContainsKey(text))
                                {
                                    dictionary[text] = new PointData();
                                }
                                dictionary[text].Y = current.Data;
                            }
                        }
                        else if (string.Equals(typeName, "LINEWIDTH"))
                        {
                            int lineWidth;
                            // LINEWIDTH is parsed as an integer code; ToObjects recognizes only 0
                            // to 3.
                            if (int.TryParse(current.Data, out lineWidth))
                            {
                                this.LineWidth = lineWidth;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, "LINECOLOR"))
                        {
                            uint lineColor;
                            if (uint.TryParse(current.Data, out lineColor))
                            {
                                this.LineColor = ColorHelper.ToColor(lineColor);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // Any other property is reported through CommandCheck and otherwise
                            // ignored.
                            CommandCheck.Instance.SetErrorCommand(current, data.GetRecord());
                        }
                    }
                }
                // With more than two vertices, suffixes are sorted by their numeric value when
                // both parse as numbers; with two or fewer, dictionary order is used.
                if (dictionary.Count > 2)
                {
                    // CompareSuffix gives numeric order, so vertex 10 comes after vertex 9 instead
                    // of between 1 and 2.
                    List<string> list = Enumerable.ToList<string>(dictionary.Keys);
                    list.Sort(CompareSuffix);
                    foreach (string key in list)
                    {
                        this.PointList.Add(dictionary[key]);
                    }
                    // Returning here skips the unsorted loop below, so each vertex is added once.
                    return;
                }
                foreach (string key in dictionary.Keys)
                {
                    this.PointList.Add(dictionary[key]);
                }
            }
        }
        /// <summary>
        /// When both suffixes parse as integers they compare numerically, so 2 precedes 10;
        /// otherwise culture-sensitive string comparison applies, under which 10 precedes 2.
        /// </summary>
        private static int CompareSuffix(string a, string b)
        {
            int na, nb;
            if (int.TryParse(a, out na) && int.TryParse(b, out nb))
            {
                return na.CompareTo(nb);
            }
            return string.Compare(a, b);
        }
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> list = new List<AbstractData>();
            // N vertices give N-1 segments; with zero or one vertex the list comes back empty.
            for (int index = 0; index < this.PointList.Count - 1; index++)
            {
                // Width codes: 0 maps to Mm2Du(2.0), and 1, 2 and 3 map to Inch2Du of 3, 5 and 7
                // divided by 100; any other value leaves the width at zero.
                long width = 0L;
                if (this.LineWidth == 0.0)
                {
                    width = UnitConverterD.Mm2Du(2.0);
                }
                else if (this.LineWidth == 1.0)
                {
                    width = UnitConverterD.Inch2Du(3.0) / 100L;
                }
                else if (this.LineWidth == 2.0)
                {
                    width = UnitConverterD.Inch2Du(5.0) / 100L;
                }
                else if (this.LineWidth == 3.0)
                {
                    width = UnitConverterD.Inch2Du(7.0) / 100L;
                }
                // The constructor receives the line style, color and width; its endpoint arguments
                // are zero, and the shared endpoint properties are set next.
                Renrano.Data.Bus bus = new Renrano.Data.Bus(LineType.Solid, this.LineColor, width, 0L, 0L, 0L, 0L);
                PointData pointData = this.PointList[index];
                PointData pointData2 = this.PointList[index + 1];
                bus.SharedStartPointX = UnitConverterD.Inch2Du(pointData.GetPointX()) / 100L;
                bus.SharedStartPointY = UnitConverterD.Inch2Du(pointData.GetPointY()) / 100L;
                bus.SharedEndPointX = UnitConverterD.Inch2Du(pointData2.GetPointX()) / 100L;
                bus.SharedEndPointY = UnitConverterD.Inch2Du(pointData2.GetPointY()) / 100L;
                list.Add(bus);
            }
            return list;
        }
        /// <summary>
        /// Returns true when the point equals any vertex or lies strictly between the two endpoints
        /// of a segment and on its line.
        /// </summary>
        public bool IsHitPoint(PointData point)
        {
            foreach (PointData current in this.PointList)
            {
                if (current.PointEquals(point))
                {
                    return true;
                }
            }
            double pointX = point.GetPointX();
            double pointY = point.GetPointY();
            // Each segment is checked by its shape: vertical and horizontal ones by a strict range
            // test on the other axis, others by the slope test.
            for (int i = 0; i < this.PointList.Count - 1; i++)
            {
                PointData pointData = this.PointList[i];
                PointData pointData2 = this.PointList[i + 1];
                if (point.PointEquals(pointData) || point.PointEquals(pointData2))
                {
                    return true;
                }
                double pointX2 = pointData.GetPointX();
                double pointY2 = pointData.GetPointY();
                double pointX3 = pointData2.GetPointX();
                double pointY3 = pointData2.GetPointY();
                if (pointX2 == pointX && pointX == pointX3)
                {
                    if (pointY2 < pointY && pointY < pointY3)
                    {
                        return true;
                    }
                    if (pointY3 < pointY && pointY < pointY2)
                    {
                        return true;
                    }
                }
                else if (pointY2 == pointY && pointY == pointY3)
                {
                    if (pointX2 < pointX && pointX < pointX3)
                    {
                        return true;
                    }
                    if (pointX3 < pointX && pointX < pointX2)
                    {
                        return true;
                    }
                }
                else if ((pointY2 - pointY < 0.0) == (pointY - pointY3 < 0.0) && (pointX2 - pointX < 0.0) == (pointX - pointX3 < 0.0))
                {
                    // Slopes are dx/dy in floating point and compared exactly; in the example all
                    // three are 2, so the point is a hit. A zero denominator yields infinity or
                    // NaN rather than an exception, and NaN never compares equal.
                    double slope = (pointX2 - pointX3) / (pointY2 - pointY3);
                    double slopeFromStart = (pointX2 - pointX) / (pointY2 - pointY);
                    double slopeToEnd = (pointX - pointX3) / (pointY - pointY3);
                    if (slopeFromStart == slopeToEnd && slopeFromStart == slope && slopeToEnd == slope)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Attaches this bus to a net in the shared list, considering only nets that have no signal
        /// wires.
        /// </summary>
        public override void SetNetName()
        {
            NetData netData = null;
            // netData carries across vertices: the first net hit by any vertex or segment receives
            // this bus, and every other net hit later is merged into it.
            for (int i = 0; i < this.PointList.Count; i++)
            {
                PointData pointData = this.PointList[i];
                PointData pointData2 = null;
                if (i + 1 < this.PointList.Count)
                {
                    pointData2 = this.PointList[i + 1];
                }
                PointData end = pointData2;
                HashSet<NetData> hashSet = new HashSet<NetData>();
                foreach (NetData current in ProtelFileHelper.Instance.NetDataList)
                {
                    if (current.SignalWireList.Count <= 0)
                    {
                        // When the vertex has a successor, the whole segment is tested with
                        // IsHitPath; for the last vertex, or when the path misses, the vertex
                        // alone is tested with IsHitPoint2Bus.
                        if (end != null && current.IsHitPath(pointData, end))
                        {
                            if (netData == null)
                            {
                                netData = current;
                                netData.AddBus(this);
                            }
                            else if (netData != current)
                            {
                                // A second, different net is merged into the first through AddList
                                // and queued for removal from the shared list.
                                netData.AddList(current);
                                hashSet.Add(current);
                            }
                        }
                        else
                        {
                            if (current.IsHitPoint2Bus(pointData))
                            {
                                if (netData == null)
                                {
                                    netData = current;
                                    netData.AddBus(this);
                                }
                                else if (netData != current)
                                {
                                    netData.AddList(current);
                                    hashSet.Add(current);
                                }
                            }
                        }
                    }
                }
                // Removal waits until the scan of NetDataList for this vertex is over, so the list
                // is not changed while it is being enumerated; merged nets are gone before the
                // next vertex is checked.
                foreach (NetData current2 in hashSet)
                {
                    ProtelFileHelper.Instance.NetDataList.Remove(current2);
                }
            }
            // When no net matched, a new one is created with this bus's NetName, or with a
            // generated name from GetSigUnConnectNumber when NetName is null or empty, and is
            // appended to the shared list.
            if (netData == null)
            {
                netData = new NetData();
                netData.AddBus(this);
                if (string.IsNullOrEmpty(this.NetName))
                {
                    netData.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
                }
                else
                {
                    netData.NetName = this.NetName;
                }
                ProtelFileHelper.Instance.NetDataList.Add(netData);
            }
        }
        /// <summary>
        /// Returns a new list, so callers may add or remove entries without touching PointList, but
        /// the PointData objects in it are the same instances.
        /// </summary>
        public override List<PointData> GetConnectPoints()
        {
            List<PointData> list = new List<PointData>();
            list.AddRange(this.PointList);
            return list;
        }
        public BusData()
        {
            // Created here so SetDatas can add vertices without a null check.
            this._PointList = new ObservableCollection<PointData>();
            base.OnAfterPropertyChanged("BusData", this);
        }
        [DataMember]
        public string BusName
        {
            get
            {
                return this._BusName;
            }
            set
            {
                // A null backing field always takes the assignment path, so setting null over null
                // still notifies; NetName and PointList follow the same rule.
                if (this._BusName == null || !this._BusName.Equals(value))
                {
                    base.OnBeforePropertyChanged("BusName", this);
                    this._BusName = value;
                    base.OnAfterPropertyChanged("BusName", this);
                }
            }
        }
        [DataMember]
        public string NetName
        {
            get
            {
                return this._NetName;
            }
            set
            {
                if (this._NetName == null || !this._NetName.Equals(value))
                {
                    base.OnBeforePropertyChanged("NetName", this);
                    this._NetName = value;
                    base.OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        [DataMember]
        public uint LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                if (!this._LineColor.Equals(value))
                {
                    base.OnBeforePropertyChanged("LineColor", this);
                    this._LineColor = value;
                    base.OnAfterPropertyChanged("LineColor", this);
                }
            }
        }
        [DataMember]
        public double LineWidth
        {
            get
            {
                return this._LineWidth;
            }
            set
            {
                if (!this._LineWidth.Equals(value))
                {
                    base.OnBeforePropertyChanged("LineWidth", this);
                    this._LineWidth = value;
                    base.OnAfterPropertyChanged("LineWidth", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PointData> PointList
        {
            get
            {
                return this._PointList;
            }
            set
            {
                if (this._PointList == null || !this._PointList.Equals(value))
                {
                    base.OnBeforePropertyChanged("PointList", this);
                    this._PointList = value;
                    base.OnAfterPropertyChanged("PointList", this);
                }
            }
        }
        public virtual BusData Clone()
        {
            // Shallow copy: the clone shares PointList with this bus, so adding a vertex to either
            // changes both.
            return (BusData)MemberwiseClone();
        }
    }
}
