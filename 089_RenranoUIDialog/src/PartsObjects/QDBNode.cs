using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Data contract for one design database node row, carrying Tag, Name and Path strings.
    /// </summary>
    [DataContract(Name = "QDBNode", Namespace = "http://schema.designtool.example/2011")]
    public class QDBNode : ListViewItemModel
    {
        string xki;

        string xkj;

        string xkk;

        public QDBNode() { }

        #region プロパティ宣言
        //プロパティ Tag
        [DataMember]
        public virtual string Tag {
            get { return this.xki; }
            set {
                // The first assignment while the field is null always notifies, whatever the
                // value. After that, only a value unequal by ordinal Equals notifies, and null
                // counts as unequal.
                if ((this.xki == null)) {
                    this.OnBeforePropertyChanged("Tag", this);
                    this.xki = value;
                    OnAfterPropertyChanged("Tag", this);
                }
                else {
                    if (this.xki.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Tag", this);
                        this.xki = value;
                        OnAfterPropertyChanged("Tag", this);
                    }
                }
            }
        }

        //プロパティ Name
        [DataMember]
        public virtual string Name {
            get { return this.xkj; }
            set {
                if ((this.xkj == null)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.xkj = value;
                    OnAfterPropertyChanged("Name", this);
                }
                else {
                    if (this.xkj.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.xkj = value;
                        OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }

        //プロパティ Path
        [DataMember]
        public virtual string Path {
            get { return this.xkk; }
            set {
                // Path follows the same rule. Strings that differ only in case or separators count
                // as a change and raise notifications.
                if ((this.xkk == null)) {
                    this.OnBeforePropertyChanged("Path", this);
                    this.xkk = value;
                    OnAfterPropertyChanged("Path", this);
                }
                else {
                    if (this.xkk.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Path", this);
                        this.xkk = value;
                        OnAfterPropertyChanged("Path", this);
                    }
                }
            }
        }
        #endregion
    }
}
