using Renrano.Utility.Extension;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Data contract for a group of substitute parts. Each editable value sits beside an "_org"
    /// copy, and IsUpdated compares the two pairs to detect user edits.
    /// </summary>
    [DataContract(Name = "SubstitutionGroup", Namespace = "http://schema.partsdata.example/2011")]
    public class SubstitutionGroup : TreeViewItemModel
    {
        #region Properties
        public const string IsUpdatedProperty = "IsUpdated";
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SubstitutionGroup()
        {
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Gets or sets the value of the Items_org property.
        /// Backing field for the Items_org property.
        /// </summary>
        private ObservableCollection<TreeViewItemModel> _items_org;
        [DataMember]
        public virtual ObservableCollection<TreeViewItemModel> Items_org
        {
            // Created lazily so Items_org is never null on read. Creating it raises the "Items"
            // notification rather than "Items_org", and that notification fires during a read.
            get { if (_items_org == null) { _items_org = new ObservableCollection<TreeViewItemModel>(); OnAfterPropertyChanged("Items", this); } return _items_org; }
            // Setting null while the field is null still raises both notifications. A non-null
            // field compared with a null value also counts as a change.
            set { if (_items_org == null || !_items_org.Equals(value)) { OnBeforePropertyChanged("Items", this); _items_org = value; OnAfterPropertyChanged("Items", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the ID property.
        /// Backing field for the ID property.
        /// </summary>
        private String _id;
        [DataMember]
        public virtual String ID
        {
            get { return this._id; }
            // The change test treats a null field as always differing from the new value.
            // Assigning null to a null ID therefore still raises both notifications.
            set { if (this._id == null || !this._id.Equals(value)) { this.OnBeforePropertyChanged("ID", this); this._id = value; this.OnAfterPropertyChanged("ID", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the ID_org property.
        /// Backing field for the ID_org property.
        /// </summary>
        private String _id_org;
        [DataMember]
        public virtual String ID_org
        {
            get { return this._id_org; }
            set { if (this._id_org == null || !this._id_org.Equals(value)) { this.OnBeforePropertyChanged("ID_org", this); this._id_org = value; this.OnAfterPropertyChanged("ID_org", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the Name property.
        /// Backing field for the Name property.
        /// </summary>
        private String _name;
        [DataMember]
        public virtual String Name
        {
            get { return this._name; }
            set { if (this._name == null || !this._name.Equals(value)) { this.OnBeforePropertyChanged("Name", this); this._name = value; this.OnAfterPropertyChanged("Name", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the Name_org property.
        /// Backing field for the Name_org property.
        /// </summary>
        private String _name_org;
        [DataMember]
        public virtual String Name_org
        {
            get { return this._name_org; }
            set { if (this._name_org == null || !this._name_org.Equals(value)) { this.OnBeforePropertyChanged("Name_org", this); this._name_org = value; this.OnAfterPropertyChanged("Name_org", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the Memo property.
        /// Backing field for the Memo property.
        /// </summary>
        private String _memo;
        [DataMember]
        public virtual String Memo
        {
            get { return this._memo; }
            set { if (this._memo == null || !this._memo.Equals(value)) { this.OnBeforePropertyChanged("Memo", this); this._memo = value; this.OnAfterPropertyChanged("Memo", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the Memo_org property.
        /// Backing field for the Memo_org property.
        /// </summary>
        private String _memo_org;
        [DataMember]
        public virtual String Memo_org
        {
            get { return this._memo_org; }
            set { if (this._memo_org == null || !this._memo_org.Equals(value)) { this.OnBeforePropertyChanged("Memo_org", this); this._memo_org = value; this.OnAfterPropertyChanged("Memo_org", this); } }
        }
        #endregion
        #region Complex Properties
        /// <summary>
        /// Computed on each read and left out of both DataContract and XML serialization, so the
        /// flag never travels with the data.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsUpdated
        {
            get
            {
                bool flag = false;
                // Uses string equality, so null and an empty string count as different values.
                flag |= Name != Name_org;
                flag |= Memo != Memo_org;
                flag |= ID != ID_org;

                // Only Substitution children count toward the result, and each becomes
                // "LibraryID:Memo" joined by "/". For example, two items give "L1:a/L2:b". Items
                // that are reordered or duplicated change the path, so they count as an edit.
                var path = string.Join("/", Items.OfType<Substitution>().Select(a => String_.F("{0}:{1}", new object[] { a.LibraryID, a.Memo })).ToArray());
                // The original list is built from the _org values. An item whose LibraryID changed
                // therefore shows up here as well as in its own IsUpdated.
                var path_org = string.Join("/", Items_org.OfType<Substitution>().Select(a => String_.F("{0}:{1}", new object[] { a.LibraryID_org, a.Memo_org })).ToArray());
                // A "/" or ":" inside a memo can make two different lists produce the same path.
                flag |= path != path_org;

                return flag;
            }
        }
        #endregion
    }
}
