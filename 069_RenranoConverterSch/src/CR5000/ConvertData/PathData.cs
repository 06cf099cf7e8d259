/*
 * Holds a polyline as an ordered list of PointData read from a parsed record and turns it into
 * straight Line segments. SetDatas appends, in order, every PointData that the record's child
 * properties convert into. Other items and records that are too short are reported to
 * CommandCheck. ToObjects joins each point to the next one and skips steps of zero length.
 */
using Renrano.Converter.Sch.CR5000.Command;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;



namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "PathData")]
    public class PathData : AbstractGeometryData
    {
        /// <summary>
        /// 線形
        /// </summary>
        [DataMember]
        public ObservableCollection<PointData> PointList { get => pointList; set { if (pointList != null && pointList.Equals(value)) return; OnBeforePropertyChanged(nameof(PointList), this); pointList = value; OnAfterPropertyChanged(nameof(PointList), this); } }

        ObservableCollection<PointData> pointList;

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // A null list and a list of a single property are both reported as errors against the
            // record itself.
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (var i in data.Propertys)
                    {
                        if (i.GetTypeName() != data.GetTypeName())
                        {
                            // Each child can yield several points, and all are appended. Calling
                            // SetDatas twice therefore accumulates points rather than replacing
                            // them.
                            var w_currentList = i.ToConvertData(data.GetTypeName());
                            foreach (var i2 in w_currentList)
                            {
                                if (i2 is PointData w_PointData)
                                {
                                    // Adding to the existing collection does not go through the
                                    // PointList setter, so its before/after notifications are not
                                    // raised.
                                    PointList.Add(w_PointData);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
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
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> Return = new List<AbstractData>();

            // Every emitted line gets the same shared attribute, zero.
            var baseSharedAttribute = (long)0;
            int i = 0;
            // Example: A(0,0), B(0,0), C(10,0) skip A-B and emit B-C, giving one Line. Zero or one
            // point gives an empty list, and the last point is never joined back to the first.
            while (i < this.PointList.Count)
            {
                var pointData = this.PointList[i];
                var item = pointData.PointX;
                var item2 = pointData.PointY;
                if (i + 1 < this.PointList.Count)
                {
                    var pointData2 = this.PointList[i + 1];
                    var pointX = pointData2.PointX;
                    var pointY = pointData2.PointY;
                    // The comparison uses converted Du values, so points that become equal after
                    // scaling and rounding are skipped too.
                    if (item != pointX || item2 != pointY)
                    {
                        var item3 = new Line(LineType.Solid, 1u, baseSharedAttribute, item, item2, pointX, pointY);
                        Return.Add(item3);
                    }
                }
                i++;
            }
            return Return;
        }

        public PathData()
        {
            // Starts as an empty, non-null collection so SetDatas can add to it directly.
            this.pointList = new ObservableCollection<PointData>();
            OnAfterPropertyChanged(nameof(PointList), this);
        }

        /// <summary>
        /// The clone shares the same collection, so adding a point to one shows up in the other.
        /// </summary>
        public virtual PathData Clone()
        {
            return (PathData)MemberwiseClone();
        }
    }
}
