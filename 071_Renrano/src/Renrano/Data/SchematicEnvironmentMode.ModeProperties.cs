namespace Renrano.Data {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentMode : Entity {
        
        private SchematicEnvironmentModeLineMode lineModeField;
        
        private AreaModeSetting rectangleModeField;
        
        private AreaModeSetting circleModeField;
        
        private SchematicEnvironmentModeArcMode arcModeField;
        
        private SchematicEnvironmentModePolygonMode polygonModeField;
        
        private TextModeSetting textModeField;
        
        private TextModeSetting attributeTextModeField;
        
        private TextModeSetting labelModeField;
        
        private SchematicEnvironmentModeSignalWireMode signalWireModeField;
        
        private SchematicEnvironmentModeBusMode busModeField;
        
        private SchematicEnvironmentModeArrowMode arrowModeField;
        
        private SchematicEnvironmentModeFreeLineMode freeLineModeField;
        
        private SchematicEnvironmentModeNoteMode noteModeField;
        
        private SchematicEnvironmentModeJunctionMode junctionModeField;
        
        private SchematicEnvironmentModeCheckBoxMode checkBoxModeField;
        
        private SchematicEnvironmentModeRadioButtonMode radioButtonModeField;
        
        private SchematicEnvironmentModePCBImageMode pCBImageModeField;
        
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            System.Type type = this.GetType();
            
            switch (propertyName)
            {
                case "lineModeField":
                case "LineMode":

                    this.LineMode.SetParent(this);
                    break;
                case "rectangleModeField":
                case "RectangleMode":

                    this.RectangleMode.SetParent(this);
                    break;
                case "circleModeField":
                case "CircleMode":

                    this.CircleMode.SetParent(this);
                    break;
                case "arcModeField":
                case "ArcMode":

                    this.ArcMode.SetParent(this);
                    break;
                case "polygonModeField":
                case "PolygonMode":

                    this.PolygonMode.SetParent(this);
                    break;
                case "textModeField":
                case "TextMode":

                    this.TextMode.SetParent(this);
                    break;
                case "attributeTextModeField":
                case "AttributeTextMode":

                    this.AttributeTextMode.SetParent(this);
                    break;
                case "labelModeField":
                case "LabelMode":

                    this.LabelMode.SetParent(this);
                    break;
                case "signalWireModeField":
                case "SignalWireMode":

                    this.SignalWireMode.SetParent(this);
                    break;
                case "busModeField":
                case "BusMode":

                    this.BusMode.SetParent(this);
                    break;
                case "arrowModeField":
                case "ArrowMode":

                    this.ArrowMode.SetParent(this);
                    break;
                case "freeLineModeField":
                case "FreeLineMode":

                    this.FreeLineMode.SetParent(this);
                    break;
                case "noteModeField":
                case "NoteMode":

                    this.NoteMode.SetParent(this);
                    break;
                case "junctionModeField":
                case "JunctionMode":

                    this.JunctionMode.SetParent(this);
                    break;
                case "checkBoxModeField":
                case "CheckBoxMode":

                    this.CheckBoxMode.SetParent(this);
                    break;
                case "radioButtonModeField":
                case "RadioButtonMode":

                    this.RadioButtonMode.SetParent(this);
                    break;
                case "pCBImageModeField":
                case "PCBImageMode":

                    this.PCBImageMode.SetParent(this);
                    break;
                case GateProperty:
                case SymbolProperty:
                case ReferenceProperty:
                case ThicknessProperty:
                case IsClockwiseProperty:
                case BusLipperStepProperty:

                    break;
                default:

                    if ((sender == this))
                    {
                        global::Renrano.Utility.Debug.Setting.Break();
                    }
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeLineMode LineMode {
            get {
                if ((this.lineModeField == null))
                {
                    this.lineModeField = new SchematicEnvironmentModeLineMode();
                    this.OnAfterPropertyChanged("lineModeField", this);
                }
                return this.lineModeField;
            }
            set {
                if (((this.lineModeField == null) || (this.lineModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LineMode", this);
                    this.lineModeField = value;
                    this.OnAfterPropertyChanged("LineMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public AreaModeSetting RectangleMode {
            get {
                if ((this.rectangleModeField == null))
                {
                    this.rectangleModeField = new AreaModeSetting();
                    this.OnAfterPropertyChanged("rectangleModeField", this);
                }
                return this.rectangleModeField;
            }
            set {
                if (((this.rectangleModeField == null) || (this.rectangleModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("RectangleMode", this);
                    this.rectangleModeField = value;
                    this.OnAfterPropertyChanged("RectangleMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public AreaModeSetting CircleMode {
            get {
                if ((this.circleModeField == null))
                {
                    this.circleModeField = new AreaModeSetting();
                    this.OnAfterPropertyChanged("circleModeField", this);
                }
                return this.circleModeField;
            }
            set {
                if (((this.circleModeField == null) || (this.circleModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CircleMode", this);
                    this.circleModeField = value;
                    this.OnAfterPropertyChanged("CircleMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeArcMode ArcMode {
            get {
                if ((this.arcModeField == null))
                {
                    this.arcModeField = new SchematicEnvironmentModeArcMode();
                    this.OnAfterPropertyChanged("arcModeField", this);
                }
                return this.arcModeField;
            }
            set {
                if (((this.arcModeField == null) || (this.arcModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ArcMode", this);
                    this.arcModeField = value;
                    this.OnAfterPropertyChanged("ArcMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModePolygonMode PolygonMode {
            get {
                if ((this.polygonModeField == null))
                {
                    this.polygonModeField = new SchematicEnvironmentModePolygonMode();
                    this.OnAfterPropertyChanged("polygonModeField", this);
                }
                return this.polygonModeField;
            }
            set {
                if (((this.polygonModeField == null) || (this.polygonModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PolygonMode", this);
                    this.polygonModeField = value;
                    this.OnAfterPropertyChanged("PolygonMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public TextModeSetting TextMode {
            get {
                if ((this.textModeField == null))
                {
                    this.textModeField = new TextModeSetting();
                    this.OnAfterPropertyChanged("textModeField", this);
                }
                return this.textModeField;
            }
            set {
                if (((this.textModeField == null) || (this.textModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TextMode", this);
                    this.textModeField = value;
                    this.OnAfterPropertyChanged("TextMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public TextModeSetting AttributeTextMode {
            get {
                if ((this.attributeTextModeField == null))
                {
                    this.attributeTextModeField = new TextModeSetting();
                    this.OnAfterPropertyChanged("attributeTextModeField", this);
                }
                return this.attributeTextModeField;
            }
            set {
                if (((this.attributeTextModeField == null) || (this.attributeTextModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("AttributeTextMode", this);
                    this.attributeTextModeField = value;
                    this.OnAfterPropertyChanged("AttributeTextMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public TextModeSetting LabelMode {
            get {
                if ((this.labelModeField == null))
                {
                    this.labelModeField = new TextModeSetting();
                    this.OnAfterPropertyChanged("labelModeField", this);
                }
                return this.labelModeField;
            }
            set {
                if (((this.labelModeField == null) || (this.labelModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LabelMode", this);
                    this.labelModeField = value;
                    this.OnAfterPropertyChanged("LabelMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeSignalWireMode SignalWireMode {
            get {
                if ((this.signalWireModeField == null))
                {
                    this.signalWireModeField = new SchematicEnvironmentModeSignalWireMode();
                    this.OnAfterPropertyChanged("signalWireModeField", this);
                }
                return this.signalWireModeField;
            }
            set {
                if (((this.signalWireModeField == null) || (this.signalWireModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("SignalWireMode", this);
                    this.signalWireModeField = value;
                    this.OnAfterPropertyChanged("SignalWireMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeBusMode BusMode {
            get {
                if ((this.busModeField == null))
                {
                    this.busModeField = new SchematicEnvironmentModeBusMode();
                    this.OnAfterPropertyChanged("busModeField", this);
                }
                return this.busModeField;
            }
            set {
                if (((this.busModeField == null) || (this.busModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("BusMode", this);
                    this.busModeField = value;
                    this.OnAfterPropertyChanged("BusMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeArrowMode ArrowMode {
            get {
                if ((this.arrowModeField == null))
                {
                    this.arrowModeField = new SchematicEnvironmentModeArrowMode();
                    this.OnAfterPropertyChanged("arrowModeField", this);
                }
                return this.arrowModeField;
            }
            set {
                if (((this.arrowModeField == null) || (this.arrowModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ArrowMode", this);
                    this.arrowModeField = value;
                    this.OnAfterPropertyChanged("ArrowMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeFreeLineMode FreeLineMode {
            get {
                if ((this.freeLineModeField == null))
                {
                    this.freeLineModeField = new SchematicEnvironmentModeFreeLineMode();
                    this.OnAfterPropertyChanged("freeLineModeField", this);
                }
                return this.freeLineModeField;
            }
            set {
                if (((this.freeLineModeField == null) || (this.freeLineModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("FreeLineMode", this);
                    this.freeLineModeField = value;
                    this.OnAfterPropertyChanged("FreeLineMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeNoteMode NoteMode {
            get {
                if ((this.noteModeField == null))
                {
                    this.noteModeField = new SchematicEnvironmentModeNoteMode();
                    this.OnAfterPropertyChanged("noteModeField", this);
                }
                return this.noteModeField;
            }
            set {
                if (((this.noteModeField == null) || (this.noteModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("NoteMode", this);
                    this.noteModeField = value;
                    this.OnAfterPropertyChanged("NoteMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeJunctionMode JunctionMode {
            get {
                if ((this.junctionModeField == null))
                {
                    this.junctionModeField = new SchematicEnvironmentModeJunctionMode();
                    this.OnAfterPropertyChanged("junctionModeField", this);
                }
                return this.junctionModeField;
            }
            set {
                if (((this.junctionModeField == null) || (this.junctionModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("JunctionMode", this);
                    this.junctionModeField = value;
                    this.OnAfterPropertyChanged("JunctionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeCheckBoxMode CheckBoxMode {
            get {
                if ((this.checkBoxModeField == null))
                {
                    this.checkBoxModeField = new SchematicEnvironmentModeCheckBoxMode();
                    this.OnAfterPropertyChanged("checkBoxModeField", this);
                }
                return this.checkBoxModeField;
            }
            set {
                if (((this.checkBoxModeField == null) || (this.checkBoxModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CheckBoxMode", this);
                    this.checkBoxModeField = value;
                    this.OnAfterPropertyChanged("CheckBoxMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModeRadioButtonMode RadioButtonMode {
            get {
                if ((this.radioButtonModeField == null))
                {
                    this.radioButtonModeField = new SchematicEnvironmentModeRadioButtonMode();
                    this.OnAfterPropertyChanged("radioButtonModeField", this);
                }
                return this.radioButtonModeField;
            }
            set {
                if (((this.radioButtonModeField == null) || (this.radioButtonModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("RadioButtonMode", this);
                    this.radioButtonModeField = value;
                    this.OnAfterPropertyChanged("RadioButtonMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public SchematicEnvironmentModePCBImageMode PCBImageMode {
            get {
                if ((this.pCBImageModeField == null))
                {
                    this.pCBImageModeField = new SchematicEnvironmentModePCBImageMode();
                    this.OnAfterPropertyChanged("pCBImageModeField", this);
                }
                return this.pCBImageModeField;
            }
            set {
                if (((this.pCBImageModeField == null) || (this.pCBImageModeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PCBImageMode", this);
                    this.pCBImageModeField = value;
                    this.OnAfterPropertyChanged("PCBImageMode", this);
                }
            }
        }
        public const string GateProperty = "Gate";
        public const string SymbolProperty = "Symbol";
        public const string ReferenceProperty = "Reference";
        public const string ThicknessProperty = "Thickness";
        public const string IsClockwiseProperty = "IsClockwise";
        public const string BusLipperStepProperty = "BusLipperStep";
        public const string ParallelPitchProperty = "ParallelPitch";
    }
}
