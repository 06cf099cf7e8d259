/*
 * Holds one schematic signal wire as a chain of vertices, with line width, color, style and net
 * name, filled from parsed property records and turned into drawing objects and net membership.
 * SetDatas collects vertex coordinates under a key taken from each property name and appends them
 * to PointList. ToObjects then emits one SignalWire per pair of consecutive vertices, and
 * SetNetName attaches the wire to entries of the shared ProtelFileHelper net list, merging them
 * where needed. Both later steps read PointList, so they produce nothing useful until SetDatas has
 * filled it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Type;
using Renrano.Data;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Serialized through the data contract; every public property marked DataMember is persisted
    /// and raises before/after change notifications only when its value changes.
    /// </summary>
    [DataContract(Name = "SignalWireData")]
    public class SignalWireData : AbstractNetData
    {
        /// <summary>
        /// Reads the child properties of one parsed record, building vertices from coordinate
        /// properties and setting width, color and style; unknown or unparsable children are
        /// reported to CommandCheck rather than thrown.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A record with no child list leaves the wire untouched.
            var childData = data.Propertys;
            if (childData == null)
            {
                return;
            }

            // With zero or one child property nothing is read at all, so PointList stays as it
            // was.
            if (data.Propertys.Count > 1)
            {
                // Maps a vertex key to its point so that the whole and fractional X and Y parts,
                // which arrive as separate properties, end up on the same PointData.
                var indexDict = new Dictionary<string, PointData>();
                foreach (var child in data.Propertys)
                {
                    // Only children belonging to the same record as the parent are read; children
                    // from any other record are skipped silently, without an error report.
                    if (data.GetRecord() != child.GetRecord())
                    {
                        continue;
                    }

                    var cName = child.GetTypeName();
                    if (String.Equals(cName, PropertyConstants.VerticesXUnit))
                    {
                        // The key is the part of the property name before the X marker; every
                        // exact-match branch below derives its key the same way, using the Y
                        // marker for Y properties.
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.X));
                        if (!indexDict.ContainsKey(index))
                        {
                            // A point is created the first time any of its four parts is seen, so
                            // its parts may arrive in any order.
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].X = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VerticesXMil))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.X));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].X_Frac = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VerticesYUnit))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.Y));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].Y = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VerticesYMil))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.Y));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].Y_Frac = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VertexXUnitFix))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.X));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].X = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VertexXMilFix))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.X));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].X_Frac = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VertexYUnitFix))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.Y));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].Y = child.Data;
                    }
                    else if (String.Equals(cName, PropertyConstants.VertexYMilFix))
                    {
                        string index = cName.Substring(0, cName.IndexOf(PropertyConstants.Y));
                        if (!indexDict.ContainsKey(index))
                        {
                            indexDict[index] = new PointData();
                        }

                        indexDict[index].Y_Frac = child.Data;
                    }
                    else if (cName.IndexOf(PropertyConstants.XHead) == 0)
                    {
                        // For names starting with the X prefix, the key is the rest of the name.
                        // If the rest contains the UFix marker, the key is cut before it and the
                        // value is the fractional part; for example, prefix + "3" sets X of key
                        // "3", and prefix + "3" + UFix sets X_Frac of the same key.
                        string index = cName.Substring(PropertyConstants.XHead.Length);
                        if (index.IndexOf(PropertyConstants.UFix) != -1)
                        {
                            index = index.Substring(0, index.IndexOf(PropertyConstants.UFix));
                            if (!indexDict.ContainsKey(index))
                            {
                                indexDict[index] = new PointData();
                            }

                            indexDict[index].X_Frac = child.Data;
                        }
                        else
                        {
                            if (!indexDict.ContainsKey(index))
                            {
                                indexDict[index] = new PointData();
                            }

                            indexDict[index].X = child.Data;
                        }
                    }
                    else if (cName.IndexOf(PropertyConstants.YHead) == 0)
                    {
                        // Same scheme as the X-prefix branch, filling Y or Y_Frac.
                        string index = cName.Substring(PropertyConstants.YHead.Length);
                        if (index.IndexOf(PropertyConstants.UFix) != -1)
                        {
                            index = index.Substring(0, index.IndexOf(PropertyConstants.UFix));
                            if (!indexDict.ContainsKey(index))
                            {
                                indexDict[index] = new PointData();
                            }

                            indexDict[index].Y_Frac = child.Data;
                        }
                        else
                        {
                            if (!indexDict.ContainsKey(index))
                            {
                                indexDict[index] = new PointData();
                            }

                            indexDict[index].Y = child.Data;
                        }
                    }
                    else if (String.Equals(cName, PropertyConstants.LineWidth))
                    {
                        int lineWidth;
                        // A width that is not an integer is reported against the parent's type
                        // name and skipped, leaving the previous LineWidth in place.
                        if (!Int32.TryParse(child.Data, out lineWidth))
                        {
                            CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                            continue;
                        }
                        LineWidth = lineWidth;
                    }
                    else if (String.Equals(cName, PropertyConstants.LineColor))
                    {
                        uint tmp;
                        // The color must parse as an unsigned 32-bit number; ColorHelper.ToColor
                        // converts it before it is stored in LineColor.
                        if (!UInt32.TryParse(child.Data, out tmp))
                        {
                            CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                            continue;
                        }
                        LineColor = ColorHelper.ToColor(tmp);
                    }
                    else if (String.Equals(cName, PropertyConstants.LineStyle))
                    {
                        LineType = child.Data;
                    }
                    else
                    {
                        // Any other property name is reported against the parent's record rather
                        // than its type name.
                        CommandCheck.Instance.SetErrorCommand(child, data.GetRecord());
                    }
                }
                // With more than two vertices, numeric keys are sorted by value, so "2" comes
                // before "10"; any other keys follow, sorted as strings.
                if (indexDict.Count > 2)
                {
                    var keys = indexDict.Keys.ToList();
                    keys.Sort((a, b) =>
                    {
                        int na, nb;
                        bool pa = Int32.TryParse(a, out na);
                        bool pb = Int32.TryParse(b, out nb);
                        if (pa && pb) return na.CompareTo(nb);
                        if (pa != pb) return pa ? -1 : 1;
                        return String.Compare(a, b);
                    });
                    foreach (var index in keys)
                    {
                        PointList.Add(indexDict[index]);
                    }
                }
                else
                {
                    // With one or two keys no sort is done, and points are appended in the
                    // dictionary's enumeration order.
                    foreach (var index in indexDict.Keys)
                    {
                        PointList.Add(indexDict[index]);
                    }
                }
            }
        }
    
        /// <summary>
        /// Converts the vertex chain into drawable segments that share one style, color and width;
        /// a wire with N points yields N-1 segments, and none when it has fewer than two points.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var result = new List<AbstractData>();

            // The top byte is forced to 0xFF by addition; for example, a stored color of
            // 0x00123456 becomes 0xFF123456.
            var c = LineColor + 0xFF000000;
            var lt = LineType.ToEnum();
            var l = 0L;

            // Width codes 0 to 3 map to 0.01 mm, 0.01 inch, 0.03 inch and 0.05 inch in drawing
            // units; any other value leaves the width at 0.
            if (LineWidth == 0)
            {
                l = 0.01.Mm2Du();
            }
            else if (LineWidth == 1)
            {
                l = 1.0.Inch2Du() / 100;
            }
            else if (LineWidth == 2)
            {
                l = 3.0.Inch2Du() / 100;
            }
            else if (LineWidth == 3)
            {
                l = 5.0.Inch2Du() / 100;
            }

            // Each segment runs from point i to point i+1, so consecutive segments share an
            // endpoint.
            for (int i = 0; i < PointList.Count - 1; i++)
            {
                var data = new SignalWire(lt, c, l, 0, 0, 0, 0, NetName);
                PointData pos1 = PointList[i];
                PointData pos2 = PointList[i + 1];
                // Coordinates are converted as inches and then divided by 100, so a stored
                // coordinate is read in hundredths of an inch.
                data.SharedStartPointX = pos1.GetPointX().Inch2Du() / 100;
                data.SharedStartPointY = pos1.GetPointY().Inch2Du() / 100;
                data.SharedEndPointX = pos2.GetPointX().Inch2Du() / 100;
                data.SharedEndPointY = pos2.GetPointY().Inch2Du() / 100;
                result.Add(data);
            }

            // The shared junction color is overwritten by each wire converted, so it ends up
            // holding the color of the last wire processed.
            ProtelFileHelper.Instance.JunctionColor = c;
            return result;
        }

        /// <summary>
        /// Assigns this wire to a net by testing each vertex, and each segment from it to the next
        /// vertex, against every bus-free net in the shared list. The first net hit becomes the
        /// target and receives this wire; every other net hit later is folded into the target and
        /// dropped from the list.
        /// </summary>
        public override void SetNetName()
        {
            NetData targetNetData = null;
            for (int i = 0; i < PointList.Count; i++)
            {
                PointData s = PointList[i];
                // The last vertex has no following segment, so only its point hit test is done.
                var e = (i + 1 < PointList.Count) ? PointList[i + 1] : null;
                HashSet<NetData> mergeNetData = new HashSet<NetData>();
                foreach (NetData netData in ProtelFileHelper.Instance.NetDataList)
                {
                    // Nets that already carry buses are never joined or merged by a signal wire.
                    if (netData.BusList.Count > 0)
                        continue;
                    if (((e != null && netData.IsHitPath(s, e)) || netData.IsHitPoint2Sig(s)))
                    {
                        if (targetNetData == null)
                        {
                            targetNetData = netData;
                            targetNetData.AddSignalWire(this);
                        }
                        else if (targetNetData != netData)
                        {
                            // The hit net's contents are moved into the target; the HashSet keeps
                            // a net that is hit by several segments from being queued for removal
                            // twice.
                            targetNetData.AddList(netData);
                            mergeNetData.Add(netData);
                        }
                    }
                }
                // Removal waits until the scan of the list has finished, because changing a
                // collection while it is being enumerated throws.
                foreach (NetData netData in mergeNetData)
                {
                    ProtelFileHelper.Instance.NetDataList.Remove(netData);
                }
            }
            // A wire that touches no existing net starts a new one of its own, which is added to
            // the shared list so later wires can join it.
            if (targetNetData == null)
            {
                targetNetData = new NetData();
                targetNetData.AddSignalWire(this);
                // Without a net name of its own, the new net gets a generated name from
                // ProtelFileHelper.
                if (String.IsNullOrEmpty(NetName))
                {
                    targetNetData.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
                }
                else
                {
                    targetNetData.NetName = NetName;
                }
                ProtelFileHelper.Instance.NetDataList.Add(targetNetData);
            }
        }

        public override List<PointData> GetConnectPoints()
        {
            var result = new List<PointData>();
            // The returned list is new, so callers may change it without altering PointList,
            // though the PointData objects themselves are shared.
            result.AddRange(PointList);
            return result;
        }

        public SignalWireData() : base()
        {
            // Written to the backing field directly so that no PointList change notification fires
            // during construction.
            this.pointList = new ObservableCollection<PointData>();
            OnAfterPropertyChanged(GetType().Name, this);
        }

        [DataMember]
        public string NetName
        {
            get
            {
                return this.netName;
            }
            set
            {
                // A null current value always counts as a change, so assigning null to a null name
                // still raises both notifications; the same rule applies to LineType and
                // PointList.
                if (this.netName == null || !this.netName.Equals(value))
                {
                    OnBeforePropertyChanged("NetName", this);
                    this.netName = value;
                    OnAfterPropertyChanged("NetName", this);
                }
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
                if (this.lineType == null || !this.lineType.Equals(value))
                {
                    OnBeforePropertyChanged("LineType", this);
                    this.lineType = value;
                    OnAfterPropertyChanged("LineType", this);
                }
            }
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
                if (!this.lineColor.Equals(value))
                {
                    OnBeforePropertyChanged("LineColor", this);
                    this.lineColor = value;
                    OnAfterPropertyChanged("LineColor", this);
                }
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
                if (!this.lineWidth.Equals(value))
                {
                    OnBeforePropertyChanged("LineWidth", this);
                    this.lineWidth = value;
                    OnAfterPropertyChanged("LineWidth", this);
                }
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
                // ObservableCollection compares by reference here, so assigning a different
                // collection with the same items still counts as a change.
                if (this.pointList == null || !this.pointList.Equals(value))
                {
                    OnBeforePropertyChanged("PointList", this);
                    this.pointList = value;
                    OnAfterPropertyChanged("PointList", this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: the clone shares the same PointList collection and
        /// PointData objects with the original.
        /// </summary>
        public virtual SignalWireData Clone()
        {
            return (SignalWireData)this.MemberwiseClone();
        }

        /// <summary>
        /// Backing fields for the notifying properties above; only the constructor writes pointList
        /// directly.
        /// </summary>
        private string netName;
        private string lineType;
        private uint lineColor;
        private double lineWidth;
        private ObservableCollection<PointData> pointList;
    }
}
