/*
 * Holds a rectangle read from a parsed record as two corner points and converts it into one
 * drawing Rectangle. SetDatas converts each child property into data items. The first PointData
 * found becomes StartPoint and the second becomes EndPoint. Extra points, non-point items and
 * records that are too short are reported to CommandCheck. ToObjects passes both corners, in
 * converted units, straight to the Rectangle.
 */
using Renrano.Converter.Sch.CR5000.Command;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "RectangleData")]
    public class RectangleData : AbstractGeometryData
    {
        /// <summary>
        /// 始点
        /// </summary>
        [DataMember]
        public PointData StartPoint { get => startPoint; set { if (startPoint != null && startPoint.Equals(value)) return; OnBeforePropertyChanged(nameof(StartPoint), this); startPoint = value; OnAfterPropertyChanged(nameof(StartPoint), this); } }

        PointData startPoint;

        /// <summary>
        /// 終点
        /// </summary>
        [DataMember]
        public PointData EndPoint { get => endPoint; set { if (endPoint != null && endPoint.Equals(value)) return; OnBeforePropertyChanged(nameof(EndPoint), this); endPoint = value; OnAfterPropertyChanged(nameof(EndPoint), this); } }

        PointData endPoint;

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // A null list, or fewer than two properties, is reported whole with an empty parent
            // type name, and neither corner changes.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // The flags fill the corners in order across all children. If only one point
                // arrives, EndPoint keeps the constructor's default PointData, whose X and Y are
                // 0.
                bool sPointCheck = true;
                bool ePointCheck = true;
                foreach (var i in data.Propertys)
                {
                    // Entries carrying the record's own type name are skipped.
                    if (i.GetTypeName() != data.GetTypeName())
                    {
                        // Points are counted across children, so both corners may come from one
                        // property.
                        var list = i.ToConvertData(data.GetTypeName());
                        foreach (var array in list)
                        {
                            if (array is PointData p)
                            {
                                if (sPointCheck)
                                {
                                    StartPoint = p;
                                    sPointCheck = false;
                                }
                                else if (ePointCheck)
                                {
                                    EndPoint = p;
                                    ePointCheck = false;
                                }
                                else
                                {
                                    // A third or later point is an error against the property that
                                    // produced it.
                                    CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
                                }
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

        public override List<AbstractData> ToObjects()
        {
            // The corners are passed as given, not sorted, so the start may lie right of or above
            // the end. The rectangle is solid and unfilled with zero attributes.
            Rectangle item = new Rectangle(LineType.Solid, FilledType.Null, 0u, 0u, 0L, this.StartPoint.PointX, this.StartPoint.PointY, this.EndPoint.PointX, this.EndPoint.PointY);
            return new List<AbstractData>
            {
                item
            };
        }
        /// <summary>
        /// Both corners start as default PointData, so ToObjects never meets a null corner unless
        /// one is assigned later. Only after-change notifications are raised.
        /// </summary>
        public RectangleData()
        {
            this.endPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(EndPoint), this);
            this.startPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(StartPoint), this);

        }

        /// <summary>
        /// The clone shares the same corner PointData instances as the original.
        /// </summary>
        public virtual RectangleData Clone()
        {
            return (RectangleData)MemberwiseClone();
        }
    }
}
