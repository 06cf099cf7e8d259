using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "PCBNetlistPrintSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class PCBNetlistPrintSetting : AbstractPrintSetting
    {
        string netlistTypeField;
        string partsNameField;
        string valueNameField;

        [XmlIgnore]
        public override string SharedName
        {
            get
            {
                string name = "PCB Netlist";
                if (SharedNetlistType == null) return name;

                return string.Format("{0} ({1} - {2},{3})", name, SharedNetlistType, SharedPartsName, SharedValueName);
            }
            set { }
        }
        [XmlIgnore]
        public override ItemTypes ItemType{ get { return ItemTypes.PCBNetlist; }}
        [XmlIgnore]
        public override DeviceTypes DeviceType{ get { return DeviceTypes.Text; }}
        [XmlIgnore]
        public override string SharedNetlistType { get { return NetlistType; } set { NetlistType = value; } }
        [XmlIgnore]
        public override string SharedPartsName { get { return PartsName; } set { PartsName = value; } }
        [XmlIgnore]
        public override string SharedValueName { get { return ValueName; } set { ValueName = value; } }

        public string ToCadTypeString()
        {
            if (string.IsNullOrEmpty(SharedNetlistType)) return string.Empty;

            if (SharedNetlistType == CadType.Pads.ToDescription())
                return CadType.Pads.ToString();
            else if (SharedNetlistType == CadType.CR5000.ToDescription())
                return CadType.CR5000.ToString();
            else if (SharedNetlistType == CadType.Telesis.ToDescription())
                return CadType.Telesis.ToString();
            else if (SharedNetlistType == CadType.Eagle.ToDescription())
                return CadType.Eagle.ToString();
            else if (SharedNetlistType == CadType.CSiEDA5.ToDescription())
                return CadType.CSiEDA5.ToString();
            else if (SharedNetlistType.Contains(string.Concat(CadType.NETCHANGER.ToDescription(), ".")))
            {
                string[] netlist = SharedNetlistType.Split(new string[] { string.Concat(CadType.NETCHANGER.ToDescription(), ".") }, StringSplitOptions.RemoveEmptyEntries);

                if (netlist.Count() == 1)
                {
                    return string.Format("{0}.{1}", CadType.NETCHANGER.ToString(), netlist[0]);
                }
            }

            return string.Empty;
        }

        /// <remarks/>
        [DataMember]
        public string NetlistType
        {
            get
            {
                return this.netlistTypeField;
            }
            set
            {
                if ((this.netlistTypeField != null))
                {
                    if ((this.netlistTypeField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("NetlistType", this);
                        this.netlistTypeField = value;
                        OnAfterPropertyChanged("NetlistType", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("NetlistType", this);
                    this.netlistTypeField = value;
                    OnAfterPropertyChanged("NetlistType", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public string PartsName
        {
            get
            {
                return this.partsNameField;
            }
            set
            {
                if ((this.partsNameField != null))
                {
                    if ((this.partsNameField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("PartsName", this);
                        this.partsNameField = value;
                        OnAfterPropertyChanged("PartsName", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("PartsName", this);
                    this.partsNameField = value;
                    OnAfterPropertyChanged("PartsName", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public string ValueName
        {
            get
            {
                return this.valueNameField;
            }
            set
            {
                if ((this.valueNameField != null))
                {
                    if ((this.valueNameField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("ValueName", this);
                        this.valueNameField = value;
                        OnAfterPropertyChanged("ValueName", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("ValueName", this);
                    this.valueNameField = value;
                    OnAfterPropertyChanged("ValueName", this);
                }
            }
        }
    }
}
