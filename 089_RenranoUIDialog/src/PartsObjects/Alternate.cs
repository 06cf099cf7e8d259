using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Data contract for a single alternate symbol. It keeps no "_org" copies, so edits to it
	/// cannot be compared with earlier values.
	/// </summary>
	[DataContract(Name = "Alternate", Namespace = "http://schema.partsdata.example/2011")]
	public class Alternate : TreeViewItemModel
	{
		#region Primitive Properties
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
        /// Gets or sets the value of the SymbolID property.
        /// Backing field for the SymbolID property.
        /// </summary>
        private String _symbolid;
        [DataMember]
        public virtual String SymbolID
        {
            get { return this._symbolid; }
            // With a null field, every assignment raises notifications, even when the value
            // assigned is null.
            set { if (this._symbolid == null || !this._symbolid.Equals(value)) { this.OnBeforePropertyChanged("SymbolID", this); this._symbolid = value; this.OnAfterPropertyChanged("SymbolID", this); } }
        }
		
		/// <summary>
        /// Gets or sets the value of the SymbolPath property.
        /// Backing field for the SymbolPath property.
        /// </summary>
        private String _symbolpath;
        [DataMember]
        public virtual String SymbolPath
        {
            get { return this._symbolpath; }
            set { if (this._symbolpath == null || !this._symbolpath.Equals(value)) { this.OnBeforePropertyChanged("SymbolPath", this); this._symbolpath = value; this.OnAfterPropertyChanged("SymbolPath", this); } }
        }
		#endregion
	}
}
