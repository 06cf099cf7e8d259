/*
 * Models a list-view row holding three independent strings, Tag, Name and Path. Each has the
 * notify-before, store, notify-after setter used by the other ListViewItemModel rows, and all
 * three are serialized through DataMember.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "QDBNode", Namespace = "http://schema.designtool.example/2011")]
    public class QDBNode : ListViewItemModel
    {
        /// <summary>
        /// All three fields start null, so the first assignment to each property raises both
        /// notifications whatever the value, including null.
        /// </summary>
        string tag;

        string name;

        string path;

        public QDBNode() { }

        #region プロパティ宣言
        //プロパティ Tag
        [DataMember]
        public virtual string Tag {
            get { return this.tag; }
            set {
                if ((this.tag == null)) {
                    this.OnBeforePropertyChanged("Tag", this);
                    this.tag = value;
                    OnAfterPropertyChanged("Tag", this);
                }
                else {
                    // Ordinal string.Equals treats values that differ only in case as a change,
                    // and treats a null value as different from any stored string, so clearing Tag
                    // notifies.
                    if (this.tag.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Tag", this);
                        this.tag = value;
                        OnAfterPropertyChanged("Tag", this);
                    }
                }
            }
        }

        //プロパティ Name
        [DataMember]
        public virtual string Name {
            get { return this.name; }
            set {
                if ((this.name == null)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    OnAfterPropertyChanged("Name", this);
                }
                else {
                    // Name repeats the Tag rule on its own field; a change to one property never
                    // raises notifications for another.
                    if (this.name.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.name = value;
                        OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }

        //プロパティ Path
        [DataMember]
        public virtual string Path {
            get { return this.path; }
            set {
                // Path is stored exactly as given; nothing here checks, trims or normalizes the
                // string before comparing or storing it.
                if ((this.path == null)) {
                    this.OnBeforePropertyChanged("Path", this);
                    this.path = value;
                    OnAfterPropertyChanged("Path", this);
                }
                else {
                    if (this.path.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Path", this);
                        this.path = value;
                        OnAfterPropertyChanged("Path", this);
                    }
                }
            }
        }
        #endregion
    }
}
