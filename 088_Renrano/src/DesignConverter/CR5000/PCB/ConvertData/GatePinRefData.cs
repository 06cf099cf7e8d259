using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = DataNameSpace.GatePinRefData, Namespace = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter)]
    public class GatePinRefData : AbstractParsecData
    {
        private int gateNumber;
        private string gatePin;

        public GatePinRefData() : base()
        {

        }

        [DataMember()]
        public int GateNumber
        {
            get { return this.gateNumber; }
            set
            {
                if ((this.gateNumber.Equals(value) != true))
                {
                    OnBeforePropertyChanged("GateNumber", this);
                    this.gateNumber = value;
                    OnAfterPropertyChanged("GateNumber", this);
                }
            }
        }

        [DataMember()]
        public string GatePin
        {
            get { return this.gatePin; }
            set
            {
                if (((this.gatePin == null)
                            || (this.gatePin.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("GatePin", this);
                    this.gatePin = value;
                    OnAfterPropertyChanged("GatePin", this);
                }
            }
        }

        public virtual GatePinRefData Clone()
        {
            return (GatePinRefData)this.MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    var conv = ParsecData.Commands[NumericData.Key].Excecute(data, string.Empty) as NumericData;
                    if (conv != null)
                        this.GateNumber = conv.GetInt();
                    else
#if DEBUG
                        System.Diagnostics.Debug.WriteLine("{0}:GateNumber", data.GetTypeName());
#else
                        CommandCheck.Instance.SetErrorCommand(data, string.Empty);
#endif
                }
                foreach (var d in data.Propertys)
                {
                    if (data.Propertys.Count > 1 && d == data.Propertys[1]) continue;
                    var type = d.GetTypeName();
                    if (type == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (type.Equals(DataNameSpace.GatePin))
                    {
                        var conv = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (conv != null)
                            GatePin = conv.Data;
                        else
#if DEBUG
                            System.Diagnostics.Debug.WriteLine("{0}:GatePin", data.GetTypeName());
#else
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
#endif
                    }
#if DEBUG
                    else
                    {
                        System.Diagnostics.Debug.WriteLine("{0}:Set:{1}", data.GetTypeName(), d.GetType().ToString());
                    }
#else
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                    }
#endif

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
