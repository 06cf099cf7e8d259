namespace Renrano.Data {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Data.QID;
    using Renrano.Utility;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011",Name="LibraryHasVariation")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class LibraryHasVariation : Entity {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isVariationComponentField;
        
        public LibraryHasVariation Clone() {
            return new LibraryHasVariation{
                IsVariationComponent = this.isVariationComponentField,
            };
        }
        
        public void CopyFrom(LibraryHasVariation from) {
            if (from == null) {
                throw new Renrano.Utility.InvalidOperationException();
            }
            else {
                this.IsVariationComponent = from.IsVariationComponent;
            }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender){
            base.OnBeforePropertyChanged(propertyName,sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender){
            base.OnAfterPropertyChanged(propertyName,sender);
        }
        
        /// <remarks/>
        public LibraryHasVariation() {
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsVariationComponent {
            get {
                return this.isVariationComponentField;
            }
            set {
                if(!this.isVariationComponentField.Equals(value)){
					this.OnBeforePropertyChanged("IsVariationComponent",this);
                    this.isVariationComponentField = value;
					this.OnAfterPropertyChanged("IsVariationComponent",this);
                }
            }
        }
    }
}
