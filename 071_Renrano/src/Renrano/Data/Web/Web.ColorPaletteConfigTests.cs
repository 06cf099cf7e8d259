namespace Renrano.Data.Web
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractConfig2ColorPaletteConfigTest", Namespace="http://schemas.vendor.example/2011")]
    public class AbstractConfig2ColorPaletteConfigTest : Renrano.Data.Web.EntityBase {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string test1Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool test2Field = false;
        
        public AbstractConfig2ColorPaletteConfigTest() {
            this.test1Field = "aaa";
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string test1 {
            get {
                return this.test1Field;
            }
            set {
                if ((this.test1Field == null)) {
                    this.OnBeforePropertyChanged("test1", this);
                    this.test1Field = value;
                    this.OnAfterPropertyChanged("test1", this);
                }
                else {
                    if ((this.test1Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("test1", this);
                        this.test1Field = value;
                        this.OnAfterPropertyChanged("test1", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool test2 {
            get {
                return this.test2Field;
            }
            set {
                if ((this.test2Field.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("test2", this);
                    this.test2Field = value;
                    this.OnAfterPropertyChanged("test2", this);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractConfig2ColorPaletteConfigTest2", Namespace="http://schemas.vendor.example/2011")]
    public class AbstractConfig2ColorPaletteConfigTest2 : Renrano.Data.Web.EntityBase {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string test1Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool test2Field = false;
        
        public AbstractConfig2ColorPaletteConfigTest2() {
            this.test1Field = "aaa";
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string test1 {
            get {
                return this.test1Field;
            }
            set {
                if ((this.test1Field == null)) {
                    this.OnBeforePropertyChanged("test1", this);
                    this.test1Field = value;
                    this.OnAfterPropertyChanged("test1", this);
                }
                else {
                    if ((this.test1Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("test1", this);
                        this.test1Field = value;
                        this.OnAfterPropertyChanged("test1", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool test2 {
            get {
                return this.test2Field;
            }
            set {
                if ((this.test2Field.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("test2", this);
                    this.test2Field = value;
                    this.OnAfterPropertyChanged("test2", this);
                }
            }
        }
    }
}
