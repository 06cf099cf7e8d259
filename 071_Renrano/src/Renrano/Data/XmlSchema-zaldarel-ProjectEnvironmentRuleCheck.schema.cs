using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [DataContractAttribute(Name="ProjectEnvironmentRuleCheck", Namespace="http://schemas.zaldarel.com/2011")]
    public class ProjectEnvironmentRuleCheck : Entity 
    {
        
        private bool enableSOLDAFENField;
        
        private bool enableDRCField;
        
        private bool enableFRCField;
        
        public ProjectEnvironmentRuleCheck() {
            this.enableSOLDAFENField = true;
            this.enableDRCField = true;
            this.enableFRCField = true;
        }
        
        [DataMember()]
        public bool EnableSOLDAFEN {
            get {
                return this.enableSOLDAFENField;
            }
            set {
                if ((enableSOLDAFENField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableSOLDAFEN", this);
                    this.enableSOLDAFENField = value;
                    this.OnAfterPropertyChanged("EnableSOLDAFEN", this);
                }
            }
        }
        
        [DataMember()]
        public bool EnableDRC {
            get {
                return this.enableDRCField;
            }
            set {
                if ((enableDRCField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableDRC", this);
                    this.enableDRCField = value;
                    this.OnAfterPropertyChanged("EnableDRC", this);
                }
            }
        }
        
        [DataMember()]
        public bool EnableFRC {
            get {
                return this.enableFRCField;
            }
            set {
                if ((enableFRCField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableFRC", this);
                    this.enableFRCField = value;
                    this.OnAfterPropertyChanged("EnableFRC", this);
                }
            }
        }
    }
}
