using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Data.Web;
using static Renrano.Data.Web.ProjectNode;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PcbEnvironmentRuleCheck", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoContract]
    public class PcbEnvironmentRuleCheck : Entity
    {
        public const string OnlineDRCTypeProperty = "OnlineDRCType";

        private bool enableDRCField;

        private bool enableMRCField;

        private bool enableFRCField;

        private string onlineDRCField;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember, ProtoIgnore]
        public OnlineDRCType OnlineDRCType
        {
            get { return OnlineDRC.ToOnlineDRCType(); }
            set
            {
                if (value != null)
                {
                    OnlineDRC = value.ToString();
                }
                OnPropertyChanged(OnlineDRCTypeProperty);
            }
        }

        public void SetDefaultSetting()
        {
            OnlineDRCType = OnlineDRCType.ON;
        }

        public void Convert(PanelFileIdentifier_Model from_ver)
        {
            PcbEnvironmentRuleCheckConverter.Convert(from_ver, this);
        }

        public void Convert(PCBFileIdentifier_Model from_ver)
        {
            PcbEnvironmentRuleCheckConverter.Convert(from_ver, this);
        }

        public PcbEnvironmentRuleCheck()
        {
            enableDRCField = true;
            enableMRCField = true;
            enableFRCField = true;
            onlineDRCField = "ON";
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool EnableDRC
        {
            get { return enableDRCField; }
            set
            {
                if (enableDRCField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("EnableDRC", this);
                    enableDRCField = value;
                    OnAfterPropertyChanged("EnableDRC", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool EnableMRC
        {
            get { return enableMRCField; }
            set
            {
                if (enableMRCField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("EnableMRC", this);
                    enableMRCField = value;
                    OnAfterPropertyChanged("EnableMRC", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool EnableFRC
        {
            get { return enableFRCField; }
            set
            {
                if (enableFRCField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("EnableFRC", this);
                    enableFRCField = value;
                    OnAfterPropertyChanged("EnableFRC", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string OnlineDRC
        {
            get { return onlineDRCField; }
            set
            {
                if ((onlineDRCField == null) || (onlineDRCField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("OnlineDRC", this);
                    onlineDRCField = value;
                    OnAfterPropertyChanged("OnlineDRC", this);
                }
            }
        }

        private static class PcbEnvironmentRuleCheckConverter
        {
            public static void Convert(PanelFileIdentifier_Model from_ver, PcbEnvironmentRuleCheck target)
            {
                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value13, from_ver))
                {
                    Do(target, Renrano.Data.Web.Environment.ElementsType.Panel);
                }
            }

            public static void Convert(PCBFileIdentifier_Model from_ver, PcbEnvironmentRuleCheck target)
            {
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value31, from_ver))
                {
                    Do(target, Renrano.Data.Web.Environment.ElementsType.PCB);
                }
            }

            private static void Do(PcbEnvironmentRuleCheck target, Renrano.Data.Web.Environment.ElementsType elementsType)
            {
                var from_ver = new PCBEnvironment();
                Renrano.Data.Web.Environment copper = Renrano.Data.Web.Environment.CreateDefault(elementsType);
                if (copper != null)
                {
                    Renrano.Data.Web.Environment.SetValue(from_ver, copper);
                }
                else
                {
                    from_ver.PCBCopperSetting.SetDefaultSetting();
                }
                target.OnlineDRCType = from_ver.DesignRule.RuleCheck.OnlineDRCType;
            }
        }
    }
}
