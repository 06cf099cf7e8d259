using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using Renrano.Utility.Collection;
using ProtoBuf;
using System.Runtime.Serialization;
using Renrano.Utility;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    using LayerType = Renrano.Data.PCB.PCBLayerType;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "PCBManufacturingRule", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class PCBManufacturingRule : SerializableObject
    {

        private PCBManufacturingRuleCheck checkField;

        private ManufacturingClearanceRule manufacturingClearanceField;

        private LibraryClearanceRule libraryClearanceField;

        private TextRule textField;

        private ReferenceRule referenceField;

        private ResistMaskRule resistMaskField;

        private PadOnViaRule padOnViaField;

        public void SetDefaultSetting()
        {
            ManufacturingClearance.SetDefaultSetting();
            ResistMask.SetDefaultSetting();
            Reference.SetDefaultSetting();
            Text.SetDefaultSetting();
        }

        public void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type)
        {
            if (Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value5, from_ver))
            {
                Reference.SetDefaultSetting();
                Text.SetDefaultSetting();
            }
            if (Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value14, from_ver))
            {
                foreach (var item in ManufacturingClearance.SilkLayerSets)
                {
                    item.IsCheckShape = true;
                }
            }
        }

        public void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type)
        {
            if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value21, from_ver))
            {
                Reference.SetDefaultSetting();
                Text.SetDefaultSetting();
            }
            if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value32, from_ver))
            {
                foreach (var item in ManufacturingClearance.SilkLayerSets)
                {
                    item.IsCheckShape = true;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public PCBManufacturingRuleCheck Check
        {
            get
            {
                if ((this.checkField == null))
                {
                    this.checkField = new PCBManufacturingRuleCheck();
                    this.OnAfterPropertyChanged("checkField", this);
                }
                return this.checkField;
            }
            set
            {
                if (((this.checkField == null) || (this.checkField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Check", this);
                    this.checkField = value;
                    this.OnAfterPropertyChanged("Check", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public ManufacturingClearanceRule ManufacturingClearance
        {
            get
            {
                if ((this.manufacturingClearanceField == null))
                {
                    this.manufacturingClearanceField = new ManufacturingClearanceRule();
                    this.OnAfterPropertyChanged("manufacturingClearanceField", this);
                }
                return this.manufacturingClearanceField;
            }
            set
            {
                if (((this.manufacturingClearanceField == null) || (this.manufacturingClearanceField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ManufacturingClearance", this);
                    this.manufacturingClearanceField = value;
                    this.OnAfterPropertyChanged("ManufacturingClearance", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public LibraryClearanceRule LibraryClearance
        {
            get
            {
                if ((this.libraryClearanceField == null))
                {
                    this.libraryClearanceField = new LibraryClearanceRule();
                    this.OnAfterPropertyChanged("libraryClearanceField", this);
                }
                return this.libraryClearanceField;
            }
            set
            {
                if (((this.libraryClearanceField == null) || (this.libraryClearanceField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LibraryClearance", this);
                    this.libraryClearanceField = value;
                    this.OnAfterPropertyChanged("LibraryClearance", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public TextRule Text
        {
            get
            {
                if ((this.textField == null))
                {
                    this.textField = new TextRule();
                    this.OnAfterPropertyChanged("textField", this);
                }
                return this.textField;
            }
            set
            {
                if (((this.textField == null) || (this.textField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public ReferenceRule Reference
        {
            get
            {
                if ((this.referenceField == null))
                {
                    this.referenceField = new ReferenceRule();
                    this.OnAfterPropertyChanged("referenceField", this);
                }
                return this.referenceField;
            }
            set
            {
                if (((this.referenceField == null) || (this.referenceField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Reference", this);
                    this.referenceField = value;
                    this.OnAfterPropertyChanged("Reference", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public ResistMaskRule ResistMask
        {
            get
            {
                if ((this.resistMaskField == null))
                {
                    this.resistMaskField = new ResistMaskRule();
                    this.OnAfterPropertyChanged("resistMaskField", this);
                }
                return this.resistMaskField;
            }
            set
            {
                if (((this.resistMaskField == null) || (this.resistMaskField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ResistMask", this);
                    this.resistMaskField = value;
                    this.OnAfterPropertyChanged("ResistMask", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public PadOnViaRule PadOnVia
        {
            get
            {
                if ((this.padOnViaField == null))
                {
                    this.padOnViaField = new PadOnViaRule();
                    this.OnAfterPropertyChanged("padOnViaField", this);
                }
                return this.padOnViaField;
            }
            set
            {
                if (((this.padOnViaField == null) || (this.padOnViaField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PadOnVia", this);
                    this.padOnViaField = value;
                    this.OnAfterPropertyChanged("PadOnVia", this);
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "TextRule", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class TextRule : AbstractRule
    {

        private Renrano.Utility.Collection.RaiseEventList<TextAngle> textAngleField;

        public void SetDefaultSetting()
        {
            TextAngle.Clear();

            TextAngle angle;

            angle = new TextAngle()
            {
                Enabled = true,
                Angle0 = true,
                Angle90 = true,
                Angle180 = false,
                Angle270 = false,
                Mirror = false,
                LayerSets =
                {
                    new()
                    {
                        LayerNo = 1,
                        LayerType = nameof(LayerType.Silk)
                    },
                },
            };
            TextAngle.Add(angle);

            angle = new TextAngle()
            {
                Enabled = true,
                Angle0 = true,
                Angle90 = true,
                Angle180 = false,
                Angle270 = false,
                Mirror = true,
                LayerSets =
                {
                    new()
                    {
                        LayerNo = 255,
                        LayerType = nameof(LayerType.Silk)
                    },
                },
            };
            TextAngle.Add(angle);
        }

        [System.Xml.Serialization.XmlElementAttribute("TextAngle")]
        [System.Runtime.Serialization.DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<TextAngle> TextAngle
        {
            get
            {
                if ((this.textAngleField == null))
                {
                    this.textAngleField = new Renrano.Utility.Collection.RaiseEventList<TextAngle>();
                    this.OnAfterPropertyChanged("textAngleField", this);
                }
                return this.textAngleField;
            }
            set
            {
                if (((this.textAngleField == null) || (this.textAngleField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TextAngle", this);
                    this.textAngleField = value;
                    this.OnAfterPropertyChanged("TextAngle", this);
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "ResistMaskRule", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class ResistMaskRule : AbstractRule
    {

        private bool isCheckViaField;

        private bool isCheckPadField;

        private Renrano.Utility.Collection.RaiseEventList<string> excludeRefsResistField;

        private bool selectedExcludeRefHeadResistField;

        private bool isCheckMetalMaskField;

        private Renrano.Utility.Collection.RaiseEventList<string> excludeRefsMaskField;

        private bool selectedExcludeRefHeadMaskField;

        private Renrano.Utility.Collection.RaiseEventList<LayerDef> metalMaskLayerSetsField;

        private Renrano.Utility.Collection.RaiseEventList<LayerDef> registLayerSetsField;

        public void SetDefaultSetting()
        {
            IsCheckVia = true;
            IsCheckPad = true;
            SelectedExcludeRefHeadResist = true;
            ExcludeRefsResist.Clear();
            RegistLayerSets.Clear();
            RegistLayerSets.Add(new() { LayerNo = 1, LayerType = nameof(LayerType.Solder) });
            RegistLayerSets.Add(new() { LayerNo = 255, LayerType = nameof(LayerType.Solder) });
            IsCheckMetalMask = true;
            SelectedExcludeRefHeadMask = true;
            ExcludeRefsMask.Clear();
            MetalMaskLayerSets.Clear();
            MetalMaskLayerSets.Add(new() { LayerNo = 1, LayerType = nameof(LayerType.Paste) });
            MetalMaskLayerSets.Add(new() { LayerNo = 255, LayerType = nameof(LayerType.Paste) });
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsCheckVia
        {
            get
            {
                return this.isCheckViaField;
            }
            set
            {
                if ((this.isCheckViaField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCheckVia", this);
                    this.isCheckViaField = value;
                    this.OnAfterPropertyChanged("IsCheckVia", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsCheckPad
        {
            get
            {
                return this.isCheckPadField;
            }
            set
            {
                if ((this.isCheckPadField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCheckPad", this);
                    this.isCheckPadField = value;
                    this.OnAfterPropertyChanged("IsCheckPad", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ExcludeRefsResist")]
        [System.Runtime.Serialization.DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<string> ExcludeRefsResist
        {
            get
            {
                if ((this.excludeRefsResistField == null))
                {
                    this.excludeRefsResistField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("excludeRefsResistField", this);
                }
                return this.excludeRefsResistField;
            }
            set
            {
                if (((this.excludeRefsResistField == null) || (this.excludeRefsResistField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ExcludeRefsResist", this);
                    this.excludeRefsResistField = value;
                    this.OnAfterPropertyChanged("ExcludeRefsResist", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool SelectedExcludeRefHeadResist
        {
            get
            {
                return this.selectedExcludeRefHeadResistField;
            }
            set
            {
                if ((this.selectedExcludeRefHeadResistField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SelectedExcludeRefHeadResist", this);
                    this.selectedExcludeRefHeadResistField = value;
                    this.OnAfterPropertyChanged("SelectedExcludeRefHeadResist", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsCheckMetalMask
        {
            get
            {
                return this.isCheckMetalMaskField;
            }
            set
            {
                if ((this.isCheckMetalMaskField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCheckMetalMask", this);
                    this.isCheckMetalMaskField = value;
                    this.OnAfterPropertyChanged("IsCheckMetalMask", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ExcludeRefsMask")]
        [System.Runtime.Serialization.DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<string> ExcludeRefsMask
        {
            get
            {
                if ((this.excludeRefsMaskField == null))
                {
                    this.excludeRefsMaskField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("excludeRefsMaskField", this);
                }
                return this.excludeRefsMaskField;
            }
            set
            {
                if (((this.excludeRefsMaskField == null) || (this.excludeRefsMaskField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ExcludeRefsMask", this);
                    this.excludeRefsMaskField = value;
                    this.OnAfterPropertyChanged("ExcludeRefsMask", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool SelectedExcludeRefHeadMask
        {
            get
            {
                return this.selectedExcludeRefHeadMaskField;
            }
            set
            {
                if ((this.selectedExcludeRefHeadMaskField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SelectedExcludeRefHeadMask", this);
                    this.selectedExcludeRefHeadMaskField = value;
                    this.OnAfterPropertyChanged("SelectedExcludeRefHeadMask", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MetalMaskLayerSets")]
        [System.Runtime.Serialization.DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<LayerDef> MetalMaskLayerSets
        {
            get
            {
                if ((this.metalMaskLayerSetsField == null))
                {
                    this.metalMaskLayerSetsField = new Renrano.Utility.Collection.RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("metalMaskLayerSetsField", this);
                }
                return this.metalMaskLayerSetsField;
            }
            set
            {
                if (((this.metalMaskLayerSetsField == null) || (this.metalMaskLayerSetsField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("MetalMaskLayerSets", this);
                    this.metalMaskLayerSetsField = value;
                    this.OnAfterPropertyChanged("MetalMaskLayerSets", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RegistLayerSets")]
        [System.Runtime.Serialization.DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<LayerDef> RegistLayerSets
        {
            get
            {
                if ((this.registLayerSetsField == null))
                {
                    this.registLayerSetsField = new Renrano.Utility.Collection.RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("registLayerSetsField", this);
                }
                return this.registLayerSetsField;
            }
            set
            {
                if (((this.registLayerSetsField == null) || (this.registLayerSetsField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("RegistLayerSets", this);
                    this.registLayerSetsField = value;
                    this.OnAfterPropertyChanged("RegistLayerSets", this);
                }
            }
        }
    }
}
