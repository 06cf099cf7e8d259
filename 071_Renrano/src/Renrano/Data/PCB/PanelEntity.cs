using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Renrano.Data.PCB
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PanelEntity", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract]
    public class PanelEntity : SerializableObject
    {
        private PCBEnvironment environmentField;

        private string projectPathField;

        private string pCBPathField;

        private string viewNameField;

        private System.DateTime modifiedAtField;

        private PCBObjects objectsField;

        [DataMember]
        public PCBEnvironment Environment
        {
            get
            {
                if ((this.environmentField == null))
                {
                    this.environmentField = new PCBEnvironment();
                    this.OnAfterPropertyChanged("Environment", this);
                }
                return this.environmentField;
            }
            set
            {
                if ((this.environmentField != null))
                {
                    if ((this.environmentField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Environment", this);
                        this.environmentField = value;
                        this.OnAfterPropertyChanged("Environment", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Environment", this);
                    this.environmentField = value;
                    this.OnAfterPropertyChanged("Environment", this);
                }
            }
        }

        public PanelEntity(){ 
        }

        [DataMember]
        public string ProjectPath
        {
            get
            {
                return this.projectPathField;
            }
            set
            {
                if ((this.projectPathField != null))
                {
                    if ((this.projectPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ProjectPath", this);
                        this.projectPathField = value;
                        this.OnAfterPropertyChanged("ProjectPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ProjectPath", this);
                    this.projectPathField = value;
                    this.OnAfterPropertyChanged("ProjectPath", this);
                }
            }
        }

        [DataMember]
        public string PCBPath
        {
            get
            {
                return this.pCBPathField;
            }
            set
            {
                if ((this.pCBPathField != null))
                {
                    if ((this.pCBPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PCBPath", this);
                        this.pCBPathField = value;
                        this.OnAfterPropertyChanged("PCBPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("PCBPath", this);
                    this.pCBPathField = value;
                    this.OnAfterPropertyChanged("PCBPath", this);
                }
            }
        }

        [DataMember]
        public string ViewName
        {
            get
            {
                return this.viewNameField;
            }
            set
            {
                if ((this.viewNameField != null))
                {
                    if ((this.viewNameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ViewName", this);
                        this.viewNameField = value;
                        this.OnAfterPropertyChanged("ViewName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ViewName", this);
                    this.viewNameField = value;
                    this.OnAfterPropertyChanged("ViewName", this);
                }
            }
        }

        [DataMember]
        public System.DateTime ModifiedAt
        {
            get
            {
                return this.modifiedAtField;
            }
            set
            {
                if ((this.modifiedAtField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ModifiedAt", this);
                    this.modifiedAtField = value;
                    this.OnAfterPropertyChanged("ModifiedAt", this);
                }
            }
        }

        [DataMember]
        public PCBObjects Objects
        {
            get
            {
                if ((this.objectsField == null))
                {
                    this.objectsField = new PCBObjects();
                    this.OnAfterPropertyChanged("objectsField", this);
                }
                return this.objectsField;
            }
            set
            {
                if ((this.objectsField != null))
                {
                    if ((this.objectsField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Objects", this);
                        this.objectsField = value;
                        this.OnAfterPropertyChanged("Objects", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Objects", this);
                    this.objectsField = value;
                    this.OnAfterPropertyChanged("Objects", this);
                }
            }
        }
    }
}
