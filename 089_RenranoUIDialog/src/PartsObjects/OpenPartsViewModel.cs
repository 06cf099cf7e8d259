/*
 * Builds and keeps the state of a parts-loading dialog whose search sources (local, master, CCM2
 * and share) each become one SearchImpl entry in SearchImpls. LoadView has the nested
 * SearchImplLoader produce the entries, selects the first one, restores saved UI state through
 * LoadUI and then activates each entry's search. SearchImpls, SelectedSearchImpl and
 * SelectedSearchImplName are kept in step by the property-change overrides. Changing the selected
 * name deselects every entry, selects the match and loads its per-search-type attributes, while a
 * search-type change saves the old attributes first. UI settings are stored in Data.Web.Cache
 * entries keyed by dialog type, tag and entry name, inside a SettingIO SQLite scope.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// View model of parts loading dialog
    /// </summary>
    [DataContract(Name = "OpenPartsViewModel", Namespace = "http://schema.parts.example/2011")]
    [XmlInclude(typeof(UploadPartsViewModel))]
    [KnownType(typeof(UploadPartsViewModel))]
    [XmlInclude(typeof(UploadCheckObjectsViewModel))]
    [KnownType(typeof(UploadCheckObjectsViewModel))]
    [XmlInclude(typeof(LibraryCacheViewModel))]
    [KnownType(typeof(LibraryCacheViewModel))]
    [XmlInclude(typeof(CopyBetweenQDBsTheirsQDBSearchImplViewModel))]
    [KnownType(typeof(CopyBetweenQDBsTheirsQDBSearchImplViewModel))]
    [XmlInclude(typeof(CopyBetweenQDBsOursQDBSearchImplViewModel))]
    [KnownType(typeof(CopyBetweenQDBsOursQDBSearchImplViewModel))]
    [XmlInclude(typeof(ImportShareObjectQcomSearchImplViewModel))]
    [KnownType(typeof(ImportShareObjectQcomSearchImplViewModel))]
    [XmlInclude(typeof(ImportShareObjectSearchImplViewModel))]
    [KnownType(typeof(ImportShareObjectSearchImplViewModel))]
    [XmlInclude(typeof(ImportObjectsQcomSearchImplViewModel))]
    [KnownType(typeof(ImportObjectsQcomSearchImplViewModel))]
    [XmlInclude(typeof(ImportObjectsSearchImplViewModel))]
    [KnownType(typeof(ImportObjectsSearchImplViewModel))]
    [XmlInclude(typeof(ExportObjectsQcomSearchImplViewModel))]
    [KnownType(typeof(ExportObjectsQcomSearchImplViewModel))]
    [XmlInclude(typeof(ExportObjectsSearchImplViewModel))]
    [KnownType(typeof(ExportObjectsSearchImplViewModel))]
    [XmlInclude(typeof(PlaceIpcFootPrintViewModel))]
    [KnownType(typeof(PlaceIpcFootPrintViewModel))]
    [XmlInclude(typeof(PlaceFootPrintViewModel))]
    [KnownType(typeof(PlaceFootPrintViewModel))]
    [XmlInclude(typeof(PlacePcbLibraryViewModel))]
    [KnownType(typeof(PlacePcbLibraryViewModel))]
    [XmlInclude(typeof(PlaceLibraryViewModel))]
    [KnownType(typeof(PlaceLibraryViewModel))]
    [XmlInclude(typeof(PlaceSymbolViewModel))]
    [KnownType(typeof(PlaceSymbolViewModel))]
    [XmlInclude(typeof(PlacePinViewModel))]
    [KnownType(typeof(PlacePinViewModel))]
    [XmlInclude(typeof(PlacePowerViewModel))]
    [KnownType(typeof(PlacePowerViewModel))]
    [XmlInclude(typeof(PlacePortViewModel))]
    [KnownType(typeof(PlacePortViewModel))]
    [XmlInclude(typeof(SavePartsViewModel))]
    [KnownType(typeof(SavePartsViewModel))]
    [XmlInclude(typeof(EditLibrarySelectEntityViewModel))]
    [KnownType(typeof(EditLibrarySelectEntityViewModel))]
    public class OpenPartsViewModel: MementoBase
    {
        #region Properties

        private string _name;
        [DataMember]
        public virtual string Name
        {
            get { return _name; }
            set
            {
                // Assigning an equal value is a no-op only while the field is non-null; while it
                // is null, every assignment, even of null, raises the before and after
                // notifications.
                if (_name != null && _name.Equals(value)) return;
                OnBeforePropertyChanged("Name", this);
                _name = value;
                OnAfterPropertyChanged("Name", this);
            }
        }

        private bool _is_selected = false;
        [DataMember]
        public virtual bool IsSelected
        {
            get { return _is_selected; }
            set
            {
                if (_is_selected.Equals(value)) return;
                OnBeforePropertyChanged("IsSelected", this);
                _is_selected = value;
                OnAfterPropertyChanged("IsSelected", this);
            }
        }

        private bool _is_enabled = true;
        [DataMember]
        public virtual bool IsEnabled
        {
            get { return _is_enabled; }
            set
            {
                if (_is_enabled.Equals(value)) return;
                OnBeforePropertyChanged("IsEnabled", this);
                _is_enabled = value;
                OnAfterPropertyChanged("IsEnabled", this);
            }
        }

        /// <summary>
        /// Name of the chosen entry, persisted with the dialog; assigning it drives selection
        /// through OnAfterPropertyChanged.
        /// </summary>
        private string _selected_search_impl_name;
        [DataMember]
        public virtual string SelectedSearchImplName
        {
            get { return _selected_search_impl_name; }
            set
            {
                // Same rule as Name: while the field is null, every assignment notifies, so
                // writing null again still reaches the selection handler, which then finds no
                // entry.
                if (_selected_search_impl_name != null && _selected_search_impl_name.Equals(value)) return;
                OnBeforePropertyChanged("SelectedSearchImplName", this);
                _selected_search_impl_name = value;
                OnAfterPropertyChanged("SelectedSearchImplName", this);
            }
        }

        private ObservableCollection<SearchImpl> _search_impls;
        [DataMember]
        public virtual ObservableCollection<SearchImpl> SearchImpls
        {
            get
            {
                // The first read creates an empty collection, so the getter never returns null;
                // the notification raised here uses a name from the string table instead of the
                // literal property name.
                if (_search_impls == null)
                {
                    _search_impls = new ObservableCollection<SearchImpl>();
                    OnAfterPropertyChanged(StringTable.GetString(170381), this);
                }
                return _search_impls;
            }
            set
            {
                // The setter does not attach _searchimpls_collection_changed; only
                // _on_deserialized and EntityBaseInitialized do, on whatever collection is current
                // when they run.
                if (_search_impls != null && _search_impls.Equals(value)) return;
                OnBeforePropertyChanged("SearchImpls", this);
                _search_impls = value;
                OnAfterPropertyChanged("SearchImpls", this);
            }
        }

        /// <summary>
        /// Matches the literal reported by the SelectedSearchImpl setter, so listeners can compare
        /// against this constant.
        /// </summary>
        public const string SelectedSearchImplProperty = "SelectedSearchImpl";

        /// <summary>
        /// Not serialized; after deserialization it is rebuilt from the entries' IsSelected flags.
        /// </summary>
        protected SearchImpl _selected_search_impl;
        [IgnoreDataMember, XmlIgnore]
        public virtual SearchImpl SelectedSearchImpl
        {
            get { return _selected_search_impl; }
            set
            {
                // Reference comparison. OnBeforePropertyChanged runs while the outgoing entry is
                // still held here, which lets the override save that entry's attributes before the
                // swap.
                if (value == _selected_search_impl) return;

                OnBeforePropertyChanged("SelectedSearchImpl", this);
                _selected_search_impl = value;
                OnAfterPropertyChanged("SelectedSearchImpl", this);
            }
        }

        #endregion

        #region Property Or Function

        [IgnoreDataMember, XmlIgnore]
        public bool QdbLocalVisible
        {
            // True when any entry's Name equals the string-table name looked up here.
            get { return GetSearchImpl(StringTable.GetString(170429)) != null; }
        }

        [IgnoreDataMember, XmlIgnore]
        public virtual bool QdbMasterVisible
        {
            get
            {
                // Reads SelectedSearchImpl.SubType whenever a master entry exists, so a selection
                // must already be set at that point; the result is true only if the master entry's
                // SearchTypes contain that subtype's name.
                var search_impl = GetSearchImpl(StringTable.GetString(170423));
                if (search_impl != null)
                    return search_impl.SearchTypes.Contains(SelectedSearchImpl.SubType.ToString());
                return false;
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public bool Ccm2Visible
        {
            get
            {
                // The && short-circuits, so SelectedSearchImpl is read only when the named entry
                // exists; SearchImpl.UseCcm2 then decides for the selected entry's subtype.
                return GetSearchImpl(StringTable.GetString(170446)) != null &&
                       SearchImpl.UseCcm2(SelectedSearchImpl.SubType);
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public bool ShareVisible
        {
            get
            {
                // Same pattern as Ccm2Visible, with SearchImpl.UseShare deciding for the selected
                // subtype.
                return GetSearchImpl(StringTable.GetString(170443)) != null &&
                       SearchImpl.UseShare(SelectedSearchImpl.SubType);
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public bool UseLibraryCache
        {
            // Reflects the global Data.IO.Parts.UseProjectIO flag, not any state of this view
            // model.
            get { return Data.IO.Parts.UseProjectIO; }
        }
        #endregion

        #region Deserialized & Initialized

        /// <summary>
        /// Runs after data-contract deserialization, which does not call the constructor path that
        /// attaches the collection handler. It reattaches the handler, sets this object as each
        /// entry's parent and restores the selection from the entries' flags.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {
            SearchImpls.CollectionChanged += _searchimpls_collection_changed;
            foreach (var impl in SearchImpls)
            {
                impl.SetParent(this);
            }
            // The loop runs to the end, so if several entries are flagged the last one wins; if
            // none are flagged the selection stays null.
            foreach (var impl in SearchImpls)
            {
                if (impl.IsSelected)
                {
                    SelectedSearchImpl = impl;
                }
            }
        }

        /// <summary>
        /// Base initialization runs first; reading SearchImpls here creates the collection if
        /// needed and attaches the handler so later additions get this object as their parent.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            SearchImpls.CollectionChanged += _searchimpls_collection_changed;
            Kill();
        }

        #endregion

        #region Dispropose & On Change

        protected override void Dispose()
        {
            // The entry collection is disposed before the base class, while this object is still
            // intact.
            _search_impls.SafeDispose(true);

            base.Dispose();
        }

        /// <summary>
        /// The base hook runs first, then this class saves attributes before a change takes effect.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);

            // For a search-type change, the selected entry's attributes are saved under its
            // current, non-empty search type, so each type keeps its own settings cache.
            if (property_name == "SearchImpl_SelectedSearchType")
            {
                var impl = SelectedSearchImpl;
                if (impl != null && !impl.SelectedSearchType.IsEmpty())
                    SaveUI_withAttributes(impl.SelectedSearchType);
            }
            else if (property_name == "SelectedSearchImpl")
            {
                // Before SelectedSearchImpl switches, the outgoing entry's attributes are saved,
                // but only once a selected name exists. LoadView's first selection happens while
                // the name is still null, so nothing is saved then.
                var impl = SelectedSearchImpl;
                if (impl != null && _selected_search_impl_name != null && !impl.SelectedSearchType.IsEmpty())
                    SaveUI_withAttributes(impl.SelectedSearchType);
            }
        }

        /// <summary>
        /// Counterpart of OnBeforePropertyChanged: this class reacts first, and the base hook is
        /// called last.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            if (property_name == "SearchImpl_SelectedSearchType")
            {
                var impl = SelectedSearchImpl;
                if (impl != null && !impl.SelectedSearchType.IsEmpty())
                {
                    // Attributes saved for the new search type are loaded, then SelectedSearchType
                    // is re-raised on the entry after its values have been replaced.
                    LoadUI_withAttributes(impl.SelectedSearchType);

                    impl.OnPropertyChanged("SelectedSearchType");
                }
            }
            else if (property_name == "SelectedSearchImplName")
            {
                // An unknown name leaves the selection untouched. Example with entries A and B, A
                // selected: setting the name to B saves A's attributes (Before hook, name
                // non-null), clears every flag, selects and flags B, then loads B's attributes for
                // B's search type.
                var impl = GetSearchImpl(SelectedSearchImplName);
                if (impl != null)
                {
                    foreach (var item in SearchImpls)
                    {
                        item.IsSelected = false;
                    }

                    SelectedSearchImpl = impl;
                    SelectedSearchImpl.IsSelected = true;
                    if (impl != null && !impl.SelectedSearchType.IsEmpty())
                    {
                        LoadUI_withAttributes(impl.SelectedSearchType);

                        impl.OnPropertyChanged("SelectedSearchType");
                    }
                }
            }
            else if (property_name == "AttachmentOptionVisibility")
            {
                // One visibility change fans out into notifications for three related property
                // names.
                OnPropertyChanged("PlaceVisiblity");
                OnPropertyChanged("PlaceOption");
                OnPropertyChanged("PlaceSymbolOptions");
            }

            base.OnAfterPropertyChanged(property_name, sender);
        }
        #endregion


        /// <summary>
        /// A Reset action re-parents every current entry; for other actions, only the new items
        /// that are Entity instances are re-parented.
        /// </summary>
        private void _searchimpls_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
                foreach (var impl in SearchImpls.Tap())
                    impl.SetParent(this);

            var new_impls = e.NewItems.Tap().OfType<Entity>();
            foreach (var impl in new_impls)
                impl.SetParent(this);
        }

        #region Load
        /// <summary>
        /// Builds a ready dialog for the given header. A header subtype of All leaves the type
        /// filter null, so each source keeps its own list; any other subtype becomes a one-element
        /// filter holding its name. The master source is skipped only when editing is allowed and
        /// master is in read-only mode. Example: can_open_edit false gives use_master true; true
        /// together with read-only mode gives false. Share is always requested.
        /// </summary>
        public static OpenPartsViewModel LoadView
            (Data.IO.Parts.Header ioheader, bool can_open_edit = false)
        {
            var openview = new OpenPartsViewModel();
            {
                // Base entry: the local loader fills and returns this same object, and the other
                // loaders copy SubType, CurrentDocumentType and VisibleSearchType from it. What
                // they copy therefore depends on whether the local loader ran LoadImpl on it
                // first.
                SearchImpl search_impl = new SearchImpl();

                var use_ccm2 = Data.IO.Parts.UseCcm2IO;

                string[] search_types = null;
                if (ioheader.SubType != Data.IO.Parts.Header.SubTypes.All)
                    search_types = new[] { ioheader.SubType.ToString() };

                var load_builder = new SearchImplLoader(
                    new SearchLoadContext(
                        search_impl,
                        ioheader,
                        openview,
                        search_types),
                    new LoadOptions(
                        can_edit: can_open_edit,
                        use_share: true,
                        use_master: !can_open_edit || !Data.IO.Parts.IsMasterReadOnlyMode,
                        use_ccm2: use_ccm2));

                // Load is a lazy iterator, so each source is loaded only as this loop reaches it,
                // in the order local, master, CCM2, share.
                foreach (var item in load_builder.Load())
                    openview.SearchImpls.Add(item);

                // Becomes null if no source produced an entry. The selection is set before LoadUI
                // because LoadUI returns without restoring names when nothing is selected.
                openview.SelectedSearchImpl = openview.SearchImpls.FirstOrDefault();
            }

            openview.LoadUI();

            foreach (var item in openview.SearchImpls)
            {
                // Searches are activated only after saved UI state has been applied to every
                // entry.
                item.ActivateSearch();
            }

            return openview;
        }

        /// <summary>
        /// Bundles the loader inputs. The type filter is copied to an array, and null is kept,
        /// because null means no filter.
        /// </summary>
        internal class SearchLoadContext
        {
            internal SearchImpl SearchImpl { get; private set; }
            internal Data.IO.Parts.Header IoHeader { get; private set; }
            internal Entity ParentEntity { get; private set; }
            internal string[] SearchTypes { get; private set; }

            internal SearchLoadContext(
                SearchImpl base_impl,
                Data.IO.Parts.Header ioheader,
                Entity parent_entity,
                IEnumerable<string> serach_types)
            {
                SearchImpl = base_impl;
                IoHeader = ioheader;
                ParentEntity = parent_entity;
                // A null filter is kept as null; loaders test for null to decide whether to
                // replace an entry's SearchTypes.
                SearchTypes = serach_types != null ? serach_types.ToArray() : null;
            }
        }

        internal class LoadOptions
        {
            public bool CanEdit { get; private set; }
            public bool UseShare { get; private set; }
            public bool UseMaster { get; private set; }
            public bool UseCcm2 { get; private set; }
            /// <summary>
            /// Every option defaults to true; LoadView passes all four explicitly.
            /// </summary>
            internal LoadOptions(
                bool can_edit = true, bool use_share = true,
                bool use_master = true, bool use_ccm2 = true)
            {
                CanEdit = can_edit;
                UseShare = use_share;
                UseMaster = use_master;
                UseCcm2 = use_ccm2;
            }
        }

        /// <summary>
        /// Produces one SearchImpl per enabled source. The master, CCM2 and share loaders build new
        /// entries seeded from the base entry, while the local loader returns the base entry
        /// itself.
        /// </summary>
        internal class
            SearchImplLoader
        {
            private SearchImpl _default_search_impl;
            private SearchLoadContext _parameter;
            private LoadOptions _option;

            internal SearchImplLoader(SearchLoadContext parameter, LoadOptions option)
            {
                _parameter = parameter;
                _default_search_impl = parameter.SearchImpl;
                _option = option;
            }

            /// <summary>
            /// Each source is gated by a global Data.IO.Parts flag; master, CCM2 and share also
            /// need their option. Null results are skipped, so a failed or empty source simply adds
            /// no entry.
            /// </summary>
            internal IEnumerable<SearchImpl> Load()
            {
                if (Data.IO.Parts.UseQdbLocalIO)
                {
                    var impl = _loadimpl_local();
                    if (impl != null)
                        yield return impl;
                }
                if (Data.IO.Parts.UseQdbMasterIO && _option.UseMaster)
                {
                    var impl = _loadimpl_master(true);
                    if (impl != null)
                        yield return impl;
                }
                if (Data.IO.Parts.UseCcm2IO && _option.UseCcm2)
                {
                    var impl = _loadimpl_ccm2();
                    if (impl != null)
                        yield return impl;
                }
                if (Data.IO.Parts.UseShareIO && _option.UseShare)
                {
                    var impl = _loadimpl_share();
                    if (impl != null)
                        yield return impl;
                }
            }

            /// <summary>
            /// The base entry is loaded in place and returned, not copied. With a filter, its
            /// SearchTypes are replaced by the filtered list.
            /// </summary>
            private SearchImpl _loadimpl_local()
            {
                var search_impl = _default_search_impl;

                var base_impl = _default_search_impl;
                var ioheader = _parameter.IoHeader;
                SearchImpl.LoadImpl(base_impl, ioheader);

                var search_types = _parameter.SearchTypes;
                if (search_types != null)
                {
                    search_impl.SearchTypes.Clear();
                    foreach (var search_type in _get_local_impl_search_types())
                    {
                        search_impl.SearchTypes.Add(search_type);
                    }
                    // Example: header subtype Padstack, CanEdit false, local CCM2 disabled: the
                    // filter drops Padstack, the list is empty, and no local entry is produced.
                    if (!search_impl.SearchTypes.Any())
                    {
                        return null;
                    }
                    search_impl.SelectedSearchType = search_impl.SearchTypes.FirstOrDefault();
                }
                search_impl.SetParent(_parameter.ParentEntity);
                return search_impl;
            }

            /// <summary>
            /// Load passes ignore_project as true. A given filter overwrites whatever SearchTypes
            /// LoadImpl_master produced, and no edit-based filtering applies here.
            /// </summary>
            private SearchImpl _loadimpl_master(bool ignore_project = false)
            {
                try
                {
                    var search_impl = new SearchImpl();

                    search_impl.SubType = _default_search_impl.SubType;
                    search_impl.CurrentDocumentType = _default_search_impl.CurrentDocumentType;
                    search_impl.VisibleSearchType = _default_search_impl.VisibleSearchType;

                    var base_impl = search_impl;
                    var ioheader = _parameter.IoHeader;
                    SearchImpl.LoadImpl_master(base_impl, ioheader, ignore_project);

                    var search_types = _parameter.SearchTypes;
                    if (search_types != null)
                    {
                        search_impl.SearchTypes.Clear();
                        foreach (var search_type in search_types)
                        {
                            search_impl.SearchTypes.Add(search_type);
                        }
                        search_impl.SelectedSearchType = search_impl.SearchTypes.FirstOrDefault();
                    }
                    search_impl.SetParent(_parameter.ParentEntity);
                    return search_impl;
                }
                catch (System.Exception ex)
                {
                    // Any exception is logged under a fixed tag with its full text, and the method
                    // returns null, so Load skips this source without failing the dialog.
                    Utility.Debug.Logger.Default.Out("QDBMasterLoad_Exception");
                    Utility.Debug.Logger.Default.Out(ex.ToString());
                }
                return null;
            }

            /// <summary>
            /// Same shape as the master loader; IsCcm2Search is set before LoadImpl_ccm2 runs, so
            /// the load sees the flag.
            /// </summary>
            private SearchImpl _loadimpl_ccm2()
            {
                try
                {
                    var search_impl = new SearchImpl();

                    search_impl.SubType = _default_search_impl.SubType;
                    search_impl.CurrentDocumentType = _default_search_impl.CurrentDocumentType;
                    search_impl.VisibleSearchType = _default_search_impl.VisibleSearchType;
                    search_impl.IsCcm2Search = true;

                    var base_impl = search_impl;
                    var ioheader = _parameter.IoHeader;
                    SearchImpl.LoadImpl_ccm2(base_impl, ioheader);

                    var search_types = _parameter.SearchTypes;
                    if (search_types != null)
                    {
                        search_impl.SearchTypes.Clear();
                        foreach (var search_type in search_types)
                        {
                            search_impl.SearchTypes.Add(search_type);
                        }
                        search_impl.SelectedSearchType = search_impl.SearchTypes.FirstOrDefault();
                    }
                    search_impl.SetParent(_parameter.ParentEntity);
                    return search_impl;
                }
                catch (System.Exception ex)
                {
                    // Failures are logged and turned into null, and Load then omits the CCM2
                    // entry.
                    Utility.Debug.Logger.Default.Out("CCM2Load_Exception");
                    Utility.Debug.Logger.Default.Out(ex.ToString());
                }
                return null;
            }

            /// <summary>
            /// Unlike the other loaders, this one passes only the header's subtype to
            /// LoadImpl_share, not the whole header.
            /// </summary>
            private SearchImpl _loadimpl_share()
            {
                try
                {
                    var search_impl = new SearchImpl();

                    search_impl.SubType = _default_search_impl.SubType;
                    search_impl.CurrentDocumentType = _default_search_impl.CurrentDocumentType;
                    search_impl.VisibleSearchType = _default_search_impl.VisibleSearchType;

                    var base_impl = search_impl;
                    var subtype = _parameter.IoHeader.SubType;
                    SearchImpl.LoadImpl_share(base_impl, subtype);

                    var search_types = _parameter.SearchTypes;
                    if (search_types != null)
                    {
                        search_impl.SearchTypes.Clear();
                        foreach (var search_type in search_types)
                        {
                            search_impl.SearchTypes.Add(search_type);
                        }
                        search_impl.SelectedSearchType = search_impl.SearchTypes.FirstOrDefault();
                    }
                    search_impl.SetParent(_parameter.ParentEntity);
                    return search_impl;
                }
                catch (System.Exception ex)
                {
                    // Failures are logged and turned into null, and Load then omits the share
                    // entry.
                    Utility.Debug.Logger.Default.Out("ShareServerLoad_Exception");
                    Utility.Debug.Logger.Default.Out(ex.ToString());
                }
                return null;
            }

            /// <summary>
            /// Called only when SearchTypes is non-null. Edit-related subtypes are removed only
            /// when editing is not allowed and Data.IO.PartsCcm2IO.EnableLocal is off; otherwise
            /// the filter passes through unchanged and in order.
            /// </summary>
            private IEnumerable<string> _get_local_impl_search_types()
            {
                string[] _edit_installed_subtypes = new[]
                {
                    Data.IO.Parts.Header.SubTypes.Padstack.ToString(),
                    Data.IO.Parts.Header.SubTypes.foot_prints.ToString(),
                    Data.IO.Parts.Header.SubTypes.CircuitBlock.ToString(),
                    Data.IO.Parts.Header.SubTypes.port_pins.ToString()
                };
                foreach (var item in _parameter.SearchTypes)
                {
                    // EqualsAny checks each type name against the four subtype names listed above.
                    if (!_option.CanEdit && !Data.IO.PartsCcm2IO.EnableLocal &&
                        item.EqualsAny(_edit_installed_subtypes))
                        continue;
                    yield return item;
                }
            }
        }
        #endregion

        #region Save

        /// <summary>
        /// The cache key combines the runtime type's full name with the first entry's subtype, so
        /// each derived dialog type and each subtype keep separate saved state.
        /// </summary>
        protected override string UiTag
        {
            get
            {
                var impl = SearchImpls.FirstOrDefault();
                if (impl != null)
                    return "UIVSOpenParts@{0}_{1}".F(GetType().FullName, impl.SubType);
                // Without any entry the key has no subtype suffix.
                return "UIVSOpenParts@{0}".F(GetType().FullName);
            }
        }

        /// <summary>
        /// Does nothing and returns null when nothing is selected. Otherwise, inside a writable
        /// settings scope, each entry saves under a key of its name plus the fixed tag (entry A
        /// uses "A_Dialog_Open_PartsViewModel_SaveUI"), the selected name is stored as meta data,
        /// and the cache is saved.
        /// </summary>
        public override Data.Web.Cache SaveUI()
        {
            var search_impl = SelectedSearchImpl;
            if (search_impl == null)
            {
                return null;
            }
            const string _tag = "Dialog_Open_PartsViewModel_SaveUI";
            using (var lock_object = Data.IO.Parts.SettingIO.CreateSQLite())
            {
                var raw_cache = base.SaveUI();

                foreach (var impl in SearchImpls)
                {
                    impl.SaveUI_SearchImpl(raw_cache, impl.Name + "_" + _tag);
                }

                raw_cache.SetMetaValue(_tag, SelectedSearchImplName);

                raw_cache.Save();

                return raw_cache;
            }
        }

        /// <summary>
        /// Returns null when base.LoadUI returns null, and returns the cache untouched when nothing
        /// is selected. Otherwise it restores the stored selected name, whose assignment already
        /// selects through OnAfterPropertyChanged, then looks the entry up again.
        /// </summary>
        public override Data.Web.Cache LoadUI()
        {
            using (var lock_object = Data.IO.Parts.SettingIO.CreateReadonlySQLite())
            {

            var raw_cache = base.LoadUI();
            if (raw_cache == null)
                return null;

            if (SelectedSearchImpl == null)
                return raw_cache;
            const string _tag = "Dialog_Open_PartsViewModel_SaveUI";
            SelectedSearchImplName = raw_cache.GetMetaValue(_tag);

            SelectedSearchImpl = GetSearchImpl(SelectedSearchImplName);
            // Example: the stored name matches no entry, so the selection handler ignores it and
            // the lookup gives null; the first entry is chosen and its name written back, which
            // runs the selection path again.
            if (SelectedSearchImpl == null)
            {
                SelectedSearchImpl = SearchImpls.FirstOrDefault();
                SelectedSearchImplName = SelectedSearchImpl.Name;
            }

            // Each entry restores its own settings under the same name-plus-tag keys that SaveUI
            // wrote.
            foreach (var impl in SearchImpls)
            {
                impl.LoadUI_SearchImpl(raw_cache, impl.Name + "_" + _tag);
            }

            return raw_cache;
            }
        }

        #region Specialized

        /// <summary>
        /// Saves only the selected entry, into a cache named by type and tag. Example: tag T uses
        /// cache "&lt;FullTypeName&gt;_T" and key "&lt;EntryName&gt;_T". Exceptions are logged and
        /// swallowed.
        /// </summary>
        public void SaveUI(string tag)
        {
            try
            {
                var search_impl = SelectedSearchImpl;
                if (search_impl == null)
                    return;

                using (var lock_object = Data.IO.Parts.SettingIO.CreateSQLite())
                {
                    var cache = Data.Web.Cache.Load("{0}_{1}".F(GetType().FullName, tag));

                    search_impl.SaveUI_SearchImpl(cache, search_impl.Name + "_" + tag);

                    cache.Save();
                }
            }
            catch (Exception ex)
            {
                Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// Variant whose cache name carries a _withAttributes suffix. OnBeforePropertyChanged calls
        /// it with a search type as the tag, so each search type gets its own cache.
        /// </summary>
        public void SaveUI_withAttributes(string tag)
        {
            try
            {
                var search_impl = SelectedSearchImpl;
                if (search_impl == null)
                    return;

                // A Name change notification is raised on the entry before its values are written.
                search_impl.OnPropertyChanged("Name");
                using (var lock_object = Data.IO.Parts.SettingIO.CreateSQLite())
                {
                    var cache = Data.Web.Cache.Load("{0}_{1}_withAttributes".F(GetType().FullName, tag));

                    search_impl.SaveUI_SearchImpl_withAttributes(cache, search_impl.Name + "_" + tag);

                    cache.Save();
                }
            }
            catch (Exception ex)
            {
                Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the cache written by SaveUI(tag). A missing or new cache means nothing was saved,
        /// so the entry keeps its current values.
        /// </summary>
        public void LoadUI(string tag)
        {
            try
            {
                var search_impl = SelectedSearchImpl;
                if (search_impl == null)
                    return;

                using (var lock_object = Data.IO.Parts.SettingIO.CreateReadonlySQLite())
                {
                    var cache = Data.Web.Cache.Load("{0}_{1}".F(GetType().FullName, tag));

                    if (cache == null || cache.IsNew)
                        return;

                    search_impl.LoadUI_SearchImpl(cache, search_impl.Name + "_" + tag);
                }
            }
            catch (Exception ex)
            {
                Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of SaveUI_withAttributes: it reads the _withAttributes cache and skips a missing
        /// or new one, so a search type with no saved state leaves the entry as it is.
        /// </summary>
        public void LoadUI_withAttributes(string tag)
        {
            try
            {
                var search_impl = SelectedSearchImpl;
                if (search_impl == null)
                    return;

                using (var lock_object = Data.IO.Parts.SettingIO.CreateReadonlySQLite())
                {
                    var cache = Data.Web.Cache.Load("{0}_{1}_withAttributes".F(GetType().FullName, tag));

                    if (cache == null || cache.IsNew)
                        return;

                    search_impl.LoadUI_SearchImpl_withAttributes(cache, search_impl.Name + "_" + tag);
                }
            }
            catch (Exception ex)
            {
                Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }

        #endregion

        #endregion

        #region Global Functions

        /// <summary>
        /// Linear scan using string ==; with duplicate names the first entry wins, a null name
        /// matches an entry whose Name is null, and no match returns null.
        /// </summary>
        public SearchImpl GetSearchImpl(string name)
        {
            foreach (var impl in SearchImpls)
            {
                if (impl.Name == name)
                    return impl;
            }

            return null;
        }

        #endregion
    }
}
