/*
 * Acts as the list-row model for one parts-library object, built either from a PartsBase header or
 * from a SQLite search result. Both constructors attach the parent first, copy the object's
 * fields, read its favorite flag, load CCM2 registration state when the parent is a SearchImpl,
 * and ask the custom or default IO whether the object is locked. Property setters go through
 * _set_value, which wraps each change in before/after notifications; the after-hook stores
 * Favorite and toggles CCM2 registration. Other methods rebuild a PartsBase from Path to move or
 * delete the object, work out link and placement flags on demand, and return cell values for grid
 * sorting.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Type;
using static Renrano.Type.EditType;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Header = Renrano.Data.IO.Parts.Header;
using Setting = Renrano.Utility.Debug.Setting;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Only members marked DataMember are serialized; CCM2 state, the caches and the instance
    /// strings are marked IgnoreDataMember and are not carried through serialization.
    /// </summary>
    [DataContract(Name = "ObjectImpl", Namespace = "http://schema.example/2011")]
    public class ObjectImpl : ListViewItemModel, GridViewSortHelper.IRow
    {
        #region fields..
        /// <summary>
        /// The search-result constructor and _apply_ccm_regist write these backing fields directly,
        /// which skips the before/after notifications that the property setters raise.
        /// </summary>
        private string _id;
        private string _name;
        private string _model;
        private string _version;
        private string _path;
        private string _directory_id;
        private string _directory_name;
        private string _tool_tip;
        private bool _favorite;
        private string _modified_count;
        private Nullable<DateTime> _modified_at;
        private string _modified_sig;
        private string _modified_id;
        private Nullable<DateTime> _created_at;
        private string _owned_sig;
        private string _owned_id;
        private Nullable<bool> _readable;
        private Nullable<bool> _editable;
        private ObservableCollection<string> _custom_attributes;
        private bool _is_unlinked_symbol;
        private bool _is_unlinked_foot_print;
        private bool _is_disable_place;
        private string _color;
        private string _color_hidden;
        private bool _is_locked;
        private bool _used_project;
        #endregion

        /// <summary>
        /// CachedHeader fills this on first use, and nothing in this class clears it, so a later
        /// change to Path does not refresh it.
        /// </summary>
        protected AbstractHeader _cache_header;
        protected object _cache_body;
        /// <summary>
        /// CachedBody and CachedPcbEnv are volatile, so a thread reading them sees the latest
        /// reference stored without taking a lock; this class never assigns them.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public volatile object CachedBody;
        [IgnoreDataMember, XmlIgnore]
        public volatile PCBEnvironment CachedPcbEnv;
        /// <summary>
        /// Set by ReloadLinkStatus so that later calls without force return at once.
        /// </summary>
        protected bool _loaded_linked_status;

        /// <summary>
        /// CCM2 state, written either through the properties or directly by _apply_ccm_regist and
        /// OnAfterPropertyChanged.
        /// </summary>
        private Ccm2RegistType _ccm_regist_type;
        private Ccm2OverwriteType _ccm2_overwrite_type;
        private bool _ccm2_overwrite_enable;
        private bool _ccm2_is_new;

        public ObjectImpl() : base() { }
        public ObjectImpl(PartsBase parts_base, Entity parent)
            : this()
        {
            // The parent is attached before the null check, so a row built from a null header
            // still belongs to its parent.
            SetParent(parent);

            if (parts_base == null) return;

            // Unlike the search-result constructor, these assignments go through the property
            // setters, so each one that changes a value raises change notifications.
            ID = parts_base.ID;
            Name = parts_base.Name;
            Path = parts_base.Path;
            Version = parts_base.Version;

            // SubType is set to symbols here whatever kind of object parts_base holds.
            SubType = Header.SubTypes.symbols;

            // ModifiedCount takes the value of parts_base.Breath.
            ModifiedCount = parts_base.Breath;
            ModifiedAt = parts_base.ModifiedAt;

            // _favorite already starts false, so _set_value returns early here; no notification
            // fires and Parts.SetFavorite is not called.
            Favorite = false;

            if (parts_base.Directory != null)
            {
                DirectoryID = parts_base.Directory.ID;
                DirectoryName = parts_base.Directory.Name;
            }
            else
            {
                DirectoryID = null;
                DirectoryName = null;
            }

            // Writing the field instead of Favorite keeps OnAfterPropertyChanged from writing the
            // value it just read back through Parts.SetFavorite.
            _favorite = Parts.IsFavorite(ID, Version);

            if (parent is SearchImpl search_impl)
                _apply_ccm_regist(search_impl);

            // The lock state is checked by Path, using the custom IO when one exists and
            // Parts.DefaultIO otherwise.
            var io = GetCustomIO() ?? Parts.DefaultIO;
            IsLocked = io.IsLocked(Path);
        }
        /// <summary>
        /// Fields are assigned directly, so building a row from a search result raises no property
        /// notifications; a caller that already holds ioheader can pass it so GetIOHeader is not
        /// called.
        /// </summary>
        public ObjectImpl(Data.IO.SQLite.SearchResult.Object obj, Entity parent, Data.IO.Parts.Header ioheader = null)
            : this()
        {
            SetParent(parent);

            if (obj == null) return;

            _id = obj.ID;
            _name = obj.Name;
            _version = obj.Version;
            SubType = obj.Type;

            _directory_id = obj.DirectoryID;

            _modified_count = obj.Breath;
            _modified_at = obj.ModifiedAt;
            _modified_id = obj.ModifiedID;
            _created_at = obj.CreatedAt;
            _owned_id = obj.OwnedID;

            _favorite = false;

            _model = obj.Model;

            _readable = obj.SharedReadable;
            _editable = obj.SharedEditable;

            // If PartsBase does not recognise the object's model, the row's text color is set to
            // SystemColorTable.NoModifiedTextColor.
            if (!PartsBase.IsKnownModel(obj.Model)) Color = SystemColorTable.NoModifiedTextColor;

            // The directory name and tooltip are filled only when the result carries a SQLite
            // DirectoryHelper; for example, directory "a/b", name "R1" and ID "x" give the tooltip
            // "a/b/R1/x".
            if (obj.DirectoryHelper is Data.IO.SQLite.DirectoryHelper helper)
            {
                DirectoryName = helper.GetDirectoryPath(DirectoryID);
                ToolTip = $"{DirectoryName}/{Name}/{ID}";
            }

            _favorite = Parts.IsFavorite(ID, Version);
            if (parent is SearchImpl search_impl)
                _apply_ccm_regist(search_impl);

            IPartsIO io = GetCustomIO() ?? Parts.DefaultIO;
            // Path comes from the IO header, not from the search result, and the lock is checked
            // through an ObjectKey built from that header rather than by Path as in the other
            // constructor.
            ioheader = ioheader ?? obj.GetIOHeader(io);

            Path = ioheader.Path;
            IsLocked = io.IsLocked(Data.IO.SQLite.ObjectKey.Create(ioheader));
        }

        [DataMember]
        public virtual string ID { get => _id; set => _set_value(ref _id, value, nameof(ID)); }
        [DataMember]
        public virtual string Name { get => _name; set => _set_value(ref _name, value, nameof(Name)); }
        [DataMember]
        public virtual string Model { get => _model; set => _set_value(ref _model, value, nameof(Model)); }
        [DataMember]
        public virtual string Version { get => _version; set => _set_value(ref _version, value, nameof(Version)); }
        [DataMember]
        public virtual string Path { get => _path; set => _set_value(ref _path, value, nameof(Path)); }
        [DataMember]
        public virtual string DirectoryID { get => _directory_id; set => _set_value(ref _directory_id, value, nameof(DirectoryID)); }
        [DataMember]
        public virtual string DirectoryName { get => _directory_name; set => _set_value(ref _directory_name, value, nameof(DirectoryName)); }
        [DataMember]
        public virtual string ToolTip { get => _tool_tip; set => _set_value(ref _tool_tip, value, nameof(ToolTip)); }
        [DataMember]
        public virtual bool Favorite { get => _favorite; set => _set_value(ref _favorite, value, nameof(Favorite)); }
        [DataMember]
        public virtual string ModifiedCount { get => _modified_count; set => _set_value(ref _modified_count, value, nameof(ModifiedCount)); }
        [DataMember]
        public virtual Nullable<DateTime> ModifiedAt { get => _modified_at; set => _set_value(ref _modified_at, value, nameof(ModifiedAt)); }
        [DataMember]
        public virtual string ModifiedSig { get => _modified_sig; set => _set_value(ref _modified_sig, value, nameof(ModifiedSig)); }
        [DataMember]
        public virtual string ModifiedID { get => _modified_id; set => _set_value(ref _modified_id, value, nameof(ModifiedID)); }
        [DataMember]
        public virtual Nullable<DateTime> CreatedAt { get => _created_at; set => _set_value(ref _created_at, value, nameof(CreatedAt)); }
        [DataMember]
        public virtual string OwnedSig { get => _owned_sig; set => _set_value(ref _owned_sig, value, nameof(OwnedSig)); }
        [DataMember]
        public virtual string OwnedID { get => _owned_id; set => _set_value(ref _owned_id, value, nameof(OwnedID)); }
        [DataMember]
        public virtual Nullable<bool> Readable { get => _readable; set => _set_value(ref _readable, value, nameof(Readable)); }
        [DataMember]
        public virtual Nullable<bool> Editable { get => _editable; set => _set_value(ref _editable, value, nameof(Editable)); }
        [DataMember]
        public virtual ObservableCollection<string> CustomAttributes
        {
            // The collection is created on first read, so a deserialized null becomes an empty
            // list; this raises only an after-notification, with a name taken from StringTable.
            get
            {
                if (_custom_attributes == null)
                {
                    _custom_attributes = new ObservableCollection<string>();
                    OnAfterPropertyChanged(StringTable.GetString(224880), this);
                }
                return _custom_attributes;
            }
            set => _set_value(ref _custom_attributes, value, nameof(CustomAttributes));
        }
        [DataMember]
        public virtual bool IsUnlinkedSymbol { get => _is_unlinked_symbol; set => _set_value(ref _is_unlinked_symbol, value, nameof(IsUnlinkedSymbol)); }
        [DataMember]
        public virtual bool IsUnlinkedFootPrint { get => _is_unlinked_foot_print; set => _set_value(ref _is_unlinked_foot_print, value, nameof(IsUnlinkedFootPrint)); }
        [DataMember]
        public virtual bool IsDisablePlace { get => _is_disable_place; set => _set_value(ref _is_disable_place, value, nameof(IsDisablePlace)); }
        [DataMember]
        public virtual string Color { get => _color; set => _set_value(ref _color, value, nameof(Color)); }
        [DataMember]
        public virtual string Color_hidden { get => _color_hidden; set => _set_value(ref _color_hidden, value, nameof(Color_hidden)); }
        [DataMember]
        public virtual bool IsLocked { get => _is_locked; set => _set_value(ref _is_locked, value, nameof(IsLocked)); }
        [DataMember]
        public virtual bool UsedProject { get => _used_project; set => _set_value(ref _used_project, value, nameof(UsedProject)); }

        public const string CurrentDocumentTypeProperty = "CurrentDocumentType";
        protected BitType _current_document_type;
        [DataMember]
        public virtual BitType CurrentDocumentType
        {
            // The value is compared with == instead of going through _set_value, and the
            // notification name comes from CurrentDocumentTypeProperty.
            get => _current_document_type;
            set
            {
                if (_current_document_type == value) return;
                OnBeforePropertyChanged(CurrentDocumentTypeProperty, this);
                _current_document_type = value;
                OnAfterPropertyChanged(CurrentDocumentTypeProperty, this);
            }
        }


        [DataMember]
        public Header.SubTypes SubType { get; set; }
        [IgnoreDataMember, XmlIgnore]
        public bool IsPlaceObjectMode { get => this.GetParent<PlaceObjectWindowViewModel>(false) != null; set { } }
        [IgnoreDataMember, XmlIgnore]
        public string SymbolGroupInstance { get; set; }
        [IgnoreDataMember, XmlIgnore]
        public string GateInstance { get; set; }

        /// <summary>
        /// Setting CcmRegistType or Ccm2OverwriteEnable through these properties makes
        /// OnAfterPropertyChanged toggle the object's registration in the parent SearchImpl.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public virtual Ccm2RegistType CcmRegistType { get => _ccm_regist_type; set => _set_value(ref _ccm_regist_type, value, nameof(CcmRegistType)); }
        [IgnoreDataMember, XmlIgnore]
        public virtual Ccm2OverwriteType Ccm2OverwriteType { get => _ccm2_overwrite_type; set => _set_value(ref _ccm2_overwrite_type, value, nameof(Ccm2OverwriteType)); }
        [IgnoreDataMember, XmlIgnore]
        public virtual bool Ccm2OverwriteEnable { get => _ccm2_overwrite_enable; set => _set_value(ref _ccm2_overwrite_enable, value, nameof(Ccm2OverwriteEnable)); }
        [IgnoreDataMember, XmlIgnore]
        public virtual bool Ccm2IsNew { get => _ccm2_is_new; set => _set_value(ref _ccm2_is_new, value, nameof(Ccm2IsNew)); }

        #region override..
        public override string ToString() => Name;
        #endregion

        #region notify..
        /// <summary>
        /// The update is skipped only when the field is non-null and equal to the new value; a null
        /// reference field always notifies, so setting ID from null to null still raises both
        /// events, while value-type fields rely on Equals alone.
        /// </summary>
        private void _set_value<T>(ref T field, T value, string property_name)
        {
            if (field != null && field.Equals(value)) return;
            OnBeforePropertyChanged(property_name, this);
            field = value;
            OnAfterPropertyChanged(property_name, this);
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // The favorite flag is stored under the pair ID and Version, so both should be set
            // before Favorite changes.
            if (property_name == nameof(Favorite))
            {
                Parts.SetFavorite(ID, Version, Favorite);
            }
            else if (property_name == nameof(CcmRegistType) || property_name == nameof(Ccm2OverwriteEnable))
            {
                // Whatever value was assigned, this toggles the registration and then overwrites
                // both CCM2 fields from the result by direct writes, which avoids nested
                // notifications; Ccm2OverwriteEnable keeps the value that was assigned.
                var search_impl = this.GetParent<SearchImpl>(false);

                if (search_impl != null)
                {
                    // When Ccm2Regist is null the result is null, and the else branch treats the
                    // object as not registered.
                    Nullable<bool> regist = search_impl.Ccm2Regist?.ToggleRegist(new QID(ID));

                    if (regist is true)
                    {
                        _ccm_regist_type = Ccm2RegistType.Regist;
                        _ccm2_overwrite_type = Ccm2OverwriteType.Overwrite;
                    }
                    else
                    {
                        _ccm_regist_type = Ccm2RegistType.NotRegist;
                        _ccm2_overwrite_type = Ccm2OverwriteType.NotOverwrite;
                    }
                }
            }

            // The base hook runs last, so listeners see the corrected CCM2 fields.
            base.OnAfterPropertyChanged(property_name, sender);
        }
        #endregion

        #region methods..
        /// <summary>
        /// The io argument matters only on the first call; after that the cached header is returned
        /// even if a different IO is passed.
        /// </summary>
        public AbstractHeader CachedHeader(IPartsIO io = null)
            => _cache_header = _cache_header ?? ((io ?? GetCustomIO() ?? Parts.DefaultIO).At(Path));

        /// <summary>
        /// Reads the object from the IO at Path; if none is found, it builds a not-found
        /// placeholder from a Header made from Path and Name, then applies this row's Name and
        /// directory.
        /// </summary>
        public PartsBase ToPartsHeader()
        {
            IPartsIO io;

            if ((io = GetCustomIO()) == null)
            {
                io = Parts.DefaultIO;
            }

            Header header = Header.Create(Path, Name);
            PartsBase object_header;

            if ((object_header = io.At(Path) as PartsBase) == null)
            {
                // Any failure while building the placeholder, including a failed cast that leaves
                // object_header null before ID is assigned, is rethrown as
                // FailReadWebPartsBaseException.
                try
                {
                    object_header = header.CreateNotFoundObject() as PartsBase;

                    object_header.ID = ID;
                    object_header.Path = Path;
                    object_header.Version = Version;
                }
                catch
                {
                    throw new FailReadWebPartsBaseException();
                }
            }

            // The row's Name and DirectoryID replace whatever the IO returned, so edits made to
            // the row reach Save and Delete.
            object_header.Name = Name;

            // The directory is looked up by DirectoryID in the header's spatial scope; the result
            // is null if the IO returns something that is not a Directory.
            object_header.Directory = io.At(new Header_directories(header.Spatial, DirectoryID, null)) as Renrano.Data.Web.Directory;

            return object_header;
        }

        /// <summary>
        /// Saving means moving this single object into the directory resolved by ToPartsHeader; it
        /// returns true only when the move result lists at least one completed item.
        /// </summary>
        public bool Save()
        {
            PartsBase partsHeader = ToPartsHeader();

            if (partsHeader != null)
            {
                Header header = Header.Create(partsHeader);

                if (header != null)
                {
                    IPartsIO unitIO;

                    if ((unitIO = GetCustomIO() ?? Parts.DefaultIO) != null)
                    {
                        var moveresult = unitIO.Move(new[] { header }, partsHeader.Directory);

                        // A null move result or an empty completes list both give false.
                        return moveresult?.completes.Any() == true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns nothing, and any exception from ToPartsHeader reaches the caller.
        /// </summary>
        public void Delete()
        {
            PartsBase partsHeader = ToPartsHeader();

            if (partsHeader != null)
            {
                var io = GetCustomIO();

                if (io == null) io = Parts.DefaultIO;

                if (io != null)
                    io.Delete(partsHeader);
            }
        }
        #endregion

        /// <summary>
        /// Evaluation is deferred: pairs are made only as the caller enumerates them, and the
        /// version is read from the _version field.
        /// </summary>
        internal static IEnumerable<Pair<string, string>> IdWithVersionPairs(IEnumerable<ObjectImpl> impls)
        {
            foreach (var i in impls.Tap())
            {
                yield return Pair.New(i.ID, i._version);
            }
        }
        /// <summary>
        /// Runs once per instance, or again whenever force is true. The flag is set before the
        /// place-mode check, so a call outside place mode still uses up that one run.
        /// </summary>
        public void ReloadLinkStatus(bool force = false)
        {
            if (!force && _loaded_linked_status) return;
            _loaded_linked_status = true;
            if (!IsPlaceObjectMode) return;

            // Only Device and libraries subtypes are checked; for other kinds the flags keep their
            // current values.
            Header header = Header.Create(Path, Name);

            if (header.SubType == Header.SubTypes.Device || header.SubType == Header.SubTypes.libraries)
            {
                // If the cached header is not a Library, the method leaves both link flags
                // unchanged.
                if (!(CachedHeader() is Renrano.Data.Web.Library library)) return;

                Header symbol_header = null;
                // Only the first assigned symbol group is checked, and within it only the first
                // gate or first bundle.
                var symbol_group = library.AssignedSymbolGroups.FirstOrDefault();

                if (symbol_group is SymbolGroup sybm_group_)
                {
                    var gate = sybm_group_.Gates.FirstOrDefault();
                    if (gate != null)
                    {
                        // The path stored on the gate is used when it parses; otherwise a symbols
                        // header is built from the gate's symbol ID and version and given this
                        // header's IO shadow.
                        symbol_header = Header.Create(gate.Path) ?? new Header_objs(header.Spatial, Header.SubTypes.symbols, gate.SymbolID, gate.SymbolVersion).TouchIOShadow(header.IOShadow);
                    }
                }
                else if (symbol_group is GateBundleSymbolGroup bndl_sybm_group_)
                {
                    var gate_bundle = bndl_sybm_group_.Bundles.FirstOrDefault();
                    if (gate_bundle != null)
                    {
                        symbol_header = Header.Create(gate_bundle.Path) ?? new Header_objs(header.Spatial, Header.SubTypes.symbols, gate_bundle.SymbolID, gate_bundle.SymbolVersion).TouchIOShadow(header.IOShadow);
                    }
                }

                // Starts as true, meaning unlinked; if any top or bottom footprint body loads, it
                // becomes false, and a library with no footprints ends up with IsUnlinkedFootPrint
                // set to true.
                var link = true;
                foreach (var foot in library.TopFootprints.AssignedFootprints.Tap())
                {
                    var type = foot.IsIPC ? Header.SubTypes.ipc_foot_prints : Header.SubTypes.foot_prints;
                    // Each footprint is resolved the same way as the symbol, using its stored path
                    // or else a header built from its QID, with ipc_foot_prints or foot_prints
                    // chosen by IsIPC.
                    if ((Parts.LoadPcbBodyToPlace((Header.Create(foot.Path) ?? new Header_objs(header.Spatial, type, foot.QID, null).TouchIOShadow(header.IOShadow)).Path, null, null, false, true, false)) != null)
                    {
                        link = false;
                        break;
                    }
                }
                foreach (var foot in library.BottomFootprints.AssignedFootprints.Tap())
                {
                    var type = foot.IsIPC ? Header.SubTypes.ipc_foot_prints : Header.SubTypes.foot_prints;
                    if ((Parts.LoadPcbBodyToPlace((Header.Create(foot.Path) ?? new Header_objs(header.Spatial, type, foot.QID, null).TouchIOShadow(header.IOShadow)).Path, null, null, false, true, false)) != null)
                    {
                        link = false;
                        break;
                    }
                }
                IsUnlinkedFootPrint = link;

                // This method only ever sets IsUnlinkedSymbol to true; if the symbol loads, the
                // flag keeps whatever value it had before.
                if (symbol_header == null)
                {
                    IsUnlinkedSymbol = true;
                    return;
                }

                if (Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(symbol_header.Path) == null)
                {
                    IsUnlinkedSymbol = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Acts only when the CCM2 IO is in use and local mode is off; in that case footprint,
        /// library, IPC footprint and symbol paths are marked as not placeable, and nothing here
        /// sets the flag back to false.
        /// </summary>
        public void ReloadDisablePlace()
        {
            if (!Parts.UseCcm2IO) return;
            if (PartsCcm2IO.EnableLocal) return;

            var sub_type = Header.Path2SubType(Path);
            switch (sub_type)
            {
                case Header.SubTypes.foot_prints:
                case Header.SubTypes.libraries:
                case Header.SubTypes.ipc_foot_prints:
                case Header.SubTypes.symbols:
                    IsDisablePlace = true;
                    break;
            }
        }

        /// <summary>
        /// On the first cut the current color is saved into Color_hidden; later cuts see a
        /// non-empty Color_hidden and keep it, so the saved color is never replaced by the cut
        /// color. When cut is false, nothing happens.
        /// </summary>
        public void CopyMark(bool cut)
        {
            if (cut)
            {
                if (Color_hidden.IsEmpty()) Color_hidden = Color;
                Color = SystemColorTable.CutMarkTextColor;
            }
        }

        /// <summary>
        /// Writes the backing fields directly so that the constructors do not trigger the
        /// registration toggle in OnAfterPropertyChanged.
        /// </summary>
        private void _apply_ccm_regist(SearchImpl search_impl)
        {
            var ccm2_regist = search_impl.Ccm2Regist;
            if (ccm2_regist != null)
            {
                var qid = new QID(ID);
                var is_regist = search_impl.Ccm2Regist.GetIsRegist(qid);
                // A registered object is set to overwrite only when PartsCcm2IO allows local
                // overwrites; a non-registered object keeps its earlier _ccm2_overwrite_enable
                // value.
                if (is_regist == true)
                {
                    _ccm_regist_type = Ccm2RegistType.Regist;
                    if (PartsCcm2IO.AllowLocalOverwrites())
                    {
                        _ccm2_overwrite_type = Ccm2OverwriteType.Overwrite;
                        _ccm2_overwrite_enable = true;
                    }
                    else
                    {
                        _ccm2_overwrite_type = Ccm2OverwriteType.NotOverwrite;
                        _ccm2_overwrite_enable = false;
                    }
                }
                else
                {
                    _ccm_regist_type = Ccm2RegistType.NotRegist;
                    _ccm2_overwrite_type = Ccm2OverwriteType.NotOverwrite;
                }
                var is_new = search_impl.Ccm2Regist.GetIsNewStatus(qid);
                // A null new-status counts as not new.
                _ccm2_is_new = is_new == true;
            }
        }

        /// <summary>
        /// Maps a sort column name to the value to compare, and returns "" for an empty or unknown
        /// name.
        /// </summary>
        object GridViewSortHelper.IRow.GetCell(string column_name)
        {
            switch (column_name)
            {
                case "Name": return Name;
                case "Version": return Version;
                case "Path": return Path;
                case "ID": return ID;
                case "OwnedID": return OwnedID;
                case "CreatedAt": return CreatedAt;
                case "ModifiedAt": return ModifiedAt;
                case "ModifiedID": return ModifiedID;
                case "ModifiedCount": return ModifiedCount;
                case "Favorite": return Favorite;
                case "UsedProject": return UsedProject;
                case "Ccm2Regist":
                    // The Ccm2Regist column shows the registration type for new objects and the
                    // overwrite type for all others.
                    if (Ccm2IsNew) return CcmRegistType.ToString();
                    else return Ccm2OverwriteType.ToString();

                default:
                    if (string.IsNullOrEmpty(column_name)) break;
                    if (column_name.StartsWith(nameof(CustomAttributes) + "["))
                    {
                        // For "CustomAttributes[2]", the text after the bracket is "2]", trimmed
                        // to "2" and parsed as 2; text that is not a number gives -1.
                        var index = column_name.Substring(nameof(CustomAttributes).Length + 1).TrimEnd(']').OrDefault(-1);
                        return CustomAttributes.At(index);
                    }
                    else
                    {
                        // Any other column name calls Setting.Break and then falls through to the
                        // empty-string result.
                        Setting.Break();
                    }
                    break;
            }
            return "";
        }
    }
}
