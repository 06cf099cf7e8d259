namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using Renrano.Type;
    using Renrano.Utility.Collection;
    using Renrano.Data.Interface;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Renrano.Utility.Extension;
    using System.Windows;
    using ProtoBuf;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportIPCLayerSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class ExportIPCLayerSetting : SerializableObject, ICheckableShowLayer, IAddableShowLayer, IGetableExportSettingNode {
        
        private RaiseEventList<LayerSet> _ExportLayers;
        
        private bool isEnableField;
        
        private string nameField;
        
        private string iPCFunctionField;

        public const string ExportLayersProperty = "ExportLayers";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<LayerSet> ExportLayers {
            get {
                if ((_ExportLayers == null)) {
                    _ExportLayers = new RaiseEventList<LayerSet>();
                }
                return this._ExportLayers;
            }
            set {
                if ((value == _ExportLayers)){
                    return ;
                }
                this._ExportLayers = value;
                OnPropertyChanged(ExportLayersProperty);
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IPCFunctionType SharedIPCFunction {
            get {
                if (string.IsNullOrEmpty(this.iPCFunctionField)) return IPCFunctionType.Doc;
                return this.iPCFunctionField.ToIPCFunction();
            }
            set {
                this.iPCFunctionField = value.ToDescription();
            }
        }
        
        public ExportSettingNodeType NodeType
        {
            get
            {
                return ExportSettingNodeType.IPCNode;
            }
        }

        public string ViewName
        {
            get
            {
                return this.Name;
            }
        }

        public ICheckableShowLayer ChekableShowLayer
        {
            get
            {
                return this;
            }
        }
        public bool IsShowLayer(int no, string type, string innerType)
        {
            //レイヤー表示対象のレイヤーかどうかを返す
            foreach (var layer in this.ExportLayers)
            {
                if (layer.LayerNo == no && layer.LayerType == type && layer.InnerLayerType.ToStringOrEmpty() == innerType.ToStringOrEmpty())
                {
                    return true;
                }
            }
            return false;
        }

        public void ClearShowLayer()
        {
            this.ExportLayers.Clear();
        }

        public void AddShowLayer(int layer_number, string layer_type, string inner_type)
        {
            this.ExportLayers.Add(new LayerSet() { LayerNo = layer_number, LayerType = layer_type, InnerLayerType = inner_type });
        }

        public bool IsExportLayer(int no, string type, string innerType)
        {
            //出力対象のレイヤーがどうか

            var layerOnlyTypeList = new HashSet<int>();
            var layerTypeList = new HashSet<int>();

            //出力対象のレイヤーと出力対象のレイヤーかを調べる
            foreach (var layer in this.ExportLayers)
            {
                if (layer.LayerType.IsEmpty())
                {
                    //タイプが空白の場合は上下表示対象かどうかを調べる
                    layerOnlyTypeList.Add(layer.LayerNo);
                }
                else
                {
                    if (layer.LayerType != "Electric")
                    {
                        continue ;
                    }

                    if (layer.InnerLayerType.IsEmpty())
                    {
                        //internal typeが空白の場合は対象の層が上下層として対象かどうかを調べる
                        layerTypeList.Add(layer.LayerNo);
                        continue;
                    }
                }
            }

            //対象の層を調べる
            if (innerType.IsEmpty())
            {
                //層情報（非電源側）に対して上下層どちらかが設定されていればOKとする
                if (layerOnlyTypeList.Contains(no))
                {
                    return true;
                }
            }
            else
            {
                //層情報（電源側）に対して上下層、層、内部層すべて設定されていればOKとする
                if (layerOnlyTypeList.Contains(no) && layerTypeList.Contains(no))
                {
                    foreach (var layer in this.ExportLayers)
                    {
                        if (layer.LayerNo == no && layer.LayerType == type && layer.InnerLayerType.ToStringOrEmpty() == innerType.ToStringOrEmpty())
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public bool IsCoreLayer()
        {
            switch (this.SharedIPCFunction?.ToBitType())
            {
                case IPCFunctionType.BitType.SPMS:
                case IPCFunctionType.BitType.Drill:
                case IPCFunctionType.BitType.Doc:
                case IPCFunctionType.BitType.OutCopperLayers:
                case IPCFunctionType.BitType.InnerLayers:
                case IPCFunctionType.BitType.MiscImgLayers:
                    {
                        return true;
                    }
            }
            return false;
        }

        /// <remarks/>
        public ExportIPCLayerSetting() {
            this.isEnableField = true;
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnable {
            get {
                return this.isEnableField;
            }
            set {
                if ((this.isEnableField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnable", this);
                    this.isEnableField = value;
                    this.OnAfterPropertyChanged("IsEnable", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if (((this.nameField == null) || (this.nameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IPCFunction {
            get {
                return this.iPCFunctionField;
            }
            set {
                if (((this.iPCFunctionField == null) || (this.iPCFunctionField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("IPCFunction", this);
                    this.iPCFunctionField = value;
                    this.OnAfterPropertyChanged("IPCFunction", this);
                }
            }
        }
    }
}
