using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = DataNameSpace.LayoutData, Namespace = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter)]
    public class LayoutData: AbstractParsecData
    {
        private System.Collections.ObjectModel.ObservableCollection<LayoutLayerData> layoutLayer;

        public LayoutData() : base()
        {
            this.layoutLayer = new System.Collections.ObjectModel.ObservableCollection<LayoutLayerData>();
            OnAfterPropertyChanged("LayoutLayer", this);

        }

        /// <summary type="System.Collections.ObjectModel.ObservableCollection<LayoutLayerData>">
        /// パターンレイアウト
        /// </summary>
        [DataMember()]
        public System.Collections.ObjectModel.ObservableCollection<LayoutLayerData> LayoutLayer
        {
            get { return this.layoutLayer; }
            set
            {
                if (((this.layoutLayer == null)
                            || (this.layoutLayer.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("LayoutLayer", this);
                    this.layoutLayer = value;
                    OnAfterPropertyChanged("LayoutLayer", this);
                }
            }
        }

        public virtual LayoutData Clone()
        {
            return (LayoutData)this.MemberwiseClone();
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
                    else if (ParsecData.Commands.ContainsKey(type))
                    {
                        var conv = ParsecData.Commands[type].Excecute(d, data.GetTypeName()) as LayoutLayerData;
                        if (conv != null)
                            LayoutLayer.Add(conv);
                        else
#if DEBUG
                            System.Diagnostics.Debug.WriteLine("{0}:LayoutLayer", data.GetTypeName());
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
            var objects = new List<AbstractData>();
            foreach(var l in LayoutLayer)
            {
                objects.AddRange(l.ToObjects());
            }
            return objects;
        }

        public void SetReferFlag(bool flg)
        {
            foreach(var l in LayoutLayer)
            {
                l.SetReferFlag(flg);
            }
        }
        public string GetNetName()
        {
            foreach (var l in LayoutLayer)
            {
                var netName = l.GetNetName();
                if (!string.IsNullOrEmpty(netName)) return netName;
            }
            return string.Empty;
        }
    }

}
