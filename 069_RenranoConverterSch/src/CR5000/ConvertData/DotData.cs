/*
 * Holds a single point read from a parsed record. SetDatas accepts only children typed
 * ParsecKeys.Point, runs the registered Point command on each and stores the resulting PointData.
 * Every other child is reported to CommandCheck. ToObjects produces nothing, so callers reach the
 * point through GetPoint.
 */
using Renrano.Converter.Sch.CR5000.Command;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "DotData")]
    public class DotData : AbstractGeometryData
    {
        /// <summary>
        /// 座標
        /// </summary>
        [DataMember]
        public PointData Point { get => point; set { if (point != null && point.Equals(value)) return; OnBeforePropertyChanged(nameof(Point), this); point = value; OnAfterPropertyChanged(nameof(Point), this); } }

        PointData point;

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // There is no count check here. An empty property list sets nothing and reports
            // nothing; only a null list is an error.
            if (data.Propertys != null)
            {
                foreach (var i in data.Propertys)
                {
                    var type = i.GetTypeName();
                    if (type != data.GetTypeName())
                    {
                        if (string.Equals(type, ParsecKeys.Point))
                        {
                            // The command is looked up by the child's type name. If several point
                            // children appear, the last successful one wins.
                            if (ParsecData.Commands[type].Excecute(i, data.GetTypeName()) is PointData w_P)
                            {
                                Point = w_P;
                            }
                            else
                            {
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
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// 中心点
        /// </summary>
        /// <returns></returns>
        public PointData GetPoint()
        {
            return this.Point;
        }

        public override List<AbstractData> ToObjects()
        {
            var Return = new List<AbstractData>();

            // A dot contributes no drawing objects of its own.
            return Return;
        }
        public DotData()
        {
            // Starts as a default PointData, so GetPoint returns a point even when the record held
            // none.
            this.point = new PointData();
            OnAfterPropertyChanged(nameof(Point), this);
        }

        /// <summary>
        /// The clone shares the same PointData instance as the original.
        /// </summary>
        public virtual DotData Clone()
        {
            return (DotData)MemberwiseClone();
        }
    }
}
