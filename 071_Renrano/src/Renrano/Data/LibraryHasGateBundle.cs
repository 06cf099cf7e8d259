namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Utility;
    using Renrano.Utility.Collection;


    /// <summary>
    /// Class LibraryHasGateBundle.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name=@"LibraryHasGateBundle", Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [ProtoBuf.ProtoContract()]
    public class LibraryHasGateBundle : Entity
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<GateBundleHasGateInfo> gatesField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string symbolPathField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string symbolNameField;

        public LibraryHasGateBundle Clone()
        {
            var instance = new LibraryHasGateBundle();
            instance.SymbolPath = this.SymbolPath;
            instance.SymbolName = this.SymbolName;

            foreach(var value in this.Gates)
            {
                instance.Gates.Add(value.Clone());
            }

            return instance;
        }

        public LibraryHasGateBundle()
        {
        }
        
        /// <summary>
        /// Gates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Gates", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoBuf.ProtoMemberAttribute(1)]
        public virtual Renrano.Utility.Collection.RaiseEventList<GateBundleHasGateInfo> Gates
        {
            get
            {
                if ((this.gatesField == null))
                {
                    this.gatesField = new Renrano.Utility.Collection.RaiseEventList<GateBundleHasGateInfo>();
                    this.OnAfterPropertyChanged("gatesField", this);
                }
                return this.gatesField;
            }
            set
            {
                if ((this.gatesField != null))
                {
                    if (this.gatesField.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("Gates", this);
                        this.gatesField = value;
                        this.OnAfterPropertyChanged("Gates", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Gates", this);
                    this.gatesField = value;
                    this.OnAfterPropertyChanged("Gates", this);
                }
            }
        }
        
        /// <summary>
        /// SymbolPath.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [ProtoBuf.ProtoMemberAttribute(2)]
        public virtual string SymbolPath
        {
            get
            {
                return this.symbolPathField;
            }
            set
            {
                if ((this.symbolPathField != null))
                {
                    if (this.symbolPathField.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("SymbolPath", this);
                        this.symbolPathField = value;
                        this.OnAfterPropertyChanged("SymbolPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SymbolPath", this);
                    this.symbolPathField = value;
                    this.OnAfterPropertyChanged("SymbolPath", this);
                }
            }
        }
        
        /// <summary>
        /// SymbolName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [ProtoBuf.ProtoMemberAttribute(3)]
        public virtual string SymbolName
        {
            get
            {
                return this.symbolNameField;
            }
            set
            {
                if ((this.symbolNameField != null))
                {
                    if (this.symbolNameField.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("SymbolName", this);
                        this.symbolNameField = value;
                        this.OnAfterPropertyChanged("SymbolName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SymbolName", this);
                    this.symbolNameField = value;
                    this.OnAfterPropertyChanged("SymbolName", this);
                }
            }
        }
    }
}
