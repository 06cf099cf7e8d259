using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = DataNameSpace.BondwirePCBData, Namespace = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter)]
    public class BondwirePCBData : AbstractParsecData
    {
        private double bwDiameter;
        private System.Collections.ObjectModel.ObservableCollection<BondwireInfoPCBData> bondwireInfoPCB;

        public BondwirePCBData() : base()
        {
            this.bondwireInfoPCB = new System.Collections.ObjectModel.ObservableCollection<BondwireInfoPCBData>();
            OnAfterPropertyChanged("BondwireInfoPCB", this);


        }

        /// <summary type="double">
        /// コア径
        /// </summary>
        [DataMember()]
        public double BwDiameter
        {
            get { return this.bwDiameter; }
            set
            {
                if ((this.bwDiameter.Equals(value) != true))
                {
                    OnBeforePropertyChanged("BwDiameter", this);
                    this.bwDiameter = value;
                    OnAfterPropertyChanged("BwDiameter", this);
                }
            }
        }

        /// <summary type="System.Collections.ObjectModel.ObservableCollection<BondwireInfoPCBData>">
        /// エントリ
        /// </summary>
        [DataMember()]
        public System.Collections.ObjectModel.ObservableCollection<BondwireInfoPCBData> BondwireInfoPCB
        {
            get { return this.bondwireInfoPCB; }
            set
            {
                if (((this.bondwireInfoPCB == null)
                            || (this.bondwireInfoPCB.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("BondwireInfoPCB", this);
                    this.bondwireInfoPCB = value;
                    OnAfterPropertyChanged("BondwireInfoPCB", this);
                }
            }
        }

        public virtual BondwirePCBData Clone()
        {
            return (BondwirePCBData)this.MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var d in data.Propertys)
                {
                    var type = d.GetTypeName();
                    if (type == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (type.Equals(DataNameSpace.BwDiameter))
                    {
                        var conv = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (conv != null)
                            BwDiameter = conv.GetDouble();
                        else
#if DEBUG
                            System.Diagnostics.Debug.WriteLine("{0}:BwDiameter", data.GetTypeName());
#else
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
#endif
                    }
                    else
                    {
                        var datas = d.ToConvertData(data.GetTypeName());
                        foreach (var a in datas)
                        {
                            if (a is BondwireInfoPCBData)
                            {
                                BondwireInfoPCB.Add((BondwireInfoPCBData)a);
                            }
#if DEBUG
                            else
                            {
                                System.Diagnostics.Debug.WriteLine("{0}:Set:{1}", data.GetTypeName(), a.GetType().ToString());
                            }
#else
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
#endif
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
            return new List<AbstractData>();
        }
        public override void CreateLayerList()
        {
        }
    }

}
