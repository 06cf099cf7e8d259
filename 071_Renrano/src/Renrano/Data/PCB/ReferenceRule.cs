using Renrano.Utility.Collection;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Utility;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [DataContractAttribute(Name = "ReferenceRule", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContractAttribute()]
    public class ReferenceRule : AbstractRule
    {

        private bool isEnabledTopField;

        private string topLayerTypeField;

        private bool isEnabledBottomField;

        private string bottomLayerTypeField;

        public void SetDefaultSetting()
        {
            IsEnabledTop = true;
            IsEnabledBottom = true;

            //Top
            TopLayerSets.Clear();
            TopLayerSets.Add(new LayerDef() { LayerNo = 1, LayerType = "Silk" });
            //Bottom
            BottomLayerSets.Clear();
            BottomLayerSets.Add(new LayerDef() { LayerNo = 255, LayerType = "Silk" });
        }
        public ReferenceRule()
        {
        }

        /// <remarks/>
        [DataMember]
        public bool IsEnabledTop
        {
            get
            {
                return this.isEnabledTopField;
            }
            set
            {
                if ((this.isEnabledTopField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsEnabledTop", this);
                    this.isEnabledTopField = value;
                    this.OnAfterPropertyChanged("IsEnabledTop", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public string TopLayerType
        {
            get
            {
                return this.topLayerTypeField;
            }
            set
            {
                if ((this.topLayerTypeField == null
                            || (this.topLayerTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TopLayerType", this);
                    this.topLayerTypeField = value;
                    this.OnAfterPropertyChanged("TopLayerType", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public bool IsEnabledBottom
        {
            get
            {
                return this.isEnabledBottomField;
            }
            set
            {
                if ((this.isEnabledBottomField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsEnabledBottom", this);
                    this.isEnabledBottomField = value;
                    this.OnAfterPropertyChanged("IsEnabledBottom", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public string BottomLayerType
        {
            get
            {
                return this.bottomLayerTypeField;
            }
            set
            {
                if ((this.bottomLayerTypeField == null
                            || (this.bottomLayerTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("BottomLayerType", this);
                    this.bottomLayerTypeField = value;
                    this.OnAfterPropertyChanged("BottomLayerType", this);
                }
            }
        }
        private RaiseEventList<LayerDef> topLayerSetsField;

        /// <remarks/>
        [XmlElementAttribute("TopLayerSets")]
        [DataMemberAttribute]
        public RaiseEventList<LayerDef> TopLayerSets
        {
            get
            {
                if ((this.topLayerSetsField == null))
                {
                    this.topLayerSetsField = new RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("topLayerSetsField", this);
                }
                return this.topLayerSetsField;
            }
            set
            {
                if ((((topLayerSetsField != null)
                            && (this.topLayerSetsField.Equals(value) != true)))
                            || (topLayerSetsField == null))
                {
                    this.OnBeforePropertyChanged("TopLayerSets", this);
                    this.topLayerSetsField = value;
                    this.OnAfterPropertyChanged("TopLayerSets", this);
                }
            }
        }
        private RaiseEventList<LayerDef> bottomLayerSetsField;

        /// <remarks/>
        [XmlElementAttribute("BottomLayerSets")]
        [DataMemberAttribute]
        public RaiseEventList<LayerDef> BottomLayerSets
        {
            get
            {
                if ((this.bottomLayerSetsField == null))
                {
                    this.bottomLayerSetsField = new RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("bottomLayerSetsField", this);
                }
                return this.bottomLayerSetsField;
            }
            set
            {
                if ((((bottomLayerSetsField != null)
                            && (this.bottomLayerSetsField.Equals(value) != true)))
                            || (bottomLayerSetsField == null))
                {
                    this.OnBeforePropertyChanged("BottomLayerSets", this);
                    this.bottomLayerSetsField = value;
                    this.OnAfterPropertyChanged("BottomLayerSets", this);
                }
            }
        }
    }
}
