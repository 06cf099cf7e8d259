/*
 * Declares the data-contract serialized state of a library footprint item: the footprint path, its
 * display name, and whether it is the active footprint. Each setter raises before/after change
 * notifications around the assignment and skips them when the value is unchanged.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using static Data.IO.Parts;
    using Data.PCB;
    using Utility.Extension;
    using Interface.UI.Dialog.Type;

    [DataContract(Name = "LibraryHasFootPrint", Namespace = "http://schema.4cept.com/2011")]
    public partial class LibraryHasFootPrint : LibraryTreeViewItemModel
    {
        #region Properties

        private string _footprint_path;
        [DataMember]
        public virtual string FootPrintPath
        {
            get
            {
                return this._footprint_path;
            }

            set
            {
                // The equality check runs only when the current value is non-null, so assigning
                // null over null, or anything over null, still raises both notifications.
                if (this._footprint_path != null && this._footprint_path.Equals(value)) return;
				this.OnBeforePropertyChanged(FootPrintPathProperty, this);
                this._footprint_path = value;
				this.OnAfterPropertyChanged(FootPrintPathProperty, this);
            }
        }

        private string _footprint_name_view;
        [DataMember]
        public virtual string FootPrintNameView
        {
            get
            {
                return this._footprint_name_view;
            }

            set
            {
                // Same rule as FootPrintPath: a null current value always notifies, e.g. setting
                // null twice in a row raises notifications both times.
                if (this._footprint_name_view != null && this._footprint_name_view.Equals(value)) return;
				this.OnBeforePropertyChanged(FootPrintNameViewProperty, this);
                this._footprint_name_view = value;
				this.OnAfterPropertyChanged(FootPrintNameViewProperty, this);
            }
        }

        private bool _active_footprint;
        [DataMember]
        public virtual bool ActiveFootPrint
        {
            get { return this._active_footprint; }
            set
            {
                // Bool comparison by value; repeating the same flag raises nothing.
                if (this._active_footprint.Equals(value)) return;
				this.OnBeforePropertyChanged(ActiveFootPrintProperty, this);
                this._active_footprint = value;
                this.OnAfterPropertyChanged(ActiveFootPrintProperty, this);
            }
        }

        #endregion Properties
    }
}
