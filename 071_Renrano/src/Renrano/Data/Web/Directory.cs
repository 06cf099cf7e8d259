namespace Renrano.Data.Web
{
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Directory", Namespace="http://schemas.vendor.example/2011/api")]
    public class Directory : AbstractHeader, Renrano.Data.Interface.IPartsHeaderTypeable {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string parentIDField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> modifiedAtField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                if ((this.parentIDField == null)) {
                    OnBeforePropertyChanged("ParentID", this);
                    this.parentIDField = value;
                    OnAfterPropertyChanged("ParentID", this);
                }
                else {
                    if (!this.parentIDField.Equals(value)) {
                        OnBeforePropertyChanged("ParentID", this);
                        this.parentIDField = value;
                        OnAfterPropertyChanged("ParentID", this);
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Nullable<System.DateTime> ModifiedAt {
            get {
                return this.modifiedAtField;
            }
            set {
                if ((this.modifiedAtField.HasValue == false)) {
                    OnBeforePropertyChanged("ModifiedAt", this);
                    this.modifiedAtField = value;
                    OnAfterPropertyChanged("ModifiedAt", this);
                }
                else {
                    if (!this.modifiedAtField.Equals(value)) {
                        OnBeforePropertyChanged("ModifiedAt", this);
                        this.modifiedAtField = value;
                        OnAfterPropertyChanged("ModifiedAt", this);
                    }
                }
            }
        }

        public Directory() {
        }

        public override string ToString() {
            return base.ToString();
        }

        Renrano.Data.IO.Parts.Header.Types Renrano.Data.Interface.IPartsHeaderTypeable.PartsHeaderType {
            get {
                return Renrano.Data.IO.Parts.Header.Types.directory;
            }
        }

        public System.Collections.Generic.IEnumerable<Directory> GetParents(System.Collections.Generic.IEnumerable<Directory> all) {
            System.Collections.Generic.List<string> stoper = new System.Collections.Generic.List<string>();
            
            Directory now;
            Directory temp;
            now = (temp = this);
            
            while((Renrano.Utility.Extension.String_.IsEmpty(now.ParentID)==false)) {
                foreach(var next in all)
                    if((next.ID == (now.ParentID))) {
                        temp = next;
                        break;
                    }
                
                if((temp == null))
                    yield break;
                
                if(object.ReferenceEquals(now, temp))
                    yield break;
                
                if(stoper.Contains(temp.ID))
                    yield break;
                
                stoper.Add(temp.ID);
                yield return (now = temp);
            }
        }

        public System.Collections.Generic.IEnumerable<Directory> GetChildrens(System.Collections.Generic.IEnumerable<Directory> all) {
            foreach(var each in all.Tap())
                if((each.ParentID == this.ID))
                    yield return each;
        }

        /// <summary>
        /// <see cref="Renrano.Utility.Pair{Directory, Directory}.A"/> means parent.
        /// <see cref="Renrano.Utility.Pair{Directory, Directory}.B"/> means child.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Renrano.Utility.Pair<Directory, Directory>> GetAllChildrens(System.Collections.Generic.IEnumerable<Directory> all) {
            foreach(var each in all.Tap()) {
                if((each.ParentID == this.ID)) {
                    yield return Renrano.Utility.Pair.New(this, each);
                    foreach(var next in each.GetAllChildrens(all))
                        yield return next;
                }
            }
        }

        /// <summary>
        /// <see cref="Renrano.Utility.Pair{Directory, Directory}.A"/> means parent.
        /// <see cref="Renrano.Utility.Pair{Directory, Directory}.B"/> means child.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Renrano.Utility.Pair<Directory, Directory>> GetTree(System.Collections.Generic.IEnumerable<Directory> all) {
            foreach(var each in all.Tap())
                if(Renrano.Utility.Extension.String_.IsEmpty(each.ParentID)) {
                    yield return Renrano.Utility.Pair.New((Directory)null, each);
                    foreach(var next in each.GetAllChildrens(all))
                        yield return next;
                }
        }

        public static readonly Directory TemporaryImportDirectory = new Directory() {
                ID = Renrano.Data.IO.SQLite.ObjectKey.TemporaryImportDirectory.ID,
                Name = ".imports",
                ParentID = null,
                Path = new Renrano.Data.IO.Parts.Header_directories(spatial: Renrano.Data.IO.Parts.Header.Spatials.unknown, id: Renrano.Data.IO.SQLite.ObjectKey.TemporaryImportDirectory.ID, version: Renrano.Data.IO.SQLite.ObjectKey.TemporaryImportDirectory.Version).Path,
            };
    }
}
