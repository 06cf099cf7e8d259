namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Implementation", Namespace="http://schemas.vendor.example/2011")]
    public class Implementation : Entity
    {
        
        private string statusField;
        
        private string valueField;
        
        private string alternateQIDField;
        
        private string alternatePathField;
        
        public VariationSetting.ImplementationStatus GetImplementationStatus()
        {
            switch (this.Status)
            {
                case "Mount":
                    return VariationSetting.ImplementationStatus.Mount;
                case "NoMount":
                    return VariationSetting.ImplementationStatus.NoMount;
                case "Alternate":
                    return VariationSetting.ImplementationStatus.Alternate;

                default:
                    return VariationSetting.ImplementationStatus.None;
            }
        }

        public bool IsNoMount()
        {
            return this.Status == VariationSetting.ImplementationStatus.NoMount.ToString();
        }

        public Web.Library GetAlternateLibraryHeader()
        {
            if (String_.IsEmpty(AlternatePath))
            {
                var obj = new IO.Parts.Header_objs(IO.Parts.Header.Spatials.unknown, IO.Parts.Header.SubTypes.libraries, AlternateQID, null);

                return IO.Parts.At(obj.Path, null) as Web.Library;
            }

            return IO.Parts.At(AlternatePath, null) as Web.Library;
        }

        public Library GetAlternateLibrary()
        {
            var header = GetAlternateLibraryHeader();

            if (header == null)
                return null;


            using (Section(header.Path))
            {
                return ProjectHasLibrary.Create(header.Path, true).Library;
            }
        }

        public Symbol GetAlternateSymbol()
        {
            var header = GetAlternateLibraryHeader();

            if (header == null)
                return null;

            var pl = ProjectHasLibrary.Create(header.Path, true);

            var secondary = pl.Library.SymbolGroups.FirstOrDefault();
            if(secondary!=null)
                secondary = pl.Library.GetLibraryHasSymbolGroup(secondary.InstanceID)??secondary;

            if (secondary == null)
                return null;

            var pin = secondary.Gates.FirstOrDefault();
            if (pin == null)
                return null;

            var sym = pl.CreateSymbolFromGate(pin);
            sym.SetParentLibrary(pin, false);
            return sym;
        }

        public override string ToString()
        {
            return $"Status={Status}, AlternateQID={AlternateQID}, AlternatePath={AlternatePath}";
        }

        private IDisposable Section(string path)
        {
            IDisposable input_section = null;
            if (IO.Parts.UseCcm2IO)
                if (IO.Parts.Header.Path2Spaitial(path) == IO.Parts.Header.Spatials.ccm)
                    if (IO.PartsCcm2IO.ExistLatest(IO.Parts.Header.Path2ID(path)))
                        input_section = IO.PartsCcm2IO.CreateSectionUseLatest();

            return input_section;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                if ((((this.statusField == null) 
                            || (this.statusField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("Status", this);

                    this.statusField = value;

                    OnAfterPropertyChanged("Status", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                if ((((this.valueField == null) 
                            || (this.valueField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("Value", this);

                    this.valueField = value;

                    OnAfterPropertyChanged("Value", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateQID
        {
            get
            {
                return this.alternateQIDField;
            }
            set
            {
                if ((((this.alternateQIDField == null) 
                            || (this.alternateQIDField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("AlternateQID", this);

                    this.alternateQIDField = value;

                    OnAfterPropertyChanged("AlternateQID", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternatePath
        {
            get
            {
                return this.alternatePathField;
            }
            set
            {
                if ((((this.alternatePathField == null) 
                            || (this.alternatePathField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("AlternatePath", this);

                    this.alternatePathField = value;

                    OnAfterPropertyChanged("AlternatePath", this);
                }
            }
        }
    }
}
