#pragma warning disable 1591

namespace Renrano.Data.PCB
{
    using System;
    using System.Xml.Serialization;
    using Renrano.Utility;
    using Renrano.Data.Interface;
    using Renrano.Utility.Interface;
    using Renrano.Utility.Extension;
    using System.Collections.Generic;
    using System.Linq;
    using ProtoBuf;
    using Renrano.Type;
    using Renrano.Utility.Collection;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportOdbLayerSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class ExportOdbLayerSetting : SerializableObject, ICheckableShowLayer, IAddableShowLayer, IGetableExportSettingNode
    {
        private bool isEnableField;
        private string nameField;
        private int layerNoField;
        private string odbLayerTypeField;
        public const string ExportLayersProperty = nameof(ExportLayers);
        private RaiseEventList<LayerSet> _ExportLayers;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<LayerSet> ExportLayers
        {
            get => this._ExportLayers ??= new RaiseEventList<LayerSet>();
            set
            {
                if (value == this._ExportLayers) return;
                this._ExportLayers = value;
                this.OnPropertyChanged(ExportLayersProperty);
            }
        }

        [ProtoIgnore, XmlIgnore,System.Runtime.Serialization.IgnoreDataMember]
        public Renrano.Type.OdbLayerType SharedOdbLayerType
        {
            get => this.odbLayerTypeField is null or "" ? Renrano.Type.OdbLayerType.MIXED : this.odbLayerTypeField.ToOdbLayerType();
            set => this.odbLayerTypeField = value.ToString();
        }

        public ExportSettingNodeType NodeType => ExportSettingNodeType.OdbNode;
        public string ViewName => this.Name;
        public ICheckableShowLayer ChekableShowLayer => this;

        public bool IsShowLayer(int no, string type, string innerType)
        {
            foreach (var layer in this.ExportLayers)
            {
                if (layer.LayerNo == no && layer.LayerType == type && layer.InnerLayerType.ToStringOrEmpty() == innerType.ToStringOrEmpty()) return true;
            }
            return false;
        }

        public void ClearShowLayer() => this.ExportLayers.Clear();
        public void AddShowLayer(int layer_number, string layer_type, string inner_type) => this.ExportLayers.Add(new() { LayerNo = layer_number, LayerType = layer_type, InnerLayerType = inner_type });

        public bool IsExportLayer(int no, string type, string innerType)
        {
            var set_loop = new HashSet<int>();
            var set_pad = new HashSet<int>();
            foreach (var layer in this.ExportLayers)
            {
                if (layer.LayerType.IsEmpty()) set_loop.Add(layer.LayerNo);
                if (layer.LayerType == "Electric" && layer.InnerLayerType.IsEmpty()) set_pad.Add(layer.LayerNo);
            }
            if (innerType.IsEmpty())
            {
                if (set_loop.Contains(no)) return true;
            }
            else
            {
                if (set_loop.Contains(no) && set_pad.Contains(no))
                {
                    foreach (var layer in this.ExportLayers)
                    {
                        if (layer.LayerNo == no && layer.LayerType == type && layer.InnerLayerType.ToStringOrEmpty() == innerType.ToStringOrEmpty()) return true;
                    }
                }
            }
            return false;
        }

        public bool IsCoreLayer()
        {
            switch (this.SharedOdbLayerType?.ToBitType())
            {
                case Renrano.Type.OdbLayerType.BitType.SILK_SCREEN:
                case Renrano.Type.OdbLayerType.BitType.SOLDER_PASTE:
                case Renrano.Type.OdbLayerType.BitType.SOLDER_MASK:
                case Renrano.Type.OdbLayerType.BitType.SIGNAL:
                case Renrano.Type.OdbLayerType.BitType.POWER_GROUND:
                case Renrano.Type.OdbLayerType.BitType.MIXED:
                    return true;
                default:
                    return false;
            }
        }

        public ExportOdbLayerSetting() => this.isEnableField = true;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnable
        {
            get => this.isEnableField;
            set
            {
                if (this.isEnableField.Equals(value)) return;
                this.OnBeforePropertyChanged(nameof(this.IsEnable), this);
                this.isEnableField = value;
                this.OnAfterPropertyChanged(nameof(this.IsEnable), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get => this.nameField;
            set
            {
                if (this.nameField?.Equals(value) == true) return;
                this.OnBeforePropertyChanged(nameof(this.Name), this);
                this.nameField = value;
                this.OnAfterPropertyChanged(nameof(this.Name), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LayerNo
        {
            get => this.layerNoField;
            set
            {
                if (this.layerNoField.Equals(value)) return;
                this.OnBeforePropertyChanged(nameof(this.LayerNo), this);
                this.layerNoField = value;
                this.OnAfterPropertyChanged(nameof(this.LayerNo), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OdbLayerType
        {
            get => this.odbLayerTypeField;
            set
            {
                if (this.odbLayerTypeField?.Equals(value) == true) return;
                this.OnBeforePropertyChanged(nameof(this.OdbLayerType), this);
                this.odbLayerTypeField = value;
                this.OnAfterPropertyChanged(nameof(this.OdbLayerType), this);
            }
        }
    }
}

#pragma warning restore 1591
