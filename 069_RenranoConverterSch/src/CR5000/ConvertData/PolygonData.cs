/*
 * Holds polygon vertices as PointData read from a parsed record and emits one Polygon. SetDatas
 * appends each PointData produced by the record's child properties and reports any other item, and
 * any record that is too short, to CommandCheck. ToObjects copies each vertex's converted PointX
 * and PointY, in list order, into the Polygon's X and Y lists.
 */
using Renrano.Converter.Sch.CR5000.Command;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;



namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "PolygonData")]
    public class PolygonData : AbstractGeometryData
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
            if (data.Propertys != null)
            {
                // A single property, or a null list, is reported against the record itself.
                if (data.Propertys.Count > 1)
                {
                    foreach (var i in data.Propertys)
                    {
                        if (i.GetTypeName() != data.GetTypeName())
                        {
                            // A child may yield several vertices. Repeated SetDatas calls add to
                            // the list rather than replace it.
                            var w_currentList = i.ToConvertData(data.GetTypeName());
                            foreach (var i2 in w_currentList)
                            {
                                if (i2 is PointData w_PointData)
                                {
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
            // The polygon is solid and unfilled with zeros for the remaining attributes. An empty
            // PointList still yields one Polygon, which has no points.
            Polygon item = new Polygon(LineType.Solid, FilledType.Null, 0u, 0u, 0L);
            for (int i = 0; i < this.PointList.Count; i++)
            {
                var pointData = this.PointList[i];
                // X and Y are added together for each vertex, so the two lists stay the same
                // length and index-aligned. No closing vertex is added and no duplicates are
                // removed.
                item.PointX.Add(pointData.PointX);
                item.PointY.Add(pointData.PointY);
            }
            return new List<AbstractData>
            {
                item
            };
        }
        public PolygonData()
        {
            // Starts as an empty, non-null collection so SetDatas can add to it directly.
            this.pointList = new ObservableCollection<PointData>();
            OnAfterPropertyChanged(nameof(PointList), this);    
        }

        /// <summary>
        /// The clone shares the same vertex collection as the original.
        /// </summary>
        public virtual PolygonData Clone()
        {
            return (PolygonData)MemberwiseClone();
        }
    }
}
