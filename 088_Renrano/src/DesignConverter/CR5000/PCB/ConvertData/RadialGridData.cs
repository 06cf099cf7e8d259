/*
 * Holds a radial grid parsed from a CR5000 node: an origin point, an angle and a single pitch.
 * SetDatas maps ANGLE to a double and PITCH to a long. It takes the origin from the first ORIGIN
 * child whose registered command yields a PointVertexData, and reports everything else to
 * CommandCheck. GridInfoData calls GetGridPitch for a radial grid; it records a notice and returns
 * the pitch unchanged. The constructor creates an empty origin, while the angle and pitch start at
 * zero.
 */
using System;
using System.Data.SQLite;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 丸型グリッドデータクラス。
    /// </summary>
    [DataContract(Name = "RadialGridData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class RadialGridData : AbstractParsecData
    {
        /// <summary>
        /// 原点座標を取得、設定する。
        /// </summary>
        [DataMember]
        public PointVertexData GridOrigin
        {
            get
            {
                return origin;
            }
            set
            {
                // Events are raised only when the new origin differs by Equals, or on any
                // assignment while the field is still null.
                if (origin == null || !origin.Equals(value))
                {
                    OnBeforePropertyChanged("GridOrigin", this);
                    origin = value;
                    OnAfterPropertyChanged("GridOrigin", this);
                }
            }
        }

        /// <summary>
        /// グリッド角度を取得、設定する。
        /// </summary>
        [DataMember]
        public double GridAngle
        {
            get
            {
                return angle;
            }
            set
            {
                // This is a plain double comparison, so setting the same angle again raises no
                // events.
                if (angle != value)
                {
                    OnBeforePropertyChanged("GridAngle", this);
                    angle = value;
                    OnAfterPropertyChanged("GridAngle", this);
                }
            }
        }

        /// <summary>
        /// グリッドピッチを取得、設定する。
        /// </summary>
        [DataMember]
        public long GridPitch
        {
            get
            {
                return pitch;
            }
            set
            {
                if (pitch != value)
                {
                    OnBeforePropertyChanged("GridPitch", this);
                    pitch = value;
                    OnAfterPropertyChanged("GridPitch", this);
                }
            }
        }



        /// <summary>
        /// パーセスデータを設定させる。
        /// </summary>
        /// <param name="data">データ。</param>
        public void SetDatas(ParsecData data)
        {
            // Without a property list the node itself is reported with an empty parent name, and
            // all values keep their defaults.
            if (data.Propertys != null)
            {
                foreach (ParsecData property in data.Propertys)
                {
                    string name = property.GetTypeName();
                    // Children that carry the parent's own type name are skipped.
                    if (name != data.GetTypeName())
                    {
                        if (string.Equals(name, "ANGLE"))
                        {
                            // The NumericData command is fetched by key directly. A result of any
                            // other type becomes null and is reported.
                            NumericData numeric = (ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty)) as NumericData;
                            if (!(numeric is null))
                            {
                                GridAngle = numeric.GetDouble();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, "PITCH"))
                        {
                            NumericData numeric = (ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty)) as NumericData;
                            if (!(numeric is null))
                            {
                                // The pitch is stored in the file's own units, and GetGridPitch
                                // applies no scaling to it.
                                GridPitch = numeric.GetLong();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, "ORIGIN"))
                        {
                            foreach (ParsecData pdata in property.Propertys)
                            {
                                string pointName = pdata.GetTypeName();
                                // ORIGIN children that repeat the ORIGIN name are skipped.
                                if (pointName != name)
                                {
                                    if (ParsecData.Commands.ContainsKey(pointName))
                                    {
                                        PointVertexData origin = ParsecData.Commands[pointName].Excecute(pdata, name) as PointVertexData;
                                        if (!(origin is null))
                                        {
                                            GridOrigin = origin;
                                            // Only the first valid point is used; later children
                                            // under the same ORIGIN are neither parsed nor
                                            // reported.
                                            break;
                                        }
                                        else
                                        {
                                            // A registered command that does not yield a point is
                                            // reported against the ORIGIN node, and the search
                                            // continues with the next child.
                                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                        }
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any other child type is reported, and parsing continues with the
                            // remaining children.
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
            return;
        }

        /// <summary>
        /// グリッドピッチを取得する。
        /// </summary>
        /// <returns></returns>
        public long GetGridPitch()
        {
            // The notice is recorded through CommandCheck on every call, before the value is
            // returned.
            CommandCheck.Instance.SetThroughParameter("丸型格子の処理は未対応です", string.Empty);
            // Unlike RectGridData.GetGridPitch, no unit conversion rate is applied here.
            // GridInfoData copies this value into both axes.
            return GridPitch;
        }

        /// <summary>
        /// グリッドの始点。
        /// </summary>
        private PointVertexData origin;

        /// <summary>
        /// グリッドの角度。
        /// </summary>
        private double angle;

        /// <summary>
        /// グリッドのピッチ。
        /// </summary>
        private long pitch;

        /// <summary>
        /// 初期化を行う。
        /// </summary>
        public RadialGridData()
        {
            origin = new PointVertexData();
            // Only the origin is created, and no before-change event precedes this after-change
            // call.
            OnAfterPropertyChanged("GridOrigin", this);
        }

        public virtual RadialGridData Clone()
        {
            // This is a shallow copy that shares the origin point with the source.
            return (RadialGridData)MemberwiseClone();
        }
    }
}
