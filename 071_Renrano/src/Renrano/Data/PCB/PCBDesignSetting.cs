namespace Renrano.Data.PCB {
    using ProtoBuf;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [DataContract(Name = "PCBDesignSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public class PCBDesignSetting : Entity {
        
        private bool visibleNetColorPCBField;
        
        private bool isHidePinNumberField;
        
        private bool isHideReferenceField;
        
        private bool isHideDynamicCopperOutlineField;
        
        private bool isHidePadNetNameField;
        
        private bool isHideAssemblyHeightField;
        
        private bool isAllObjectsOutlineField;
        
        private bool isHideViaNetNameField;
        
        private bool isHideHeightLimitField;
        
        private string isCopperOutlineTypeField;
        
        private bool isHideRouteNetNameField;
        
        private bool visibleFootprintLockMarkField;
        
        private bool visibleReferenceField;
        
        private bool isHidePinLayerField;
        
        private bool visibleBalloonOnDirectedComponentField;
        
        private bool visibleNoMountMarkField;

        private NoMountMarkSetting noMountMarkSettingField;
        
        public PCBDesignSetting() {
            this.visibleNetColorPCBField = true;
            this.visibleFootprintLockMarkField = true;
            this.visibleReferenceField = true;
            this.visibleBalloonOnDirectedComponentField = true;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember]
        [ProtoIgnore]
        public Renrano.Type.CopperOutLineVisualType IsCopperOutlineVisualType {
            get {
                return IsCopperOutlineType.ToCopperOutLineVisualType();
            }
            set {
                IsCopperOutlineType = value.ToStringOrEmpty();
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool VisibleNetColorPCB {
            get {
                return this.visibleNetColorPCBField;
            }
            set {
                if ((this.visibleNetColorPCBField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleNetColorPCB", this);
                    this.visibleNetColorPCBField = value;
                    this.OnAfterPropertyChanged("VisibleNetColorPCB", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHidePinNumber {
            get {
                return this.isHidePinNumberField;
            }
            set {
                if ((this.isHidePinNumberField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHidePinNumber", this);
                    this.isHidePinNumberField = value;
                    this.OnAfterPropertyChanged("IsHidePinNumber", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHideReference {
            get {
                return this.isHideReferenceField;
            }
            set {
                if ((this.isHideReferenceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHideReference", this);
                    this.isHideReferenceField = value;
                    this.OnAfterPropertyChanged("IsHideReference", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHideDynamicCopperOutline {
            get {
                return this.isHideDynamicCopperOutlineField;
            }
            set {
                if ((this.isHideDynamicCopperOutlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHideDynamicCopperOutline", this);
                    this.isHideDynamicCopperOutlineField = value;
                    this.OnAfterPropertyChanged("IsHideDynamicCopperOutline", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHidePadNetName {
            get {
                return this.isHidePadNetNameField;
            }
            set {
                if ((this.isHidePadNetNameField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHidePadNetName", this);
                    this.isHidePadNetNameField = value;
                    this.OnAfterPropertyChanged("IsHidePadNetName", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHideAssemblyHeight {
            get {
                return this.isHideAssemblyHeightField;
            }
            set {
                if ((this.isHideAssemblyHeightField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHideAssemblyHeight", this);
                    this.isHideAssemblyHeightField = value;
                    this.OnAfterPropertyChanged("IsHideAssemblyHeight", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsAllObjectsOutline {
            get {
                return this.isAllObjectsOutlineField;
            }
            set {
                if ((this.isAllObjectsOutlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsAllObjectsOutline", this);
                    this.isAllObjectsOutlineField = value;
                    this.OnAfterPropertyChanged("IsAllObjectsOutline", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHideViaNetName {
            get {
                return this.isHideViaNetNameField;
            }
            set {
                if ((this.isHideViaNetNameField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHideViaNetName", this);
                    this.isHideViaNetNameField = value;
                    this.OnAfterPropertyChanged("IsHideViaNetName", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHideHeightLimit {
            get {
                return this.isHideHeightLimitField;
            }
            set {
                if ((this.isHideHeightLimitField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHideHeightLimit", this);
                    this.isHideHeightLimitField = value;
                    this.OnAfterPropertyChanged("IsHideHeightLimit", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public string IsCopperOutlineType {
            get {
                return this.isCopperOutlineTypeField;
            }
            set {
                if ((this.isCopperOutlineTypeField == null)) {
                    this.OnBeforePropertyChanged("IsCopperOutlineType", this);
                    this.isCopperOutlineTypeField = value;
                    this.OnAfterPropertyChanged("IsCopperOutlineType", this);
                }
                else {
                    if ((this.isCopperOutlineTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("IsCopperOutlineType", this);
                        this.isCopperOutlineTypeField = value;
                        this.OnAfterPropertyChanged("IsCopperOutlineType", this);
                    }
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHideRouteNetName {
            get {
                return this.isHideRouteNetNameField;
            }
            set {
                if ((this.isHideRouteNetNameField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHideRouteNetName", this);
                    this.isHideRouteNetNameField = value;
                    this.OnAfterPropertyChanged("IsHideRouteNetName", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool VisibleFootprintLockMark {
            get {
                return this.visibleFootprintLockMarkField;
            }
            set {
                if ((this.visibleFootprintLockMarkField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleFootprintLockMark", this);
                    this.visibleFootprintLockMarkField = value;
                    this.OnAfterPropertyChanged("VisibleFootprintLockMark", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool VisibleReference {
            get {
                return this.visibleReferenceField;
            }
            set {
                if ((this.visibleReferenceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleReference", this);
                    this.visibleReferenceField = value;
                    this.OnAfterPropertyChanged("VisibleReference", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsHidePinLayer {
            get {
                return this.isHidePinLayerField;
            }
            set {
                if ((this.isHidePinLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHidePinLayer", this);
                    this.isHidePinLayerField = value;
                    this.OnAfterPropertyChanged("IsHidePinLayer", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool VisibleBalloonOnDirectedComponent {
            get {
                return this.visibleBalloonOnDirectedComponentField;
            }
            set {
                if ((this.visibleBalloonOnDirectedComponentField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleBalloonOnDirectedComponent", this);
                    this.visibleBalloonOnDirectedComponentField = value;
                    this.OnAfterPropertyChanged("VisibleBalloonOnDirectedComponent", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public bool VisibleNoMountMark {
            get {
                return this.visibleNoMountMarkField;
            }
            set {
                if ((this.visibleNoMountMarkField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleNoMountMark", this);
                    this.visibleNoMountMarkField = value;
                    this.OnAfterPropertyChanged("VisibleNoMountMark", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public NoMountMarkSetting NoMountMarkSetting {
            get {
                if ((this.noMountMarkSettingField == null)) {
                    this.noMountMarkSettingField = new NoMountMarkSetting();
                    this.OnAfterPropertyChanged("noMountMarkSettingField", this);
                }
                return this.noMountMarkSettingField;
            }
            set {
                if ((this.noMountMarkSettingField == null)) {
                    this.OnBeforePropertyChanged("NoMountMarkSetting", this);
                    this.noMountMarkSettingField = value;
                    this.OnAfterPropertyChanged("NoMountMarkSetting", this);
                }
                else {
                    if ((this.noMountMarkSettingField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("NoMountMarkSetting", this);
                        this.noMountMarkSettingField = value;
                        this.OnAfterPropertyChanged("NoMountMarkSetting", this);
                    }
                }
            }
        }
        
        /// <remarks/>
        public void SetDefaultSetting() {
            this.VisibleNetColorPCB = true;
            this.VisibleFootprintLockMark = true;
            this.VisibleReference = true;
            this.VisibleBalloonOnDirectedComponent = true;
            this.VisibleNoMountMark = false;
            this.NoMountMarkSetting.SetDefaultSetting();
        }

        /// <remarks/>
        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value13, from_ver)) {
                SetElemntsTypeSetting(Renrano.Data.Web.Environment.ElementsType.Panel);
            }
        }

        /// <remarks/>
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value31, from_ver)) {
                SetElemntsTypeSetting(Renrano.Data.Web.Environment.ElementsType.PCB);
            }
        }

        /// <remarks/>
        public void Convert(Renrano.Data.Web.FootPrint.Model from_ver) {
            if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision14, from_ver)) {
                SetElemntsTypeSetting();
            }
        }

        private void SetElemntsTypeSetting(Renrano.Data.Web.Environment.ElementsType type) {
            VisibleNoMountMark = false;
            NoMountMarkSetting.SetDefaultSetting();
            var pcbEnvironment = new PCBEnvironment();
            Renrano.Data.Web.Environment environment = Renrano.Data.Web.Environment.CreateDefault(type);
            if (environment != null) {
                Renrano.Data.Web.Environment.SetValue(pcbEnvironment, environment);
            }
            else {
                pcbEnvironment.PCBCopperSetting.SetDefaultSetting();
            }
            VisibleReference = pcbEnvironment.PCBDesignSetting.VisibleReference;
            IsHidePinNumber = pcbEnvironment.PCBDesignSetting.IsHidePinNumber;
            IsHideRouteNetName = pcbEnvironment.PCBDesignSetting.IsHideRouteNetName;
            IsHidePadNetName = pcbEnvironment.PCBDesignSetting.IsHidePadNetName;
            IsHideViaNetName = pcbEnvironment.PCBDesignSetting.IsHideViaNetName;
            IsHidePinLayer = pcbEnvironment.PCBDesignSetting.IsHidePinLayer;
            IsHideReference = pcbEnvironment.PCBDesignSetting.IsHideReference;
            IsHideAssemblyHeight = pcbEnvironment.PCBDesignSetting.IsHideAssemblyHeight;
            IsHideHeightLimit = pcbEnvironment.PCBDesignSetting.IsHideHeightLimit;
            VisibleFootprintLockMark = pcbEnvironment.PCBDesignSetting.VisibleFootprintLockMark;
            VisibleBalloonOnDirectedComponent = pcbEnvironment.PCBDesignSetting.VisibleBalloonOnDirectedComponent;
            VisibleNetColorPCB = pcbEnvironment.PCBDesignSetting.VisibleNetColorPCB;
            IsHideDynamicCopperOutline = pcbEnvironment.PCBDesignSetting.IsHideDynamicCopperOutline;
            IsAllObjectsOutline = pcbEnvironment.PCBDesignSetting.IsAllObjectsOutline;
            IsCopperOutlineType = pcbEnvironment.PCBDesignSetting.IsCopperOutlineType;
        }

        private void SetElemntsTypeSetting() {
            var pcbEnvironment = new PCBEnvironment();
            Renrano.Data.Web.Environment environment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.FootPrint);
            if (environment != null) {
                Renrano.Data.Web.Environment.SetValue(pcbEnvironment, environment);
            }
            else {
                pcbEnvironment.PCBCopperSetting.SetDefaultSetting();
            }
            VisibleReference = pcbEnvironment.PCBDesignSetting.VisibleReference;
            IsHidePinNumber = pcbEnvironment.PCBDesignSetting.IsHidePinNumber;
            IsHideAssemblyHeight = pcbEnvironment.PCBDesignSetting.IsHideAssemblyHeight;
            IsAllObjectsOutline = pcbEnvironment.PCBDesignSetting.IsAllObjectsOutline;
            IsHideHeightLimit = pcbEnvironment.PCBDesignSetting.IsHideHeightLimit;
            IsCopperOutlineType = pcbEnvironment.PCBDesignSetting.IsCopperOutlineType;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [DataContract(Name = "NoMountMarkSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public class NoMountMarkSetting : Entity {
        
        private CrossMarkSetting crossMarkSettingField;
        
        private TextMarkSetting textMarkSettingField;
        
        /// <remarks/>
        [DataMember]
        public CrossMarkSetting CrossMarkSetting {
            get {
                if ((this.crossMarkSettingField == null)) {
                    this.crossMarkSettingField = new CrossMarkSetting();
                    this.OnAfterPropertyChanged("crossMarkSettingField", this);
                }
                return this.crossMarkSettingField;
            }
            set {
                if ((this.crossMarkSettingField == null)) {
                    this.OnBeforePropertyChanged("CrossMarkSetting", this);
                    this.crossMarkSettingField = value;
                    this.OnAfterPropertyChanged("CrossMarkSetting", this);
                }
                else {
                    if ((this.crossMarkSettingField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("CrossMarkSetting", this);
                        this.crossMarkSettingField = value;
                        this.OnAfterPropertyChanged("CrossMarkSetting", this);
                    }
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public TextMarkSetting TextMarkSetting {
            get {
                if ((this.textMarkSettingField == null)) {
                    this.textMarkSettingField = new TextMarkSetting();
                    this.OnAfterPropertyChanged("textMarkSettingField", this);
                }
                return this.textMarkSettingField;
            }
            set {
                if ((this.textMarkSettingField == null)) {
                    this.OnBeforePropertyChanged("TextMarkSetting", this);
                    this.textMarkSettingField = value;
                    this.OnAfterPropertyChanged("TextMarkSetting", this);
                }
                else {
                    if ((this.textMarkSettingField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TextMarkSetting", this);
                        this.textMarkSettingField = value;
                        this.OnAfterPropertyChanged("TextMarkSetting", this);
                    }
                }
            }
        }
        
        /// <remarks/>
        public void SetDefaultSetting()
        {
            //変更は禁止。
            this.CrossMarkSetting.SetDefaultSetting();
            this.TextMarkSetting.SetDefaultSetting();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [DataContract(Name = "CrossMarkSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public class CrossMarkSetting : Entity {
        
        private bool isActiveField;
        
        private long lineWidthField;
        
        private uint lineColorField;
        
        public CrossMarkSetting() {
            this.lineColorField = ((uint)(4293132415));
        }
        
        /// <remarks/>
        [DataMember]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                if ((this.isActiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsActive", this);
                    this.isActiveField = value;
                    this.OnAfterPropertyChanged("IsActive", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public long LineWidth {
            get {
                return this.lineWidthField;
            }
            set {
                if ((this.lineWidthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LineWidth", this);
                    this.lineWidthField = value;
                    this.OnAfterPropertyChanged("LineWidth", this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public uint LineColor {
            get {
                return this.lineColorField;
            }
            set {
                if ((this.lineColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LineColor", this);
                    this.lineColorField = value;
                    this.OnAfterPropertyChanged("LineColor", this);
                }
            }
        }
        
        /// <remarks/>
        public void SetDefaultSetting()
        {
            //変更は禁止。
            this.IsActive = true;
            this.LineWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3);
            this.LineColor = 4293132415;
        }
    }
}
