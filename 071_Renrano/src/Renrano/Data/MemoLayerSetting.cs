#pragma warning disable 1591

namespace Renrano.Data {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using System.Collections.ObjectModel;
    using Renrano.Utility.Collection;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "MemoLayerSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class MemoLayerSetting : Entity {
        
        private sbyte tempField;
        
        private Renrano.Utility.Collection.RaiseEventList<MemoLayerSettingMemoLayers> memoLayersField;
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<string> HideMemoLayers
        {
            get
            {
                var layers = new List<string>();
                foreach (var layer in this.MemoLayers)
                {
                    if (layer.IsVisible)
                    {
                        continue;
                    }

                    layers.Add(layer.Name);
                }

                return layers.AsReadOnly();
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
            if (propertyName == nameof(memoLayersField))
            {
                this.MemoLayers.Add(new MemoLayerSettingMemoLayers() { Name = "Comment", IsVisible = true });
                this.MemoLayers.Add(new MemoLayerSettingMemoLayers() { Name = "Todo", IsVisible = true });
                this.MemoLayers.Add(new MemoLayerSettingMemoLayers() { Name = "Knowledge", IsVisible = true });
            }
        }

        [DataMember()]
        public sbyte temp {
            get {
                return this.tempField;
            }
            set {
                if ((this.tempField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("temp", this);
                    this.tempField = value;
                    this.OnAfterPropertyChanged("temp", this);
                }
            }
        }
        
        [XmlElementAttribute("MemoLayers")]
        [DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<MemoLayerSettingMemoLayers> MemoLayers {
            get {
                if ((this.memoLayersField == null)) {
                    this.memoLayersField = new Renrano.Utility.Collection.RaiseEventList<MemoLayerSettingMemoLayers>();
                    this.OnAfterPropertyChanged("memoLayersField", this);
                }
                return this.memoLayersField;
            }
            set {
                if ((this.memoLayersField == null) 
                            || ((this.memoLayersField.Equals(value) != true) 
                            == true)) {
                    this.OnBeforePropertyChanged("MemoLayers", this);
                    this.memoLayersField = value;
                    this.OnAfterPropertyChanged("MemoLayers", this);
                }
            }
        }
    }
}

#pragma warning restore 1591
