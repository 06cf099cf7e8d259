using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = DataNameSpace.BondwireInfoPCBData, Namespace = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter)]
    public class BondwireInfoPCBData : AbstractParsecData
    {
        private long number;
        private PointVertexData point1;
        private PointVertexData point2;
        private bool bwIsGenerated;

        public BondwireInfoPCBData() : base()
        {
            this.point2 = new PointVertexData();
            OnAfterPropertyChanged("Point2", this);

            this.point1 = new PointVertexData();
            OnAfterPropertyChanged("Point1", this);

        }

        /// <summary type="long">
        /// 接続番号
        /// </summary>
        [DataMember()]
        public long Number
        {
            get { return this.number; }
            set
            {
                if ((this.number.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Number", this);
                    this.number = value;
                    OnAfterPropertyChanged("Number", this);
                }
            }
        }

        /// <summary type="PointVertexData">
        /// 座標1
        /// </summary>
        [DataMember()]
        public PointVertexData Point1
        {
            get { return this.point1; }
            set
            {
                if (((this.point1 == null)
                            || (this.point1.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Point1", this);
                    this.point1 = value;
                    OnAfterPropertyChanged("Point1", this);
                }
            }
        }

        /// <summary type="PointVertexData">
        /// 座標2
        /// </summary>
        [DataMember()]
        public PointVertexData Point2
        {
            get { return this.point2; }
            set
            {
                if (((this.point2 == null)
                            || (this.point2.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Point2", this);
                    this.point2 = value;
                    OnAfterPropertyChanged("Point2", this);
                }
            }
        }

        /// <summary type="bool">
        /// BONDWIREの作成に用いられたかどうか（Expedition Link対応のため）
        /// </summary>
        [DataMember()]
        public bool BwIsGenerated
        {
            get { return this.bwIsGenerated; }
            set
            {
                if ((this.bwIsGenerated.Equals(value) != true))
                {
                    OnBeforePropertyChanged("BwIsGenerated", this);
                    this.bwIsGenerated = value;
                    OnAfterPropertyChanged("BwIsGenerated", this);
                }
            }
        }

        public virtual BondwireInfoPCBData Clone()
        {
            return (BondwireInfoPCBData)this.MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                bool point1 = true;
                if (data.Propertys.Count > 1)
                {
                    var conv = ParsecData.Commands[NumericData.Key].Excecute(data, string.Empty) as NumericData;
                    if (conv != null)
                        this.Number = conv.GetInt();
                    else
#if DEBUG
                        System.Diagnostics.Debug.WriteLine("{0}:Number", data.GetTypeName());
#else
                        CommandCheck.Instance.SetErrorCommand(data, string.Empty);
#endif
                }
                foreach (var d in data.Propertys)
                {
                    var type = d.GetTypeName();
                    if (type == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (type.Equals(DataNameSpace.BwIsGenerated))
                    {
                        var conv = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (conv != null)
                            BwIsGenerated = conv.Value;
                        else
#if DEBUG
                            System.Diagnostics.Debug.WriteLine("{0}:BwIsGenerated", data.GetTypeName());
#else
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
#endif
                    }
                    else
                    {
                        var conv = ParsecData.Commands[type].Excecute(d, data.GetTypeName()) as PointVertexData;
                        if (conv != null)
                            if (point1)
                            {
                                Point1 = conv;
                                point1 = false;
                            }
                            else
                                Point2 = conv;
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
            return new List<AbstractData>();
        }
        public override void CreateLayerList()
        {
        }
    }

}
