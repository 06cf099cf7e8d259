using Renrano.Data.Interface;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Utility.Collection;
using System;

#pragma warning disable 1591

namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "PcbExportLayerSetting", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class PcbExportLayerSetting : SerializableObject, ICheckableShowLayer, IAddableShowLayer {
        public PcbExportLayerSetting(PcbExportLayerSetting export_layer_setting) {

            Layers.AddRange(export_layer_setting.Layers);
        }

        public PcbExportLayerSetting() {
        }
        
        #region ICheckableShowLayer, IAddableShowLayer
        public bool IsShowLayer(int no, string type, string inner_type) {
            foreach (var it in this.Layers) {

                if (it.LayerNo != no) {
                    continue;
                }

                if (it.LayerType != type) {
                    continue;
                }

                if (it.InnerLayerType.ToStringOrEmpty() != inner_type.ToStringOrEmpty()) {
                    continue;
                }
                return true;
            }
            return false;
        }

        public void ClearShowLayer() {
            this.Layers.Clear();
        }

        public void AddShowLayer(int layer_number, string layer_type, string inner_type) {
            this.Layers.Add(new() {
                LayerNo = layer_number,
                LayerType = layer_type,
                InnerLayerType = inner_type
            });
        }
        #endregion
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<ExportLayerSet> layersField;
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute("Layers", Order=0)]
        [DataMember]
        public virtual Renrano.Utility.Collection.RaiseEventList<ExportLayerSet> Layers {
            get {
                if ((this.layersField == null)) {
                    this.layersField = new Renrano.Utility.Collection.RaiseEventList<ExportLayerSet>();
                    this.OnAfterPropertyChanged("layersField", this);
                }
                return this.layersField;
            }
            set {
                if ((this.layersField == null)) {
                    this.OnBeforePropertyChanged("Layers", this);
                    this.layersField = value;
                    this.OnAfterPropertyChanged("Layers", this);
                }
                else {
                    if (this.layersField.Equals(value)) {
                    }
                    else {
                        this.OnBeforePropertyChanged("Layers", this);
                        this.layersField = value;
                        this.OnAfterPropertyChanged("Layers", this);
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
