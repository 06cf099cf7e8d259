namespace Renrano.Data {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "ElefabSetting", Namespace="http://schemas.vendor.example/2011")]
    public class ElefabSetting : Entity
    {

        private bool serviceArtworkField;

        private bool servicePcbField;

        private bool serviceAssyField;

        private double sizeXField;

        private double sizeYField;

        private double layerField;

        private double patternSurfaceField;

        private double materialField;

        private double copperFoilField;

        private double resistPrintField;

        private double resistColorField;

        private double silkPrintField;

        private double silkColorField;

        private double boardThicknessField;

        private double longHoleField;

        private double minPatternField;

        private double minViaLandField;

        private double pinsField;

        private double dipSurfaceField;

        private double smdSurfaceField;

        private double metalMaskDataField;

        private bool isUploadBomField;

        private string manufacturerAttrField;

        private string partNumberAttrField;

        private string valueAttrField;

        public ElefabSetting() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool serviceArtwork {
            get {
                return this.serviceArtworkField;
            }
            set {
                if ((this.serviceArtworkField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("serviceArtwork", this);
                    this.serviceArtworkField = value;
                    this.OnAfterPropertyChanged("serviceArtwork", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool servicePcb {
            get {
                return this.servicePcbField;
            }
            set {
                if ((this.servicePcbField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("servicePcb", this);
                    this.servicePcbField = value;
                    this.OnAfterPropertyChanged("servicePcb", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool serviceAssy {
            get {
                return this.serviceAssyField;
            }
            set {
                if ((this.serviceAssyField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("serviceAssy", this);
                    this.serviceAssyField = value;
                    this.OnAfterPropertyChanged("serviceAssy", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double sizeX {
            get {
                return this.sizeXField;
            }
            set {
                if ((this.sizeXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("sizeX", this);
                    this.sizeXField = value;
                    this.OnAfterPropertyChanged("sizeX", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double sizeY {
            get {
                return this.sizeYField;
            }
            set {
                if ((this.sizeYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("sizeY", this);
                    this.sizeYField = value;
                    this.OnAfterPropertyChanged("sizeY", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double layer {
            get {
                return this.layerField;
            }
            set {
                if ((this.layerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("layer", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double patternSurface {
            get {
                return this.patternSurfaceField;
            }
            set {
                if ((this.patternSurfaceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("patternSurface", this);
                    this.patternSurfaceField = value;
                    this.OnAfterPropertyChanged("patternSurface", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double material {
            get {
                return this.materialField;
            }
            set {
                if ((this.materialField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("material", this);
                    this.materialField = value;
                    this.OnAfterPropertyChanged("material", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double copperFoil {
            get {
                return this.copperFoilField;
            }
            set {
                if ((this.copperFoilField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("copperFoil", this);
                    this.copperFoilField = value;
                    this.OnAfterPropertyChanged("copperFoil", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double resistPrint {
            get {
                return this.resistPrintField;
            }
            set {
                if ((this.resistPrintField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("resistPrint", this);
                    this.resistPrintField = value;
                    this.OnAfterPropertyChanged("resistPrint", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double resistColor {
            get {
                return this.resistColorField;
            }
            set {
                if ((this.resistColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("resistColor", this);
                    this.resistColorField = value;
                    this.OnAfterPropertyChanged("resistColor", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double silkPrint {
            get {
                return this.silkPrintField;
            }
            set {
                if ((this.silkPrintField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("silkPrint", this);
                    this.silkPrintField = value;
                    this.OnAfterPropertyChanged("silkPrint", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double silkColor {
            get {
                return this.silkColorField;
            }
            set {
                if ((this.silkColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("silkColor", this);
                    this.silkColorField = value;
                    this.OnAfterPropertyChanged("silkColor", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double boardThickness {
            get {
                return this.boardThicknessField;
            }
            set {
                if ((this.boardThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("boardThickness", this);
                    this.boardThicknessField = value;
                    this.OnAfterPropertyChanged("boardThickness", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double longHole {
            get {
                return this.longHoleField;
            }
            set {
                if ((this.longHoleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("longHole", this);
                    this.longHoleField = value;
                    this.OnAfterPropertyChanged("longHole", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double minPattern {
            get {
                return this.minPatternField;
            }
            set {
                if ((this.minPatternField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("minPattern", this);
                    this.minPatternField = value;
                    this.OnAfterPropertyChanged("minPattern", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double minViaLand {
            get {
                return this.minViaLandField;
            }
            set {
                if ((this.minViaLandField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("minViaLand", this);
                    this.minViaLandField = value;
                    this.OnAfterPropertyChanged("minViaLand", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double pins {
            get {
                return this.pinsField;
            }
            set {
                if ((this.pinsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("pins", this);
                    this.pinsField = value;
                    this.OnAfterPropertyChanged("pins", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double dipSurface {
            get {
                return this.dipSurfaceField;
            }
            set {
                if ((this.dipSurfaceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("dipSurface", this);
                    this.dipSurfaceField = value;
                    this.OnAfterPropertyChanged("dipSurface", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double smdSurface {
            get {
                return this.smdSurfaceField;
            }
            set {
                if ((this.smdSurfaceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("smdSurface", this);
                    this.smdSurfaceField = value;
                    this.OnAfterPropertyChanged("smdSurface", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double metalMaskData {
            get {
                return this.metalMaskDataField;
            }
            set {
                if ((this.metalMaskDataField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("metalMaskData", this);
                    this.metalMaskDataField = value;
                    this.OnAfterPropertyChanged("metalMaskData", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUploadBom {
            get {
                return this.isUploadBomField;
            }
            set {
                if ((this.isUploadBomField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsUploadBom", this);
                    this.isUploadBomField = value;
                    this.OnAfterPropertyChanged("IsUploadBom", this);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string manufacturerAttr {
            get {
                return this.manufacturerAttrField;
            }
            set {
                if ((this.manufacturerAttrField == null)) {
                    this.OnBeforePropertyChanged("manufacturerAttr", this);
                    this.manufacturerAttrField = value;
                    this.OnAfterPropertyChanged("manufacturerAttr", this);
                }
                else {
                    if ((this.manufacturerAttrField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("manufacturerAttr", this);
                        this.manufacturerAttrField = value;
                        this.OnAfterPropertyChanged("manufacturerAttr", this);
                    }
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string partNumberAttr {
            get {
                return this.partNumberAttrField;
            }
            set {
                if ((this.partNumberAttrField == null)) {
                    this.OnBeforePropertyChanged("partNumberAttr", this);
                    this.partNumberAttrField = value;
                    this.OnAfterPropertyChanged("partNumberAttr", this);
                }
                else {
                    if ((this.partNumberAttrField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("partNumberAttr", this);
                        this.partNumberAttrField = value;
                        this.OnAfterPropertyChanged("partNumberAttr", this);
                    }
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string valueAttr {
            get {
                return this.valueAttrField;
            }
            set {
                if ((this.valueAttrField == null)) {
                    this.OnBeforePropertyChanged("valueAttr", this);
                    this.valueAttrField = value;
                    this.OnAfterPropertyChanged("valueAttr", this);
                }
                else {
                    if ((this.valueAttrField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("valueAttr", this);
                        this.valueAttrField = value;
                        this.OnAfterPropertyChanged("valueAttr", this);
                    }
                }
            }
        }
    }

}
