namespace Renrano.Data
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.designsuite.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.designsuite.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElefabEnvironment", Namespace="http://schemas.designsuite.example/2011")]
    public class ElefabEnvironment : Entity
    {

        private string boardIDField;

        private string titleField;
        
        private ElefabSetting settingField;

        public ElefabEnvironment Clone()
        {
            return this.Clone<ElefabEnvironment>() ?? new ElefabEnvironment();
        }

        public void SetDefaultSetting()
        {
            Title = string.Empty;
            Setting.manufacturerAttr = string.Empty;
            Setting.partNumberAttr = string.Empty;
            Setting.valueAttr = string.Empty;
            Setting.serviceAssy = false;
            Setting.serviceArtwork = false;
            Setting.servicePcb = false;
            Setting.sizeX = 100;
            Setting.sizeY = 100;
            Setting.layer = 2;
            Setting.patternSurface = 0;
            Setting.material = 0;
            Setting.boardThickness = 1.6;
            Setting.copperFoil = 0;
            Setting.minPattern = 0;
            Setting.minViaLand = 0;
            Setting.resistPrint = 3;
            Setting.resistColor = 0;
            Setting.silkPrint = 2;
            Setting.silkColor = 0;
            Setting.longHole = 1;
            Setting.pins = 0;
            Setting.dipSurface = 0;
            Setting.smdSurface = 0;
            Setting.metalMaskData = 0;
            Setting.IsUploadBom = true;
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BoardID
        {
            get
            {
                return this.boardIDField;
            }
            set
            {
                if ((this.boardIDField == null))
                {
                    OnBeforePropertyChanged("BoardID",this);
                    this.boardIDField = value;
                    OnAfterPropertyChanged("BoardID",this);
                    return;
                }
                if ((this.boardIDField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("BoardID",this);
                    this.boardIDField = value;
                    OnAfterPropertyChanged("BoardID",this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                if ((this.titleField == null))
                {
                    OnBeforePropertyChanged("Title",this);
                    this.titleField = value;
                    OnAfterPropertyChanged("Title",this);
                    return;
                }
                if ((this.titleField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Title",this);
                    this.titleField = value;
                    OnAfterPropertyChanged("Title",this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ElefabSetting Setting
        {
            get
            {
                if ((this.settingField == null))
                {
                    this.settingField = new ElefabSetting();
                    OnAfterPropertyChanged("settingField",this);
                }
                return this.settingField;
            }
            set
            {
                if ((this.settingField == null))
                {
                    OnBeforePropertyChanged("Setting",this);
                    this.settingField = value;
                    OnAfterPropertyChanged("Setting",this);
                    return;
                }
                if (this.settingField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("Setting",this);
                    this.settingField = value;
                    OnAfterPropertyChanged("Setting",this);
                }
            }
        }
    }
}
