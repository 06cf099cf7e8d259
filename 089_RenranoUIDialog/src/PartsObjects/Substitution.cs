using Renrano.Utility.Extension;
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Data contract for a single substitute part. LibraryID and Memo each keep an "_org" copy for
    /// change detection.
    /// </summary>
    [DataContract(Name = "Substitution", Namespace = "http://schema.partsdata.example/2011")]
    public class Substitution : TreeViewItemModel
    {

        #region Properties
        public const string IsUpdatedProperty = "IsUpdated";
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Gets or sets the value of the ID property.
        /// Backing field for the ID property.
        /// </summary>
        private String _id;
        [DataMember]
        public virtual String ID
        {
            get { return this._id; }
            // Null handling follows the shared setter pattern. A null field always counts as
            // changed, and a null value on a non-null field counts as changed through Equals.
            set { if (this._id == null || !this._id.Equals(value)) { this.OnBeforePropertyChanged("ID", this); this._id = value; this.OnAfterPropertyChanged("ID", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the ID_org property.
        /// Backing field for the ID_org property.
        /// </summary>
        private String _id_org;
        /// <summary>
        /// ID_org has no part in IsUpdated, so changing the ID alone does not mark this item as
        /// updated.
        /// </summary>
        [DataMember]
        public virtual String ID_org
        {
            get { return this._id_org; }
            set { if (this._id_org == null || !this._id_org.Equals(value)) { this.OnBeforePropertyChanged("ID_org", this); this._id_org = value; this.OnAfterPropertyChanged("ID_org", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the LibraryID property.
        /// Backing field for the LibraryID property.
        /// </summary>
        private String _libraryId;
        [DataMember]
        public virtual String LibraryID
        {
            get { return this._libraryId; }
            set { if (this._libraryId == null || !this._libraryId.Equals(value)) { this.OnBeforePropertyChanged("LibraryID", this); this._libraryId = value; this.OnAfterPropertyChanged("LibraryID", this); } }
        }

        /// <summary>
        /// Gets or sets the value of the LibraryID_org property.
        /// Backing field for the LibraryID_org property.
        /// </summary>
        private String _libraryId_org;
        [DataMember]
        public virtual String LibraryID_org
        {
            get { return this._libraryId_org; }
            set { if (this._libraryId_org == null || !this._libraryId_org.Equals(value)) { this.OnBeforePropertyChanged("LibraryID_org", this); this._libraryId_org = value; this.OnAfterPropertyChanged("LibraryID_org", this); } }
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
        /// Derived on demand from the current and original values, and kept out of both
        /// serializers.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsUpdated
        {
            get
            {
                bool flag = false;
                // Uses string comparison, so a null memo and an empty memo count as different.
                flag |= Memo != Memo_org;
                // The owning group's path comparison also reads LibraryID and LibraryID_org, so
                // this check and the group's agree for this field.
                flag |= LibraryID != LibraryID_org;
                return flag;
            }
        }
        #endregion
    }
}
