namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Data.DataSymbol;

    /// <summary>
    /// A library's IPC footprint node in the library tree (beside LibraryHasFootPrint in a footprint group): the
    /// footprint's path, shown name and active flag are stored; the loaded IPC footprint and the drawing data made
    /// from it (Library._to_ui_ipcfootprint) are kept in memory only.
    /// </summary>
    [DataContract(Name = "LibraryHasIPCFootPrint", Namespace = "http://schema.4cept.com/2011")]
    public class LibraryHasIPCFootPrint : LibraryTreeViewItemModel
    {
        private string _footprint_path;
        [DataMember]
        public virtual string FootPrintPath
        {
            get { return this._footprint_path; }
            set
            {
                if (this._footprint_path != null && this._footprint_path.Equals(value)) return;
                this.OnBeforePropertyChanged(FootPrintPathProperty, this);
                this._footprint_path = value;
                this.OnAfterPropertyChanged(FootPrintPathProperty, this);
            }
        }
        public const string FootPrintPathProperty = "FootPrintPath";

        private string _footprint_name_view;
        [DataMember]
        public virtual string FootPrintNameView
        {
            get { return this._footprint_name_view; }
            set
            {
                if (this._footprint_name_view != null && this._footprint_name_view.Equals(value)) return;
                this.OnBeforePropertyChanged(FootPrintNameViewProperty, this);
                this._footprint_name_view = value;
                this.OnAfterPropertyChanged(FootPrintNameViewProperty, this);
            }
        }
        public const string FootPrintNameViewProperty = "FootPrintNameView";

        private bool _active_footprint;
        [DataMember]
        public virtual bool ActiveFootPrint
        {
            get { return this._active_footprint; }
            set
            {
                if (this._active_footprint.Equals(value)) return;
                this.OnBeforePropertyChanged(ActiveFootPrintProperty, this);
                this._active_footprint = value;
                this.OnAfterPropertyChanged(ActiveFootPrintProperty, this);
            }
        }
        public const string ActiveFootPrintProperty = "ActiveFootPrint";

        /// <summary>The footprint's name (no change notice, as LibraryHasFootPrint.FootprintName).</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public string FootprintName { get; set; }

        private bool _is_not_found;
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsNotFound
        {
            get { return this._is_not_found; }
            set
            {
                if (value == this._is_not_found) return;
                this.OnBeforePropertyChanged(IsNotFoundProperty, this);
                this._is_not_found = value;
                this.OnAfterPropertyChanged(IsNotFoundProperty, this);
            }
        }
        public const string IsNotFoundProperty = "IsNotFound";

        private bool _is_placed_shape;
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsPlacedShape
        {
            get { return this._is_placed_shape; }
            set
            {
                if (value == this._is_placed_shape) return;
                this.OnBeforePropertyChanged(IsPlacedShapeProperty, this);
                this._is_placed_shape = value;
                this.OnAfterPropertyChanged(IsPlacedShapeProperty, this);
            }
        }
        public const string IsPlacedShapeProperty = "IsPlacedShape";

        private Renrano.Data.Web.IPCFootPrint _ipc_footprint;
        /// <summary>The loaded IPC footprint (null until loaded or when not found).</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Data.Web.IPCFootPrint IPCFootPrint
        {
            get { return this._ipc_footprint; }
            set
            {
                if (value == this._ipc_footprint) return;
                this.OnBeforePropertyChanged(IPCFootPrintProperty, this);
                this._ipc_footprint = value;
                this.OnAfterPropertyChanged(IPCFootPrintProperty, this);
            }
        }
        public const string IPCFootPrintProperty = "IPCFootPrint";

        /// <summary>The drawing data made from the IPC footprint (pins, environment), for the preview and the pad count check.</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public DataSymbolDataManager DataManager { get; set; }

        public DataSymbolDataManager GetDataManager()
        {
            return this.DataManager;
        }

        /// <summary>The loaded IPC footprint as a footprint (the library editor's preview loads it so); null until loaded.</summary>
        public Renrano.Data.PCB.FootPrint GetFootPrint()
        {
            return this.IPCFootPrint?.ToFootprint();
        }
    }
}
