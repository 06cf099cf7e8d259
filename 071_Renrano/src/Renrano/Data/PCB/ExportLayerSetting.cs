#pragma warning disable 1591

namespace Renrano.Data.PCB
{
    using Renrano.Data.Interface;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Interface;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportLayerSetting", Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [ProtoBuf.ProtoContractAttribute()]
    public class ExportLayerSetting : SerializableObject, IExportLayer, ICheckableShowLayer, IAddableShowLayer, IGetableExportSettingNode
    {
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

        public ExportSettingNodeType NodeType => ExportSettingNodeType.ExportSettingNode;

        public string ViewName => this.Name;

        public ICheckableShowLayer ChekableShowLayer => this;

        public bool GetFlipX() => (this.FlipType ?? (this.FlipType = FlipViewType.None.ToString())).ToFlipViewType().EqualsAny(FlipViewType.FlipX, FlipViewType.FlipXY);
        public bool GetFlipY() => (this.FlipType ?? (this.FlipType = FlipViewType.None.ToString())).ToFlipViewType().EqualsAny(FlipViewType.FlipY, FlipViewType.FlipXY);
        public void SetFlipXY(bool flipx, bool flipy)
        {
            if (flipx && flipy) this.FlipType = FlipViewType.FlipXY.ToString();
            else if (flipx) this.FlipType = FlipViewType.FlipX.ToString();
            else if (flipy) this.FlipType = FlipViewType.FlipY.ToString();
            else this.FlipType = FlipViewType.None.ToString();
        }

        public bool IsShowLayer(int no, string type, string innerType)
        {
            foreach (var layer in this.ExportLayers)
            {
                if (layer.LayerNo == no && layer.LayerType == type && layer.InnerLayerType.ToStringOrEmpty() == innerType.ToStringOrEmpty()) return true;
            }
            return false;
        }

        public bool IsShowLayer(ExportLayerShowLayerKey key)
        {
            foreach (var layer in this.ExportLayers)
            {
                if (key.Equals(layer)) return true;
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
                if (set_loop.Contains(no) || no == -1) return true;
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

        bool IExportLayer.IsEnable() => this.IsEnable;
        string IExportLayer.GetName() => this.Name;

        private bool isEnableField;
        private string nameField;
        private string flipTypeField;
        private long offsetXField;
        private long offsetYField;
        private WorkingLayerSet workingLayerField;

        public ExportLayerSetting() => (this.isEnableField, this.flipTypeField) = (true, FlipViewType.None.ToString());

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
        public string FlipType
        {
            get => this.flipTypeField;
            set
            {
                if (this.flipTypeField?.Equals(value) == true) return;
                this.OnBeforePropertyChanged(nameof(this.FlipType), this);
                this.flipTypeField = value;
                this.OnAfterPropertyChanged(nameof(this.FlipType), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetX
        {
            get => this.offsetXField;
            set
            {
                if (this.offsetXField.Equals(value)) return;
                this.OnBeforePropertyChanged(nameof(this.OffsetX), this);
                this.offsetXField = value;
                this.OnAfterPropertyChanged(nameof(this.OffsetX), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetY
        {
            get => this.offsetYField;
            set
            {
                if (this.offsetYField.Equals(value)) return;
                this.OnBeforePropertyChanged(nameof(this.OffsetY), this);
                this.offsetYField = value;
                this.OnAfterPropertyChanged(nameof(this.OffsetY), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkingLayerSet WorkingLayer
        {
            get
            {
                if (this.workingLayerField == null)
                {
                    this.workingLayerField = new WorkingLayerSet();
                    this.OnAfterPropertyChanged("workingLayerField", this);
                }
                return this.workingLayerField;
            }
            set
            {
                if (this.workingLayerField?.Equals(value) == true) return;
                this.OnBeforePropertyChanged(nameof(this.WorkingLayer), this);
                this.workingLayerField = value;
                this.OnAfterPropertyChanged(nameof(this.WorkingLayer), this);
            }
        }
    }
}

#pragma warning restore 1591
