/*
 * Holds a rectangular grid parsed from a CR5000 node: an origin point and separate X and Y
 * pitches. SetDatas maps XPITCH and YPITCH to long values. It takes the origin from the first
 * ORIGIN child whose registered command yields a PointVertexData, and reports unknown entries to
 * CommandCheck. GetGridPitch converts both pitches into Renrano units by the rate in EnvDatas.
 * GridInfoData prefers this result over a radial grid's pitch. The constructor supplies an empty
 * origin, and both pitches start at zero.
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
    /// 四角グリッドデータクラス。
    /// </summary>
    [DataContract(Name = "RectGridData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class RectGridData : AbstractParsecData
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
                // Events fire only when the origin differs by Equals, or on any assignment while
                // the field is null.
                if (origin == null || !origin.Equals(value))
                {
                    OnBeforePropertyChanged("GridOrigin" , this);
                    origin = value;
                    OnAfterPropertyChanged("GridOrigin" , this);
                }
            }
        }

        /// <summary>
        /// X方向のピッチを取得、設定する。。
        /// </summary>
        [DataMember]
        public long PitchX
        {
            get
            {
                return pitchX;
            }
            set
            {
                // Writing a repeated value raises no events.
                if (pitchX != value)
                {
                    OnBeforePropertyChanged("PitchX" , this);
                    pitchX = value;
                    OnAfterPropertyChanged("PitchX" , this);
                }
            }
        }

        /// <summary>
        /// Y方向のピッチを取得、設定する。
        /// </summary>
        [DataMember]
        public long PitchY
        {
            get
            {
                return pitchY;
            }
            set
            {
                if (pitchY != value)
                {
                    OnBeforePropertyChanged("PitchY", this);
                    pitchY = value;
                    OnAfterPropertyChanged("PitchY", this);
                }
            }
        }



        /// <summary>
        /// パーセスデータを設定させる。
        /// </summary>
        /// <param name="data">データ。</param>
        public void SetDatas(ParsecData data)
        {
            // A missing property list is reported as a whole with an empty parent name, and the
            // pitches then stay as they were.
            if (data.Propertys != null)
            {
                foreach (ParsecData property in data.Propertys)
                {
                    string name = property.GetTypeName();
                    // Children named like the parent are skipped.
                    if (name != data.GetTypeName())
                    {
                        if (string.Equals(name, "XPITCH"))
                        {
                            // The NumericData command is taken by key without a ContainsKey check.
                            // A non-numeric result becomes null and is reported.
                            NumericData pitch = ( ParsecData.Commands[NumericData.Key].Excecute(property , string.Empty) ) as NumericData;
                            if(! (pitch is null))
                            {
                                // The pitch is kept in the file's units; conversion happens only
                                // in GetGridPitch.
                                PitchX = pitch.GetLong();

                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, "YPITCH"))
                        {
                            NumericData pitch = (ParsecData.Commands[NumericData.Key].Excecute(property , string.Empty)) as NumericData;
                            if (!(pitch is null))
                            {
                                PitchY = pitch.GetLong();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                            }
                        }
                        else if(string.Equals(name , "ORIGIN"))
                        {
                            foreach (ParsecData pdata in property.Propertys)
                            {
                                string pointName = pdata.GetTypeName();
                                // Children that repeat the ORIGIN name are skipped.
                                if(pointName != name)
                                {
                                    if (ParsecData.Commands.ContainsKey(pointName))
                                    {
                                        PointVertexData origin = ParsecData.Commands[pointName].Excecute(pdata, name) as PointVertexData;
                                        // A registered command that yields no point is passed over
                                        // silently here, unlike in RadialGridData, and the next
                                        // child is tried.
                                        if (!(origin is null))
                                        {
                                            GridOrigin = origin;
                                            // The first point found ends the search, so any later
                                            // children under ORIGIN are ignored.
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Unregistered children are reported against the ORIGIN
                                        // node.
                                        CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other child types are reported, while the remaining children are
                            // still read.
                            CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data , string.Empty);
            }
            return;
        }

        /// <summary>
        /// グリッドのピッチを取得する。
        /// </summary>
        /// <returns></returns>
        public PointL GetGridPitch()
        {
            // Both axes use the same rate. For example, PitchX 25 and PitchY 40 with a rate of 10
            // give (250, 400).
            long x = PitchX*EnvDatas.UnitConverter_CR5000toRenrano_Rate;
            long y = PitchY*EnvDatas.UnitConverter_CR5000toRenrano_Rate;
            return new PointL(x, y);
        }

        /// <summary>
        /// グリッドの始点。
        /// </summary>
        private PointVertexData origin;

        /// <summary>
        /// X方向のグリッドのピッチ。
        /// </summary>
        private long pitchX;

        /// <summary>
        /// Y方向のグリッドのピッチ。
        /// </summary>
        private long pitchY;

        /// <summary>
        /// 初期化を行う。
        /// </summary>
        public RectGridData()
        {
            origin = new PointVertexData();
            // Only the after-change notification is raised for this initial value.
            OnAfterPropertyChanged("GridOrigin", this);
        }

        public virtual RectGridData Clone()
        {
            // This is a shallow copy: the clone and the source share one origin point object.
            return (RectGridData)MemberwiseClone();
        }
    }
}
