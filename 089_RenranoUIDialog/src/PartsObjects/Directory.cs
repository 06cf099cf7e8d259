/*
 * Defines the tree-view node models for a dialog that edits a directory tree and lists symbol and
 * library entries. The directory node keeps its ID, name and parent ID next to a second, _org copy
 * of each, which Save refreshes, and compares the two sets to tell whether the node has changed.
 * Saving goes through ToPartsHeader. It climbs to the enclosing DirectoryType, then either reuses
 * the stored directory record found by ID or builds a new one with a fresh ID. The record is
 * written through the custom or default parts IO, and the saved values are copied back into both
 * sets of fields. Each property setter brackets its change with before- and after-change
 * notifications keyed by a string-table entry, while the symbol and library classes carry only
 * extra identifiers and serializer type hints.
 */
using Renrano.Data.Extension;
using Renrano.Data.Serialize;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "Directory", Namespace = "http://schema.vendor.example/2011")]
    public class Directory : TreeViewItemModel
    {
        #region ID

        private string _ID;
        [DataMember]
        public virtual string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // A null backing field never counts as equal, so assigning null to an unset
                // property still raises both notifications; otherwise an equal value returns
                // before any notification fires.
                if (this._ID != null && this._ID.Equals(value)) return;
                // The before-change notification fires while the old value is still in the field,
                // and the after-change one fires only after it has been replaced.
                OnBeforePropertyChanged(StringTable.GetString(226308), this);
                this._ID = value;
                OnAfterPropertyChanged(StringTable.GetString(226308), this);
            }
        }

        #endregion ID

        #region Name

        private string _Name;
        [DataMember]
        public virtual string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != null && this._Name.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226307), this);
                this._Name = value;
                OnAfterPropertyChanged(StringTable.GetString(226307), this);
            }
        }

        #endregion Name

        #region ParentID

        private string _ParentID;
        [DataMember]
        public virtual string ParentID
        {
            get
            {
                return this._ParentID;
            }
            set
            {
                if (this._ParentID != null && this._ParentID.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226332), this);
                this._ParentID = value;
                OnAfterPropertyChanged(StringTable.GetString(226332), this);
            }
        }

        #endregion ParentID

        #region ID_org

        /// <summary>
        /// Paired with ID: Save writes both from the stored record, and IsUpdated compares them to
        /// detect an unsaved change.
        /// </summary>
        private string _ID_org;
        [DataMember]
        public virtual string ID_org
        {
            get
            {
                return this._ID_org;
            }
            set
            {
                if (this._ID_org != null && this._ID_org.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226325), this);
                this._ID_org = value;
                OnAfterPropertyChanged(StringTable.GetString(226325), this);
            }
        }

        #endregion ID_org

        #region Name_org

        private string _Name_org;
        [DataMember]
        public virtual string Name_org
        {
            get
            {
                return this._Name_org;
            }
            set
            {
                if (this._Name_org != null && this._Name_org.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226348), this);
                this._Name_org = value;
                OnAfterPropertyChanged(StringTable.GetString(226348), this);
            }
        }

        #endregion Name_org

        #region ParentID_org

        private string _ParentID_org;
        [DataMember]
        public virtual string ParentID_org
        {
            get
            {
                return this._ParentID_org;
            }
            set
            {
                if (this._ParentID_org != null && this._ParentID_org.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226341), this);
                this._ParentID_org = value;
                OnAfterPropertyChanged(StringTable.GetString(226341), this);
            }
        }

        #endregion ParentID_org

        #region Color

        private string _Color;
        [DataMember]
        public virtual string Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                if (this._Color != null && this._Color.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226358), this);
                this._Color = value;
                OnAfterPropertyChanged(StringTable.GetString(226358), this);
            }
        }

        #endregion Color

        #region Color_hidden

        /// <summary>
        /// Holds the colour the node had before CopyMark applied the cut mark; CopyMark fills it
        /// only while it is empty.
        /// </summary>
        private string _Color_hidden;
        [DataMember]
        public virtual string Color_hidden
        {
            get
            {
                return this._Color_hidden;
            }
            set
            {
                if (this._Color_hidden != null && this._Color_hidden.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226352), this);
                this._Color_hidden = value;
                OnAfterPropertyChanged(StringTable.GetString(226352), this);
            }
        }

        #endregion Color_hidden

        #region IsUpdated

        /// <summary>
        /// Not serialized, and recomputed on each read from the ID, Name and ParentID pairs, so it
        /// needs no notification of its own.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool IsUpdated
        {
            get
            {
                // ID and Name use plain string comparison, so null against "" counts as a change.
                // ParentID maps null to "" first, so ParentID null with ParentID_org "" reports no
                // change.
                if (this.ID != this.ID_org) return true;
                else if (this.Name != this.Name_org) return true;
                else if ((ParentID ?? "") != (ParentID_org ?? "")) return true;
                else return false;
            }
        }
        public const string IsUpdatedProperty = "IsUpdated";

        #endregion IsUpdated

        public Directory() : base() { }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Walks the subtree depth-first in pre-order, yielding each (parent, child) directory
        /// pair; for A containing B containing C it yields (A,B) then (B,C). Items that are not
        /// Directory are skipped, and their subtrees are not visited.
        /// </summary>
        public IEnumerable<Pair<Directory, Directory>> GetDirectories()
        {
            foreach (var dir in this.Items.OfType<Directory>())
            {
                yield return Pair.New(this, dir);
                foreach (var data in dir.GetDirectories()) yield return data;
            }
        }

        /// <summary>
        /// Returns null when no DirectoryType ancestor exists, and Save then writes nothing.
        /// </summary>
        public Data.Web.Directory ToPartsHeader()
        {
            var dir = default(Data.Web.Directory);
            if (this.GetParent<DirectoryType>(false) is DirectoryType dirType)
            {
                // The header is scoped to the directory type's path and is used below to find an
                // existing record under this node's ID.
                var header = Header.Create(dirType.DirectoryPath, null);
                Data.Interface.IPartsIO io = GetCustomIO() ?? Data.IO.Parts.DefaultIO;
                var spatial = io.GetSpatialAndIOShadow();
                // A node with no ID, or one whose ID_org is empty, always gets a new record with a
                // freshly generated ID, even if ID itself is already set.
                if (this.ID.IsEmpty() || this.ID_org.IsEmpty())
                {
                    dir = new Data.Web.Directory
                    {
                        ID = Data.Web.AbstractHeader.GenerateNewId(),
                        Name = Name,
                        ParentID = ParentID,
                    };
                    // The storage path is built from the first item of the spatial tuple, the new
                    // record's ID and its SharedVersion.
                    dir.Path = new Header_directories(spatial.Item1, dir.ID, dir.SharedVersion).Path;
                }
                else if (io.At(header.AtID(this.ID, null).Path) is Data.Web.Directory d)
                {
                    // The stored record is reused, so only its name and parent are overwritten and
                    // its other fields are kept.
                    dir = d;
                    dir.Name = Name;
                    dir.ParentID = ParentID;
                }
                else
                {
                    // Both IDs are set but nothing is stored under ID, so a new record with a new
                    // ID is made, and the node's ID changes once Save copies it back.
                    dir = new Data.Web.Directory
                    {
                        ID = Data.Web.AbstractHeader.GenerateNewId(),
                        Name = Name,
                        ParentID = ParentID,
                    };
                    dir.Path = new Header_directories(spatial.Item1, dir.ID, dir.SharedVersion).Path;
                }
            }
            return dir;
        }

        public void Save()
        {
            // ToPartsHeader decides between a new and an existing record, so Save needs no
            // branching of its own beyond the null check.
            var dir = this.ToPartsHeader();
            if (dir != null)
            {
                Data.Interface.IPartsIO io = GetCustomIO() ?? Data.IO.Parts.DefaultIO;
                io.Save(dir, null, null);
                // Each chained assignment sets the _org field first and then the current one, both
                // from the saved record. Afterwards IsUpdated is false, and a new record's
                // generated ID replaces the node's old ID.
                this.ID = this.ID_org = dir.ID;
                this.ParentID = this.ParentID_org = dir.ParentID;
                this.Name = this.Name_org = dir.Name;
            }
        }
        /// <summary>
        /// Returns false when there is no DirectoryType ancestor or the node has no ID or ID_org.
        /// Otherwise it returns true even when no stored directory was found to delete, and the
        /// node's own fields are left as they were.
        /// </summary>
        public bool Delete()
        {
            if (this.GetParent<DirectoryType>(false) is DirectoryType type)
            {
                if (this.ID.IsEmpty() || this.ID_org.IsEmpty())
                    return false;
                Data.Interface.IPartsIO io = GetCustomIO() ?? Data.IO.Parts.DefaultIO;
                var header = Header.Create(type.DirectoryPath, null);
                if (io.At(header.AtID(this.ID, null)) is Data.Web.Directory d)
                    io.Delete(d);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// A false argument leaves the node untouched; only a cut changes the colour.
        /// </summary>
        public void CopyMark(bool cut)
        {
            if (cut)
            {
                // The colour is stashed only once, so marking a node twice keeps its first colour
                // instead of overwriting it with the mark colour.
                if (Color_hidden.IsEmpty())
                    Color_hidden = Color;
                // The item gets the cut-mark colour, whatever colour it had before.
                Color = StringTable.GetString(226373);
            }
        }
    }

    /// <summary>
    /// The known-type and include attributes let the data-contract and XML serializers accept
    /// Symbol and SymbolHasGate instances wherever this base type is declared.
    /// </summary>
    [XmlInclude(typeof(Symbol))]
    [KnownType(typeof(Symbol))]
    [XmlInclude(typeof(SymbolHasGate))]
    [KnownType(typeof(SymbolHasGate))]
    [DataContract(Name = "SymbolTreeViewItemModel", Namespace = "http://schema.vendor.example/2011")]
    public class SymbolTreeViewItemModel : TreeViewItemModel
    {
        public SymbolTreeViewItemModel() : base() { }
    }

    [DataContract(Name = "SymbolHasGate", Namespace = "http://schema.vendor.example/2011")]
    public class SymbolHasGate : SymbolTreeViewItemModel
    {
        #region SymbolPath

        private string _SymbolPath;
        [DataMember]
        public virtual string SymbolPath
        {
            get
            {
                return this._SymbolPath;
            }
            set
            {
                if (this._SymbolPath != null && this._SymbolPath.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226395), this);
                this._SymbolPath = value;
                OnAfterPropertyChanged(StringTable.GetString(226395), this);
            }
        }

        #endregion SymbolPath

        #region SymbolName

        private string _SymbolName;
        [DataMember]
        public virtual string SymbolName
        {
            get
            {
                return this._SymbolName;
            }
            set
            {
                if (this._SymbolName != null && this._SymbolName.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226414), this);
                this._SymbolName = value;
                OnAfterPropertyChanged(StringTable.GetString(226414), this);
            }
        }

        #endregion SymbolName

        #region SymbolBody

        public const string SymbolBodyProperty = "SymbolBody";
        protected Data.Symbol _SymbolBody;
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Data.Symbol SymbolBody
        {
            get
            {
                return this._SymbolBody;
            }
            set
            {
                // The body is a live object that is not serialized, and it is compared by
                // reference, so an equal but distinct object still replaces it and raises both
                // notifications.
                if (ReferenceEquals(value, this._SymbolBody)) return;
                OnBeforePropertyChanged(StringTable.GetString(226405), this);
                this._SymbolBody = value;
                OnAfterPropertyChanged(StringTable.GetString(226405), this);
            }
        }
        #endregion SymbolBody

        public SymbolHasGate() : base() { }
    }

    /// <summary>
    /// The library node adds only an instance identifier, with the same change-notifying setter
    /// pattern as the directory fields.
    /// </summary>
    [DataContract(Name = "LibraryHasSolid", Namespace = "http://schema.vendor.example/2011")]
    public class LibraryHasSolid : TreeViewItemModel
    {
        #region InstanceID

        private string _InstanceID;
        [DataMember]
        public virtual string InstanceID
        {
            get
            {
                return this._InstanceID;
            }
            set
            {
                if (this._InstanceID != null && this._InstanceID.Equals(value)) return;
                OnBeforePropertyChanged(StringTable.GetString(226424), this);
                this._InstanceID = value;
                OnAfterPropertyChanged(StringTable.GetString(226424), this);
            }
        }

        #endregion InstanceID

        public LibraryHasSolid() : base() { }
    }
}
