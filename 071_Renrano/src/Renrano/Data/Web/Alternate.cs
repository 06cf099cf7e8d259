using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.Web {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/api")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/api", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="Alternate", Namespace="http://schemas.4cept.com/2011/api")]
	public partial class Alternate : Entity {
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private string idField;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private string symbolIDField;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private string symbolVersionField;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private string pathField;

		public Alternate() {
        }

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string ID {
			get {
				return this.idField;
			}
			set {
				if ((this.idField == null)) {
					this.OnBeforePropertyChanged("ID", this);
					this.idField = value;
				} else if (!this.idField.Equals(value)) {
					this.OnBeforePropertyChanged("ID", this);
					this.idField = value;
				}
				else {
					return;
				}
				this.OnAfterPropertyChanged("ID", this);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string SymbolID {
			get {
				return this.symbolIDField;
			}
			set {
				if ((this.symbolIDField == null)) {
					this.OnBeforePropertyChanged("SymbolID", this);
					this.symbolIDField = value;
				} else if (!this.symbolIDField.Equals(value)) {
					this.OnBeforePropertyChanged("SymbolID", this);
					this.symbolIDField = value;
				}
				else {
					return;
				}
				this.OnAfterPropertyChanged("SymbolID", this);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string SymbolVersion {
			get {
				return this.symbolVersionField;
			}
			set {
				if ((this.symbolVersionField == null)) {
					this.OnBeforePropertyChanged("SymbolVersion", this);
					this.symbolVersionField = value;
				} else if (!this.symbolVersionField.Equals(value)) {
					this.OnBeforePropertyChanged("SymbolVersion", this);
					this.symbolVersionField = value;
				}
				else {
					return;
				}
				this.OnAfterPropertyChanged("SymbolVersion", this);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Path {
			get {
				return this.pathField;
			}
			set {
				if ((this.pathField == null)) {
					this.OnBeforePropertyChanged("Path", this);
					this.pathField = value;
				} else if (!this.pathField.Equals(value)) {
					this.OnBeforePropertyChanged("Path", this);
					this.pathField = value;
				}
				else {
					return;
				}
				this.OnAfterPropertyChanged("Path", this);
			}
		}
		
        public override string ToString() {
            return base.ToString();
        }
    }
}
