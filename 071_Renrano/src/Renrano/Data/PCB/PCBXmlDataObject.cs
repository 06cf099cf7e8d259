using ProtoBuf;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB {
    [XmlRoot(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DataContract(Name="LayerDef", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class LayerDef : EntityBase {
        
        private int layerNoField;
        
        private string layerTypeField;

        private bool isCheckShapeField;

        public LayerDef() {
            this.isCheckShapeField = true;
        }

        [DataMember()]
        public int LayerNo {
            get {
                return this.layerNoField;
            }
            set {
                if ((this.layerNoField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LayerNo", this);
                    this.layerNoField = value;
                    this.OnAfterPropertyChanged("LayerNo", this);
                }
            }
        }
        
        [DataMember()]
        public string LayerType {
            get {
                return this.layerTypeField;
            }
            set {
                if (((this.layerTypeField == null) || (this.layerTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LayerType", this);
                    this.layerTypeField = value;
                    this.OnAfterPropertyChanged("LayerType", this);
                }
            }
        }

        [DataMember()]
        public bool IsCheckShape {
            get {
                return this.isCheckShapeField;
            }
            set {
                if ((this.isCheckShapeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsCheckShape", this);
                    this.isCheckShapeField = value;
                    this.OnAfterPropertyChanged("IsCheckShape", this);
                }
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Name="AreaSettingsAreaSetting", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class AreaSettingsAreaSetting : EntityBase {
        private string areaNameField;
        private string settingNameField;

        public AreaSettingsAreaSetting() {
            this.settingNameField = "DefaultSetting";
        }
        
        [DataMember()]
        public string AreaName {
            get {
                return this.areaNameField;
            }
            set {
                if (((this.areaNameField == null) || (this.areaNameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("AreaName", this);
                    this.areaNameField = value;
                    this.OnAfterPropertyChanged("AreaName", this);
                }
            }
        }
        
        [DataMember()]
        public string SettingName {
            get {
                return this.settingNameField;
            }
            set {
                if (((this.settingNameField == null) || (this.settingNameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("SettingName", this);
                    this.settingNameField = value;
                    this.OnAfterPropertyChanged("SettingName", this);
                }
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Name="DifferentialPairSettingLayerSetting", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class DifferentialPairSettingLayerSetting : AbstractStratifiedSetting {
        
        private long defaultGapField;
        
        private long viaGapField;

        public DifferentialPairSettingLayerSetting() {
            this.defaultGapField = ((long)(254000000));
            this.viaGapField = ((long)(254000000));
        }
        
        [DataMember()]
        public long DefaultGap {
            get {
                return this.defaultGapField;
            }
            set {
                if ((this.defaultGapField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DefaultGap", this);
                    this.defaultGapField = value;
                    this.OnAfterPropertyChanged("DefaultGap", this);
                }
            }
        }
        
        [DataMember()]
        public long ViaGap {
            get {
                return this.viaGapField;
            }
            set {
                if ((this.viaGapField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ViaGap", this);
                    this.viaGapField = value;
                    this.OnAfterPropertyChanged("ViaGap", this);
                }
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Name="CopperConnectSettingOfEachShapeSetting", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class CopperConnectSettingOfEachShapeSetting : EntityBase {
        
        private string shapeTypeField;
        
        private CopperConnectSettingParticle thermalSettingField;

        public CopperConnectSettingOfEachShapeSetting() {
        }

        [DataMember()]
        public string ShapeType {
            get {
                return this.shapeTypeField;
            }
            set {
                if (((this.shapeTypeField == null) || (this.shapeTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ShapeType", this);
                    this.shapeTypeField = value;
                    this.OnAfterPropertyChanged("ShapeType", this);
                }
            }
        }
        
        [DataMember()]
        public CopperConnectSettingParticle ThermalSetting {
            get {
                if ((this.thermalSettingField == null)) {
                    this.thermalSettingField = new CopperConnectSettingParticle();
                    this.OnAfterPropertyChanged("thermalSettingField", this);
                }
                return this.thermalSettingField;
            }
            set {
                if (((this.thermalSettingField == null) || (this.thermalSettingField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ThermalSetting", this);
                    this.thermalSettingField = value;
                    this.OnAfterPropertyChanged("ThermalSetting", this);
                }
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Name="PCBManufacturingRuleCheck", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class PCBManufacturingRuleCheck : EntityBase {
        
        private AbstractCheckStting manufacturingClearanceField;
        
        private AbstractCheckStting libraryClearanceField;
        
        private AbstractCheckStting referenceField;
        
        private AbstractCheckStting textField;
        
        private AbstractCheckStting annularringField;
        
        private AbstractCheckStting minimumLineWidthField;
        
        private PCBManufacturingRuleCheckResistMaskExistence resistMaskExistenceField;
        
        private AbstractCheckStting padOnViaField;
        
        private PCBManufacturingRuleCheckOptions optionsField;

        public PCBManufacturingRuleCheck() {
        }

        [DataMember()]
        public AbstractCheckStting ManufacturingClearance {
            get {
                if ((this.manufacturingClearanceField == null)) {
                    this.manufacturingClearanceField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("manufacturingClearanceField", this);
                }
                return this.manufacturingClearanceField;
            }
            set {
                if (((this.manufacturingClearanceField == null) || (this.manufacturingClearanceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ManufacturingClearance", this);
                    this.manufacturingClearanceField = value;
                    this.OnAfterPropertyChanged("ManufacturingClearance", this);
                }
            }
        }
        
        [DataMember()]
        public AbstractCheckStting LibraryClearance {
            get {
                if ((this.libraryClearanceField == null)) {
                    this.libraryClearanceField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("libraryClearanceField", this);
                }
                return this.libraryClearanceField;
            }
            set {
                if (((this.libraryClearanceField == null) || (this.libraryClearanceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LibraryClearance", this);
                    this.libraryClearanceField = value;
                    this.OnAfterPropertyChanged("LibraryClearance", this);
                }
            }
        }
        
        [DataMember()]
        public AbstractCheckStting Reference {
            get {
                if ((this.referenceField == null)) {
                    this.referenceField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("referenceField", this);
                }
                return this.referenceField;
            }
            set {
                if (((this.referenceField == null) || (this.referenceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Reference", this);
                    this.referenceField = value;
                    this.OnAfterPropertyChanged("Reference", this);
                }
            }
        }
        
        [DataMember()]
        public AbstractCheckStting Text {
            get {
                if ((this.textField == null)) {
                    this.textField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("textField", this);
                }
                return this.textField;
            }
            set {
                if (((this.textField == null) || (this.textField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }
        
        [DataMember()]
        public AbstractCheckStting Annularring {
            get {
                if ((this.annularringField == null)) {
                    this.annularringField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("annularringField", this);
                }
                return this.annularringField;
            }
            set {
                if (((this.annularringField == null) || (this.annularringField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Annularring", this);
                    this.annularringField = value;
                    this.OnAfterPropertyChanged("Annularring", this);
                }
            }
        }
        
        [DataMember()]
        public AbstractCheckStting MinimumLineWidth {
            get {
                if ((this.minimumLineWidthField == null)) {
                    this.minimumLineWidthField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("minimumLineWidthField", this);
                }
                return this.minimumLineWidthField;
            }
            set {
                if (((this.minimumLineWidthField == null) || (this.minimumLineWidthField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("MinimumLineWidth", this);
                    this.minimumLineWidthField = value;
                    this.OnAfterPropertyChanged("MinimumLineWidth", this);
                }
            }
        }
        
        [DataMember()]
        public PCBManufacturingRuleCheckResistMaskExistence ResistMaskExistence {
            get {
                if ((this.resistMaskExistenceField == null)) {
                    this.resistMaskExistenceField = new PCBManufacturingRuleCheckResistMaskExistence();
                    this.OnAfterPropertyChanged("resistMaskExistenceField", this);
                }
                return this.resistMaskExistenceField;
            }
            set {
                if (((this.resistMaskExistenceField == null) || (this.resistMaskExistenceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ResistMaskExistence", this);
                    this.resistMaskExistenceField = value;
                    this.OnAfterPropertyChanged("ResistMaskExistence", this);
                }
            }
        }
        
        [DataMember()]
        public AbstractCheckStting PadOnVia {
            get {
                if ((this.padOnViaField == null)) {
                    this.padOnViaField = new AbstractCheckStting();
                    this.OnAfterPropertyChanged("padOnViaField", this);
                }
                return this.padOnViaField;
            }
            set {
                if (((this.padOnViaField == null) || (this.padOnViaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PadOnVia", this);
                    this.padOnViaField = value;
                    this.OnAfterPropertyChanged("PadOnVia", this);
                }
            }
        }
        
        [DataMember()]
        public PCBManufacturingRuleCheckOptions Options {
            get {
                if ((this.optionsField == null)) {
                    this.optionsField = new PCBManufacturingRuleCheckOptions();
                    this.OnAfterPropertyChanged("optionsField", this);
                }
                return this.optionsField;
            }
            set {
                if (((this.optionsField == null) || (this.optionsField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Options", this);
                    this.optionsField = value;
                    this.OnAfterPropertyChanged("Options", this);
                }
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Name="PCBManufacturingRuleCheckResistMaskExistence", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class PCBManufacturingRuleCheckResistMaskExistence : AbstractCheckStting {
        
        private int leastCountField;

        public PCBManufacturingRuleCheckResistMaskExistence() {
            this.leastCountField = 2;
        }
        
        [DataMember()]
        public int LeastCount {
            get {
                return this.leastCountField;
            }
            set {
                if ((this.leastCountField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LeastCount", this);
                    this.leastCountField = value;
                    this.OnAfterPropertyChanged("LeastCount", this);
                }
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Name="PCBManufacturingRuleCheckOptions", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class PCBManufacturingRuleCheckOptions : EntityBase {
        
        private int errorLimitField;
        
        private bool checkWithinWindowField;

        public PCBManufacturingRuleCheckOptions() {
            this.errorLimitField = 10000;
            this.checkWithinWindowField = false;
        }
        
        [DataMember()]
        public int ErrorLimit {
            get {
                return this.errorLimitField;
            }
            set {
                if ((this.errorLimitField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ErrorLimit", this);
                    this.errorLimitField = value;
                    this.OnAfterPropertyChanged("ErrorLimit", this);
                }
            }
        }
        
        [DataMember()]
        public bool CheckWithinWindow {
            get {
                return this.checkWithinWindowField;
            }
            set {
                if ((this.checkWithinWindowField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CheckWithinWindow", this);
                    this.checkWithinWindowField = value;
                    this.OnAfterPropertyChanged("CheckWithinWindow", this);
                }
            }
        }
    }
}
