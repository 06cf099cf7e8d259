namespace Renrano.Data
{
    using System.Xml.Serialization;

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Renrano.Utility.Collection;


    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/Marks.xsd")]
    [XmlRootAttribute(Namespace="http://tempuri.org/Marks.xsd", IsNullable=false)]
    public class Marks : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<MarkDictionary> markDictionaryField;
        
        public Marks() {
            if ((this.markDictionaryField == null)) {
                this.markDictionaryField = new Renrano.Utility.Collection.RaiseEventList<MarkDictionary>();
            }
        }
        
        [XmlElementAttribute("MarkDictionary")]
        public Renrano.Utility.Collection.RaiseEventList<MarkDictionary> MarkDictionary {
            get {
                return this.markDictionaryField;
            }
            set {
                if ((this.markDictionaryField != null)) {
                    if ((this.markDictionaryField.Equals(value) != true)) {
                        this.markDictionaryField = value;
                        this.RaisePropertyChanged("MarkDictionary");
                    }
                }
                else {
                    this.markDictionaryField = value;
                    this.RaisePropertyChanged("MarkDictionary");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual Marks Clone() { 
            return ((Marks)(this.MemberwiseClone()));
        }
    }
}
