using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Data contract for a group of alternate symbols. It keeps original copies of ID, Name and the
	/// member list, but defines no IsUpdated of its own.
	/// </summary>
	[DataContract(Name = "AlternateGroup", Namespace = "http://schema.partsdata.example/2011")]
	public class AlternateGroup : TreeViewItemModel
	{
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
            // A null field always counts as changed, so assigning null to a null ID still raises
            // both notifications.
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
        /// Gets or sets the value of the Items_org property.
        /// Backing field for the Items_org property.
        /// </summary>
        private ObservableCollection<TreeViewItemModel> _items_org;
        [DataMember]
        public virtual ObservableCollection<TreeViewItemModel> Items_org
        {
            // Created lazily on first read and raises "Items" rather than "Items_org". A getter
            // can therefore notify listeners.
            get { if (_items_org == null) { _items_org = new ObservableCollection<TreeViewItemModel>(); OnAfterPropertyChanged("Items", this); } return _items_org; }
            // Compares the collection by reference. A different collection holding the same
            // members is still treated as a change.
            set { if (_items_org == null || !_items_org.Equals(value)) { OnBeforePropertyChanged("Items", this); _items_org = value; OnAfterPropertyChanged("Items", this); } }
        }
		#endregion
	}
}
