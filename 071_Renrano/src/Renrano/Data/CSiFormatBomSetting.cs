namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Data.Interface;
    using Renrano.Type;
    using Utf8Json;
    using Renrano.Utility.Extension;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="CSiFormatBomSetting", Namespace="http://schemas.vendor.example/2011")]
    public class CSiFormatBomSetting : Entity
    {
        
        private string importPathField;
        
        private bool isViewNoneBomExportLibraryField;
        
        private bool isCountNoMountPartsField;
        
        private bool isGroupingSameAttributeField;
        
        private string exportPathField;

        public CSiFormatBomSetting Clone()
        {
            return this.Clone<CSiFormatBomSetting>()??new CSiFormatBomSetting();
        }

        public void SetDefaultSetting(bool schematic = false)
        {
            IsViewNoneBomExportLibrary = true;
            IsGroupingSameAttribute = true;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImportPath
        {
            get
            {
                return this.importPathField;
            }
            set
            {
                if ((((this.importPathField == null) 
                            || (this.importPathField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("ImportPath", this);

                    this.importPathField = value;

                    OnAfterPropertyChanged("ImportPath", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsViewNoneBomExportLibrary
        {
            get
            {
                return this.isViewNoneBomExportLibraryField;
            }
            set
            {
                if ((this.isViewNoneBomExportLibraryField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsViewNoneBomExportLibrary", this);

                    this.isViewNoneBomExportLibraryField = value;

                    OnAfterPropertyChanged("IsViewNoneBomExportLibrary", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCountNoMountParts
        {
            get
            {
                return this.isCountNoMountPartsField;
            }
            set
            {
                if ((this.isCountNoMountPartsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCountNoMountParts", this);

                    this.isCountNoMountPartsField = value;

                    OnAfterPropertyChanged("IsCountNoMountParts", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGroupingSameAttribute
        {
            get
            {
                return this.isGroupingSameAttributeField;
            }
            set
            {
                if ((this.isGroupingSameAttributeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsGroupingSameAttribute", this);

                    this.isGroupingSameAttributeField = value;

                    OnAfterPropertyChanged("IsGroupingSameAttribute", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportPath
        {
            get
            {
                return this.exportPathField;
            }
            set
            {
                if ((((this.exportPathField == null) 
                            || (this.exportPathField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("ExportPath", this);

                    this.exportPathField = value;

                    OnAfterPropertyChanged("ExportPath", this);
                }
            }
        }
    }
}
