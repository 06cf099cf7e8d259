/*
 * Holds the runtime-only footprint state of a library tree item and hands out a footprint copy for
 * display. IOFootPrint caches a loaded footprint object, while FootPrintPath (declared in the
 * other part of the class) names the one the item refers to. The GetFootPrint overloads may reload
 * from FootPrintPath when the cached object's path maps to the same ID and its header is a web
 * footprint, then return a clone of the contained footprint. Notifying setters raise before/after
 * change events only when the value actually differs.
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

    public partial class LibraryHasFootPrint : LibraryTreeViewItemModel, IPreviewableLibraryHasFootprint
    {
        #region Properties

        /// <summary>
        /// Cached footprint object loaded for this item; excluded from both XML and data-contract
        /// serialization, so it is rebuilt at runtime rather than persisted.
        /// </summary>
        protected Renrano.Data.PCB.IOFootPrint _io_foot_print;
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Data.PCB.IOFootPrint IOFootPrint
        {
            get
            {
                return this._io_foot_print;
            }
            set
            {
                // Assigning the current value again returns early, so no before/after
                // notifications are raised for a no-op.
                if (value == this._io_foot_print) return;
                this.OnBeforePropertyChanged(IOFootPrintProperty, this);
                this._io_foot_print = value;
                this.OnAfterPropertyChanged(IOFootPrintProperty, this);
            }
        }
        public const string IOFootPrintProperty = "IOFootPrint";

        private bool _is_not_found = false;
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsNotFound
        {
            get
            {
                return this._is_not_found;
            }
            set
            {
                if (value == this._is_not_found) return;
                this.OnBeforePropertyChanged(IsNotFoundProperty, this);
                this._is_not_found = value;
                this.OnAfterPropertyChanged(IsNotFoundProperty, this);
            }
        }
        /// <summary>
        /// IsNotFound property name.
        /// </summary>
        public const string IsNotFoundProperty = "IsNotFound";

        /// <summary>
        /// Plain field and property: unlike the other properties here, setting FootprintName raises
        /// no change notification.
        /// </summary>
        string _footprintname;
        /// <summary>
        /// FootPrintの名前
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public String FootprintName
        {
            get
            {
                return _footprintname;
            }

            set
            {
                _footprintname = value;
            }
        }

        private bool _is_placed_footprint = false;
        /// <summary>
        /// ビルドインフットプリントかどうか
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsPlacedShape
        {
            get
            {
                return this._is_placed_footprint;
            }
            set
            {
                if(value == this._is_placed_footprint) return;
                this.OnBeforePropertyChanged(IsPlacedShapeProperty, this);
                this._is_placed_footprint = value;
                this.OnAfterPropertyChanged(IsPlacedShapeProperty, this);
            }
        }
        /// <summary>
        /// IsPlacedShape property name.
        /// </summary>
        public const string IsPlacedShapeProperty = "IsPlacedShape";

        /// <summary>
        /// 表示用のフットプリントを返す.
        /// </summary>
        public Renrano.Data.PCB.FootPrint GetFootPrint()
        {
            // Reload is considered only when the cached object's path and FootPrintPath yield the
            // same ID through Path2ID, i.e. the cache still refers to the item's footprint.
            if(null != this.IOFootPrint && Renrano.Data.IO.Parts.Header.Path2ID(this.IOFootPrint.Path) == Renrano.Data.IO.Parts.Header.Path2ID(this.FootPrintPath))
            {
                if(IOFootPrint.Header is Renrano.Data.Web.FootPrint)
                {
                    // The reloaded object is stored through the IOFootPrint property, so change
                    // notifications fire; a null load leaves the previous cache in place.
                    var io = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(this.FootPrintPath);
                    if(null != io) this.IOFootPrint = io;
                }
            }

            if(null != this.IOFootPrint && null != this.IOFootPrint.FootPrint)
            {
                // Cloning with false gives the caller its own object; the as-cast yields null if
                // the clone is not a FootPrint.
                return this.IOFootPrint.FootPrint.Clone(false) as Data.PCB.FootPrint;
            }

            return null;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless overload above, since C# prefers a
        /// candidate that needs no omitted optional arguments; this one is reached only with an
        /// explicit flag. Unlike that overload, a reloaded object here is returned but never stored
        /// in IOFootPrint.
        /// </summary>
        public Renrano.Data.PCB.FootPrint GetFootPrint(bool is_update = true)
        {
            //UIを遅くなるのであまり更新しない方向がよさそう
            if(null == this.IOFootPrint) return null;

            // With is_update false, or when the ID or header test fails, the cached object is used
            // as is; only a matching web-footprint header triggers a forced load from the header's
            // path.
            IOFootPrint io_footprint = (is_update && Renrano.Data.IO.Parts.Header.Path2ID(this.IOFootPrint.Path) == Renrano.Data.IO.Parts.Header.Path2ID(this.FootPrintPath) && this.IOFootPrint.Header is Renrano.Data.Web.FootPrint)
                ? Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(
                      Data.IO.Parts.Header.Create(this.FootPrintPath).Path, null) 
                : this.IOFootPrint;
            io_footprint = io_footprint ?? this.IOFootPrint;

            // io_footprint is non-null here: the cached object was checked above. A load returning
            // null falls back to the cached object.
            if(null != io_footprint.FootPrint)
            {
                return io_footprint.FootPrint.Clone(false) as Data.PCB.FootPrint;
            }

            return null;
        }


        public bool GetIsPlacedFootPrint()
        {
            return this.IsPlacedShape;
        }

        public Renrano.Data.QID.QID GetFootPrintQID()
        {
            return Exception_.PathToQID(FootPrintPath);
        }

        public Renrano.Data.PCB.FootPrint GetPreviewObject()
        {
            // Preview skips the reload path, so it always clones whatever is currently cached.
            return this.GetFootPrint(is_update: false);
        }

        public string GetPreviewFootPrintPath()
        {
            // Requires IOFootPrint to be set; the path comes from the cached object, not from
            // FootPrintPath.
            return IOFootPrint.Path;
        }

        /// <summary>
        /// Reports reversed when the nearest LibraryHasFootprintGroup ancestor is not the top
        /// group.
        /// </summary>
        bool IPreviewableLibraryHasFootprint.IsReverse() => !this.GetParent<LibraryHasFootprintGroup>(throwException: false).IsTopGrp();

        #endregion Properties
    }
}
