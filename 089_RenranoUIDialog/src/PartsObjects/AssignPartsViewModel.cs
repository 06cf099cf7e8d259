/*
 * Backs a dialog that assigns library parts, symbols and footprints to objects of the open
 * project. LoadView builds it: _initialize_view_model gathers symbols and footprints from the
 * project's sheets, PCBs and panels into three assign implementations and lookup dictionaries.
 * Then a SearchImpl is added for each enabled parts source that loads without error, and UI state
 * is restored from cache. Property-change hooks drive everything else: a change of search source
 * or assign implementation saves attributes for the outgoing search type, picks the assign
 * implementation for the new type, reloads attributes and resets the preview. A change of
 * SelectedLibraries or SelectedItem rebuilds the symbol and footprint previews, using the
 * initialization dictionaries when a library entry has no linked body.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Only members marked DataMember are serialized: the source list, the selected source name and
    /// the three assign implementations; selection and preview state are not.
    /// </summary>
    [DataContract(Name = "AssignPartsViewModel", Namespace = "http://schema.example/2011")]
    public class AssignPartsViewModel : MementoBase
    {
        /// <summary>
        /// The initial source name comes from the string table; LoadUI overwrites it when a cache
        /// exists, and the SelectedSearchImpl hook looks sources up by this name.
        /// </summary>
        public AssignPartsViewModel()
        {
            this._selected_search_impl_name = StringTable.GetString(220078);
        }

        #region [Properties]

        /// <summary>
        /// Backing fields for the lazily created serialized properties below; each getter builds
        /// its object on first read and raises an after-change notification at that moment.
        /// </summary>
        private ObservableCollection<SearchImpl> _search_impls;
        private string _selected_search_impl_name;
        private AssignLibraryImpl _assign_libraries;
        private AssignSymbolImpl _assign_symbols;
        private AssignFootprintImpl _assign_footprints;

        /// <summary>
        /// The setter notifies when the current value is null or not Equal to the new one, so
        /// replacing a null collection always raises before/after events.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SearchImpl> SearchImpls { get { if (this._search_impls == null) { this._search_impls = new ObservableCollection<SearchImpl>(); this.OnAfterPropertyChanged(StringTable.GetString(220075), this); } return this._search_impls; } set { ObservableCollection<SearchImpl> ex = this._search_impls; if (!(ex?.Equals(value) ?? false)) { this.OnBeforePropertyChanged(nameof(SearchImpls), this); this._search_impls = value; this.OnAfterPropertyChanged(nameof(SearchImpls), this); } } }
        /// <summary>
        /// OnBeforePropertyChanged and OnAfterPropertyChanged compare incoming names against this
        /// constant to detect a change of source.
        /// </summary>
        public const string SelectedSearchImplProperty = "SelectedSearchImpl";
        protected SearchImpl _selected_search_impl;
        /// <summary>
        /// `!ex?.Equals(value) ?? true` yields true when the current name is null or differs, so
        /// assigning null over null still notifies, while an equal string does not.
        /// </summary>
        [DataMember]
        public virtual string SelectedSearchImplName { get => this._selected_search_impl_name; set { string ex = this._selected_search_impl_name; if (!ex?.Equals(value) ?? true) { this.OnBeforePropertyChanged(nameof(SelectedSearchImplName), this); this._selected_search_impl_name = value; this.OnAfterPropertyChanged(nameof(SelectedSearchImplName), this); } } }
        /// <summary>
        /// Lazily created like SearchImpls; the after-change hook selects this implementation for
        /// the SUITE search type.
        /// </summary>
        [DataMember]
        public virtual AssignLibraryImpl AssignLibraries { get { if (this._assign_libraries == null) { this._assign_libraries = new AssignLibraryImpl(); this.OnAfterPropertyChanged(StringTable.GetString(220119), this); } return this._assign_libraries; } set { AssignLibraryImpl ex = this._assign_libraries; if (!(ex?.Equals(value) ?? false)) { this.OnBeforePropertyChanged(nameof(AssignLibraries), this); this._assign_libraries = value; this.OnAfterPropertyChanged(nameof(AssignLibraries), this); } } }
        /// <summary>
        /// Lazily created; selected for the SCH search type.
        /// </summary>
        [DataMember]
        public virtual AssignSymbolImpl AssignSymbols { get { if (this._assign_symbols == null) { this._assign_symbols = new AssignSymbolImpl(); this.OnAfterPropertyChanged(StringTable.GetString(220144), this); } return this._assign_symbols; } set { AssignSymbolImpl ex = this._assign_symbols; if (!(ex?.Equals(value) ?? false)) { this.OnBeforePropertyChanged(nameof(AssignSymbols), this); this._assign_symbols = value; this.OnAfterPropertyChanged(nameof(AssignSymbols), this); } } }
        /// <summary>
        /// Lazily created; selected for both the PCB and COMP search types.
        /// </summary>
        [DataMember]
        public virtual AssignFootprintImpl AssignFootprints { get { if (this._assign_footprints == null) { this._assign_footprints = new AssignFootprintImpl(); this.OnAfterPropertyChanged(StringTable.GetString(219665), this); } return this._assign_footprints; } set { AssignFootprintImpl ex = this._assign_footprints; if (!(ex?.Equals(value) ?? false)) { this.OnBeforePropertyChanged(nameof(AssignFootprints), this); this._assign_footprints = value; this.OnAfterPropertyChanged(nameof(AssignFootprints), this); } } }
        /// <summary>
        /// Assigning the instance already selected raises nothing; otherwise the before hook saves
        /// attributes for the outgoing search type and the after hook reselects the assign
        /// implementation.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public virtual SearchImpl SelectedSearchImpl { get => _selected_search_impl; set { if (value == _selected_search_impl) return; this.OnBeforePropertyChanged(nameof(SelectedSearchImpl), this); _selected_search_impl = value; this.OnAfterPropertyChanged(nameof(SelectedSearchImpl), this); } }
        /// <summary>
        /// True exactly when a source named "QDB公開" is in SearchImpls; GetSearchImpl performs the
        /// lookup.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public bool QdbLocalVisible => GetSearchImpl("QDB公開") != null;
        /// <summary>
        /// Visible only when a source named "QDBマスタ" exists and its SearchTypes list contains the
        /// SubType string of the currently selected source.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public virtual bool QdbMasterVisible
        {
            get
            {
                SearchImpl impl;
                if ((impl = GetSearchImpl("QDBマスタ")) != null)
                {
                    // Reads SelectedSearchImpl.SubType, so this assumes a source is selected
                    // whenever the "QDBマスタ" source exists.
                    return impl.SearchTypes.Contains(SelectedSearchImpl.SubType.ToString());
                }
                return false;
            }
        }
        /// <summary>
        /// The &amp;&amp; short-circuits, so SelectedSearchImpl is read only when a "ccm2" source
        /// exists; SearchImpl.UseCcm2 then decides by the selected SubType.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public bool Ccm2Visible => GetSearchImpl("ccm2") != null && SearchImpl.UseCcm2(this.SelectedSearchImpl.SubType);
        /// <summary>
        /// Same pattern as Ccm2Visible, keyed on a source named "共有" and SearchImpl.UseShare.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public bool ShareVisible => GetSearchImpl("共有") != null && SearchImpl.UseShare(this.SelectedSearchImpl.SubType);

        #endregion
        #region [Constants]

        /// <summary>
        /// Mirrors the global Parts.UseProjectIO switch; nothing on this instance affects it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public bool UseLibraryCache => Parts.UseProjectIO;

        #endregion

        #region [Public Properties]

        /// <summary>
        /// OnAfterPropertyChanged rebuilds the previews when a change arrives under this name.
        /// </summary>
        public const string SelectedLibrariesPropertyName = "SelectedLibraries";
        /// <summary>
        /// Holds the deserialized form of the selected library: a one-element array when a library
        /// is selected, an empty array otherwise.
        /// </summary>
        Library[] _selected_libraries = null;
        [IgnoreDataMember, XmlIgnore]
        public Library[] SelectedLibraries
        {
            get { return this._selected_libraries; }
            set
            {
                this.Set(StringTable.GetString(219775), ref this._selected_libraries, value);
            }
        }

        #endregion

        #region [Public Properties]

        /// <summary>
        /// A node picked inside the selected library; the after-change hook acts on
        /// LibraryHasSymbolGroup, LibraryHasGate and LibraryHasFootPrint values.
        /// </summary>
        public const string SelectedItemPropertyName = "SelectedItem";
        private object _selected_item = null;
        [IgnoreDataMember, XmlIgnore]
        public object SelectedItem
        {
            get { return this._selected_item; }
            set
            {
                this.Set(StringTable.GetString(219789), ref this._selected_item, value);
            }
        }

        #endregion

        #region [Public Properties]

        /// <summary>
        /// Every path in this class assigns a Data.Symbol prepared by _create_preview_symbol here,
        /// or null.
        /// </summary>
        public const string CurrentPreviewSCHObjectPropertyName = "CurrentPreviewSCHObject";
        private object _current_preview_sch_object = null;
        public object CurrentPreviewSCHObject
        {
            get { return this._current_preview_sch_object; }
            set
            {
                this.Set(StringTable.GetString(219806), ref this._current_preview_sch_object, value);
            }
        }

        #endregion

        #region [Public Properties]

        /// <summary>
        /// Holds a bare FootPrint when set from the library or item hooks, but an IOFootPrint
        /// wrapper when set by _preview_pcb_footprint.
        /// </summary>
        public const string CurrentPreviewPCBObjectPropertyName = "CurrentPreviewPCBObject";
        private object _current_preview_pcb_object = null;
        public object CurrentPreviewPCBObject
        {
            get { return this._current_preview_pcb_object; }
            set
            {
                this.Set(StringTable.GetString(219814), ref this._current_preview_pcb_object, value);
            }
        }

        #endregion

        #region [Public Properties]

        /// <summary>
        /// The private constant is what the setter and both hooks use; the public alias exposes the
        /// same string.
        /// </summary>
        const string __SelectedAssignImplPropertyName = "SelectedAssignImpl";
        public const string SelectedAssignImplProperty = __SelectedAssignImplPropertyName;
        /// <summary>
        /// Always one of AssignLibraries, AssignSymbols or AssignFootprints in this class's own
        /// assignments.
        /// </summary>
        protected AssignObjectImpl _selected_assign_impl;
        [IgnoreDataMember, XmlIgnore]
        public virtual AssignObjectImpl SelectedAssignImpl
        {
            get
            {
                return _selected_assign_impl;
            }
            set
            {
                // Reassigning the same implementation skips both hooks, so neither the attribute
                // save nor UpdateFilter runs.
                if (value == _selected_assign_impl)
                {
                    return;
                }
                this.OnBeforePropertyChanged(__SelectedAssignImplPropertyName, this);
                _selected_assign_impl = value;
                this.OnAfterPropertyChanged(__SelectedAssignImplPropertyName, this);
            }
        }
        #endregion

        #region [References]

        /// <summary>
        /// Default footprint-edit environment captured at initialization; it supplies
        /// reference-text font and sizes and the layer set for previews and is attached to
        /// IOFootPrint previews.
        /// </summary>
        private PCBEnvironment _shared_footprint_environment;

        /// <summary>
        /// Project symbols keyed by InstanceID; on duplicate IDs the last one in sheet order is
        /// kept.
        /// </summary>
        protected Dictionary<string, Data.Symbol> _symbol_dictionary;
        /// <summary>
        /// Gates of project symbols keyed by gate InstanceID, used to recover a SymbolLink when a
        /// library's own gate has none.
        /// </summary>
        protected Dictionary<string, Data.LibraryHasGate> _gate_dictionary;
        /// <summary>
        /// Outer key is the footprint's LibraryInstanceID, inner key is Parts.Header.Path2ID of its
        /// Path; used when a library footprint entry yields no body.
        /// </summary>
        protected Dictionary<string, Dictionary<string, Renrano.Data.PCB.FootPrint>> _footprint_dictionary_by_qid;

        #endregion

        #region [EntityBase Override Member]

        /// <summary>
        /// The environment is fetched after base initialization so it is in place before any
        /// preview is built.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            this._shared_footprint_environment = PCBEnvironment.GetDefaultSetting(Renrano.Type.EditType.FootPrint);
        }
        /// <summary>
        /// Every search source is disposed before the base; reading SearchImpls here creates an
        /// empty collection if none existed.
        /// </summary>
        protected override void Dispose()
        {
            foreach (SearchImpl search in this.SearchImpls)
            {
                search.SafeDispose();
            }
            base.Dispose();
        }
        /// <summary>
        /// Before the selection changes, persists the outgoing source's attributes under a key
        /// ending in its current search type, so LoadUI_withAttributes can restore them when that
        /// type is selected again.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
            // For an assign-implementation change the source must also have a non-null name and a
            // non-empty search type; otherwise nothing is saved.
            if (property_name == __SelectedAssignImplPropertyName)
            {
                SearchImpl impl = this.SelectedSearchImpl;
                if (impl == null)
                    return;
                if (this.SelectedSearchImplName == null)
                    return;
                if (impl.SelectedSearchType.IsEmpty())
                    return;

                this.SaveUI_withAttributes(impl.SelectedSearchType);
            }

            // A source change saves with the outgoing SelectedSearchImpl, which the setter has not
            // yet replaced when this hook runs.
            if(property_name == SelectedSearchImplProperty)
            {
                SearchImpl impl = this.SelectedSearchImpl;
                if (impl == null)
                    return;
                if (impl.SelectedSearchType.IsEmpty())
                    return;

                this.SaveUI_withAttributes(impl.SelectedSearchType);
            }
        }
        /// <summary>
        /// Reacts after a change: keeps the assign implementation and preview consistent with the
        /// selected source and search type, and rebuilds previews on library or item selection.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);
            // The newly selected implementation refreshes its filter; this runs for each real
            // change of SelectedAssignImpl, including those made inside the branches below.
            if (property_name == __SelectedAssignImplPropertyName)
            {
                this.SelectedAssignImpl.UpdateFilter();
            }
            // Change of a string-table-named property: pick the implementation by search type (SCH
            // to symbols, PCB or COMP to footprints, SUITE to libraries; any other type keeps the
            // current one), then reset the preview.
            if (property_name == StringTable.GetString(219392))
            {
                switch (this.SelectedSearchImpl.SelectedSearchType)
                {
                    case SearchImpl.SEARCH_TYPE_SCH:
                        this.SelectedAssignImpl = AssignSymbols;
                        break;
                    case SearchImpl.SEARCH_TYPE_PCB:
                    case SearchImpl.SEARCH_TYPE_COMP:
                        this.SelectedAssignImpl = AssignFootprints;
                        break;
                    case SearchImpl.SEARCH_TYPE_SUITE:
                        this.SelectedAssignImpl = AssignLibraries;
                        break;
                }
                this.CurrentPreviewSCHObject = default;
                this.CurrentPreviewPCBObject = default;
                // Clearing to default first means the next assignment differs from the current
                // value even when the same object comes first in the list.
                this.SelectedAssignImpl.SelectedAssignableObject = default;
                this.SelectedAssignImpl.SelectedAssignableObject = this.SelectedAssignImpl.AssignableObjects.FirstOrDefault();

                SearchImpl impl_ = this.SelectedSearchImpl;
                if (impl_ == null)
                    return;
                if (impl_.SelectedSearchType.IsEmpty())
                    return;

                // Restores the saved attributes for the new search type, then signals the source
                // with a string-table property name; the return skips the remaining branches.
                this.LoadUI_withAttributes(impl_.SelectedSearchType);
                impl_.OnPropertyChanged(StringTable.GetString(219522));
                return;
            }
            // Change of source: the assign implementation is first matched to the new selection,
            // then the source whose Name equals SelectedSearchImplName replaces it and the mapping
            // runs again.
            if (property_name == SelectedSearchImplProperty)
            {
                switch (this.SelectedSearchImpl.SelectedSearchType)
                {
                    case SearchImpl.SEARCH_TYPE_SCH:
                        this.SelectedAssignImpl = AssignSymbols;
                        break;
                    case SearchImpl.SEARCH_TYPE_PCB:
                    case SearchImpl.SEARCH_TYPE_COMP:
                        this.SelectedAssignImpl = AssignFootprints;
                        break;
                    case SearchImpl.SEARCH_TYPE_SUITE:
                        this.SelectedAssignImpl = AssignLibraries;
                        break;
                }
                this.CurrentPreviewSCHObject = default;
                this.CurrentPreviewPCBObject = default;
                this.SelectedAssignImpl.SelectedAssignableObject = default;
                this.SelectedAssignImpl.SelectedAssignableObject = this.SelectedAssignImpl.AssignableObjects.FirstOrDefault();
                // When no source carries SelectedSearchImplName, the handler stops after the first
                // mapping and attributes are not reloaded.
                SearchImpl search = this.GetSearchImpl(this.SelectedSearchImplName);
                if (search == null)
                    return;

                // Clears IsSelected on every source so only the chosen one ends up flagged.
                foreach (SearchImpl impl in this.SearchImpls)
                {
                    impl.IsSelected = false;
                }
                // If this differs from the current selection the setter re-enters this hook; there
                // GetSearchImpl returns the same instance, the setter is a no-op and recursion
                // stops. Example: name "A" but source "B" assigned gives mapping for B, then A,
                // then A again.
                this.SelectedSearchImpl = search;
                this.SelectedSearchImpl.IsSelected = true;

                if (this.SelectedSearchImpl == null)
                    return;

                switch (this.SelectedSearchImpl.SelectedSearchType)
                {
                    case SearchImpl.SEARCH_TYPE_SCH:
                        this.SelectedAssignImpl = AssignSymbols;
                        break;
                    case SearchImpl.SEARCH_TYPE_PCB:
                    case SearchImpl.SEARCH_TYPE_COMP:
                        this.SelectedAssignImpl = AssignFootprints;
                        break;
                    case SearchImpl.SEARCH_TYPE_SUITE:
                        this.SelectedAssignImpl = AssignLibraries;
                        break;
                }
                this.CurrentPreviewSCHObject = default;
                this.CurrentPreviewPCBObject = default;
                this.SelectedAssignImpl.SelectedAssignableObject = default;
                this.SelectedAssignImpl.SelectedAssignableObject = this.SelectedAssignImpl.AssignableObjects.FirstOrDefault();

                SearchImpl e = this.SelectedSearchImpl;
                if (e == null)
                    return;
                if (e.SelectedSearchType.IsEmpty())
                    return;

                this.LoadUI_withAttributes(e.SelectedSearchType);
                e.OnPropertyChanged(StringTable.GetString(219522));
                return;
            }
            // Library selection change: both previews are cleared, then rebuilt from whichever
            // kind of assignable object is selected; the library, footprint and symbol casts are
            // each checked independently.
            if (property_name == SelectedLibrariesPropertyName)
            {
                this.CurrentPreviewSCHObject = null;
                this.CurrentPreviewPCBObject = null;

                LibraryForAssigningLibrary library_assignable_library = this.SelectedAssignImpl.SelectedAssignableObject as LibraryForAssigningLibrary;

                if (library_assignable_library != null)
                {
                    // The library body is turned into a Library and wrapped in a one-element
                    // array; only its first entry is previewed.
                    Data.Library library = library_assignable_library.GetBody();
                    SelectedLibraries = new Library[] { Library.DeserializeLibrary(null, library) };

                    Library lib = SelectedLibraries.FirstOrDefault();
                    if (lib != null)
                    {
                        // The symbol preview takes the first gate of the first symbol group of the
                        // raw library data and Clone(false) of its SymbolLink.
                        Data.LibraryHasGate gate = library?.SymbolGroups?.FirstOrDefault()?.Gates?.FirstOrDefault();
                        Data.Symbol symbol = gate?.SymbolLink?.Clone(false) as Data.Symbol;
                        // Fallback when the gate has no linked symbol: the project gate with the
                        // same InstanceID supplies it, and the clone is attached to this library
                        // through ParentLibrary.
                        if (symbol == null && gate != null)
                        {
                            gate = this._gate_dictionary.At(gate.InstanceID);
                            symbol = gate?.SymbolLink?.Clone(false) as Data.Symbol;
                            if (symbol != null)
                            {
                                symbol.ParentLibrary = library;
                            }
                        }

                        // The footprint preview comes from the first item of the first footprint
                        // group in the deserialized library.
                        LibraryHasFootPrint fp = lib.Items.OfType<LibraryHasFootprintGroup>().FirstOrDefault()?.Items.FirstOrDefault() as LibraryHasFootPrint;
                        Renrano.Data.PCB.FootPrint footprint = fp?.GetFootPrint();
                        if (footprint == null)
                        {
                            IDictionary<string, Renrano.Data.PCB.FootPrint> foots;
                            // Fallback lookup: project footprints of this library instance, then
                            // the one whose Path2ID matches the entry's FootPrintPath, cloned
                            // before preparation.
                            if ((foots = this._footprint_dictionary_by_qid.At(lib.InstanceID)) != null)
                            {
                                footprint = foots.At(Parts.Header.Path2ID(fp.FootPrintPath));
                                footprint = footprint?.Clone() as Renrano.Data.PCB.FootPrint;
                            }
                        }
                        // Both prepare helpers return null for a null input, so a missing symbol
                        // or footprint leaves that preview empty.
                        footprint = this._create_preview_footprint(footprint);
                        symbol = this._create_preview_symbol(symbol);

                        this.CurrentPreviewSCHObject = symbol;
                        this.CurrentPreviewPCBObject = footprint;
                    }
                }
                else
                {
                    // Any non-library selection leaves an empty array instead of null.
                    this.SelectedLibraries = new List<Library>().ToArray();
                }

                // Footprint and symbol assignable objects use the clone-based preview helpers,
                // which clear their own preview first.
                FootprintForAssigningFootprint footprint_assignable_footprint = this.SelectedAssignImpl.SelectedAssignableObject as FootprintForAssigningFootprint;
                if (footprint_assignable_footprint != null)
                {
                    this._preview_pcb_footprint(footprint_assignable_footprint);
                }

                SymbolForAssigningSymbol symbol_assignable_symbol = this.SelectedAssignImpl.SelectedAssignableObject as SymbolForAssigningSymbol;
                if (symbol_assignable_symbol == null)
                    return;

                this._preview_sch_symbol(symbol_assignable_symbol);
                return;
            }
            // Item selection inside a library: acts only when a library assignable object and a
            // non-null item are both present.
            if (property_name == SelectedItemPropertyName)
            {
                LibraryForAssigningLibrary library_assignable_library = this.SelectedAssignImpl.SelectedAssignableObject as LibraryForAssigningLibrary;
                if (library_assignable_library == null)
                    return;
                object selected_item = this.SelectedItem;
                if (selected_item == null)
                    return;
                global::Renrano.Data.Library library = library_assignable_library.GetBody();
                // A symbol-group item previews the first gate of the library's first symbol group,
                // with the same gate-dictionary fallback as the library branch but without setting
                // ParentLibrary.
                if (selected_item is LibraryHasSymbolGroup)
                {
                    Data.LibraryHasGate gate = library?.SymbolGroups?.FirstOrDefault()?.Gates?.FirstOrDefault();
                    Data.Symbol symbol = gate?.SymbolLink?.Clone(false) as Data.Symbol;
                    if (symbol == null && gate != null)
                    {
                        gate = this._gate_dictionary.At(gate.InstanceID);
                        symbol = gate?.SymbolLink?.Clone(false) as Data.Symbol;
                    }
                    symbol = _create_preview_symbol(symbol);

                    this.CurrentPreviewSCHObject = symbol;
                }
                // A gate item previews its own symbol, or a clone of the project gate's SymbolLink
                // with the same InstanceID.
                LibraryHasGate gg = selected_item as LibraryHasGate;
                if (gg != null)
                {
                    Data.Symbol symbol = gg.GetSymbol();
                    if (symbol == null)
                    {
                        symbol = this._gate_dictionary.At(gg.InstanceID)?.SymbolLink?.Clone(false) as Data.Symbol;
                    }
                    symbol = _create_preview_symbol(symbol);

                    this.CurrentPreviewSCHObject = symbol;
                }

                // A footprint item previews its footprint, falling back to the project footprint
                // under this library's InstanceId and Path2ID of FootPrintPath; only the PCB
                // preview changes here.
                LibraryHasFootPrint lib_fp = selected_item as LibraryHasFootPrint;
                if (lib_fp != null && library_assignable_library != null)
                {
                    Renrano.Data.PCB.FootPrint footprint = lib_fp?.GetFootPrint();
                    if (footprint == null)
                    {
                        IDictionary<string, Renrano.Data.PCB.FootPrint> foots;
                        if ((foots = this._footprint_dictionary_by_qid.At(library_assignable_library.InstanceId)) != null)
                        {
                            footprint = foots.At(Parts.Header.Path2ID(lib_fp.FootPrintPath));
                        }
                    }
                    footprint = _create_preview_footprint(footprint);

                    this.CurrentPreviewPCBObject = footprint;
                }
            }
        }

        #endregion

        #region [Public Function]

        /// <summary>
        /// Builds the dialog model: assign implementations come first, then one SearchImpl per
        /// enabled source, then the cached UI state, and search activation runs last.
        /// </summary>
        public static AssignPartsViewModel LoadView(IProjectManager project)
        {
            AssignPartsViewModel ret = new AssignPartsViewModel();

            ret._initialize_view_model(project);

            try
            {
                // Every source is created against a PCB foot_prints header, so all of them start
                // with the same SubType.
                Parts.Header_objs header = new Parts.Header_objs(Parts.Header.Spatials.PCB, Parts.Header.SubTypes.foot_prints);

                // 基準パーツ
                SearchImpl default_search = new SearchImpl()
                {
                    SubType = header.SubType,
                    IsSelected = true,
                };

                // Qdb Local
                if (Parts.UseQdbLocalIO)
                {
                    // Each source is loaded in its own try block; a failing source is logged and
                    // left out while the others still load.
                    try
                    {
                        // CurrentDocumentType and VisibleSearchType are copied from
                        // default_search, which is never added to SearchImpls and serves only as
                        // this template.
                        SearchImpl target_search = new SearchImpl()
                        {
                            SubType = header.SubType,
                            CurrentDocumentType = default_search.CurrentDocumentType,
                            VisibleSearchType = default_search.VisibleSearchType,
                        };
                        SearchImpl.LoadImpl(target_search, header);

                        // The loader's search types are replaced by a fixed list; foot_prints is
                        // first, so it becomes the initial SelectedSearchType.
                        target_search.SearchTypes.Clear();
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.foot_prints.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.libraries.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.symbols.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.SUITE.ToString());
                        target_search.SelectedSearchType = target_search.SearchTypes.FirstOrDefault();
                        // Extended selection lets the user pick several results at once in this
                        // source.
                        target_search.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                        target_search.SetParent(ret);
                        ret.SearchImpls.Add(target_search);
                    }
                    catch (System.Exception e)
                    {
                        global::Renrano.Utility.Debug.Logger.Default.Out("[AssignPartsViewModel.LoadView] QdbLocal");
                        global::Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                    }
                }

                // Qdb Master
                if (Parts.UseQdbMasterIO)
                {
                    try
                    {
                        SearchImpl target_search = new SearchImpl()
                        {
                            SubType = header.SubType,
                            CurrentDocumentType = default_search.CurrentDocumentType,
                            VisibleSearchType = default_search.VisibleSearchType,
                        };
                        // Same setup as the local source, but loaded through LoadImpl_master with
                        // its last argument false.
                        SearchImpl.LoadImpl_master(target_search, header, false);

                        target_search.SearchTypes.Clear();
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.foot_prints.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.libraries.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.symbols.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.SUITE.ToString());
                        target_search.SelectedSearchType = target_search.SearchTypes.FirstOrDefault();
                        target_search.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                        target_search.SetParent(ret);
                        ret.SearchImpls.Add(target_search);
                    }
                    catch (System.Exception e)
                    {
                        global::Renrano.Utility.Debug.Logger.Default.Out("[AssignPartsViewModel.LoadView] QdbMaster");
                        global::Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                    }
                }

                // ccm2
                if (Parts.UseCcm2IO)
                {
                    try
                    {
                        SearchImpl target_search = new SearchImpl()
                        {
                            SubType = header.SubType,
                            CurrentDocumentType = default_search.CurrentDocumentType,
                            VisibleSearchType = default_search.VisibleSearchType,
                        };
                        // The ccm2 source gets foot_prints, libraries and symbols only; SUITE is
                        // not offered.
                        SearchImpl.LoadImpl_ccm2(target_search, header);

                        target_search.SearchTypes.Clear();
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.foot_prints.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.libraries.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.symbols.ToString());
                        target_search.SelectedSearchType = target_search.SearchTypes.FirstOrDefault();
                        target_search.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                        target_search.SetParent(ret);
                        ret.SearchImpls.Add(target_search);
                    }
                    catch (System.Exception e)
                    {
                        global::Renrano.Utility.Debug.Logger.Default.Out("[AssignPartsViewModel.LoadView] CCM2(FOOTPRINT/PACKAGE/SYMBOL)");
                        global::Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                    }
                }

                // Share
                if (Parts.UseShareIO)
                {
                    try
                    {
                        SearchImpl target_search = new SearchImpl()
                        {
                            SubType = header.SubType,
                            CurrentDocumentType = default_search.CurrentDocumentType,
                            VisibleSearchType = default_search.VisibleSearchType,
                        };
                        // The share loader receives only the header's SubType; this source gets
                        // the same three types as ccm2 and is added before SetParent is called,
                        // with SelectionMode left as the loader set it.
                        SearchImpl.LoadImpl_share(target_search, header.SubType);

                        target_search.SearchTypes.Clear();
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.foot_prints.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.libraries.ToString());
                        target_search.SearchTypes.Add(Parts.Header.SubTypes.symbols.ToString());
                        target_search.SelectedSearchType = target_search.SearchTypes.FirstOrDefault();
                        ret.SearchImpls.Add(target_search);
                        target_search.SetParent(ret);
                    }
                    catch (System.Exception e)
                    {
                        global::Renrano.Utility.Debug.Logger.Default.Out("[AssignPartsViewModel.LoadView] Share");
                        global::Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                    }
                }

                // Selecting the first source runs the SelectedSearchImpl hook, which chooses the
                // assign implementation; LoadUI may then switch to the cached source.
                ret.SelectedSearchImpl = ret.SearchImpls.FirstOrDefault();

                ret.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                throw;
            }
            catch
            {
                throw;
            }
            // Searches are activated only after all sources are added and the cached state
            // restored.
            foreach (SearchImpl search_impl in ret.SearchImpls)
            {
                search_impl.ActivateSearch();
            }
            return ret;
        }
        /// <summary>
        /// When the base provides a cache, each source writes its state under
        /// "&lt;Name&gt;_SearchImpl" and the selected source name is stored as metadata before the
        /// cache is saved.
        /// </summary>
        public override Cache SaveUI()
        {
            Cache cache = base.SaveUI();
            if (cache != null)
            {
                foreach (SearchImpl impl in this.SearchImpls)
                {
                    impl.SaveUI_SearchImpl(cache, impl.Name + "_SearchImpl");
                }
                cache.SetMetaValue("this._selected_search_impl_name", this.SelectedSearchImplName);
                cache.Save();
            }
            return cache;
        }
        /// <summary>
        /// Restores the selected source by name; when that name is absent from SearchImpls the
        /// first source is selected and its name recorded. Each source then reloads its state from
        /// the same "&lt;Name&gt;_SearchImpl" keys SaveUI wrote.
        /// </summary>
        public override Cache LoadUI()
        {
            Cache cache = base.LoadUI();
            if (cache != null)
            {
                this.SelectedSearchImplName = cache.GetMetaValue("this._selected_search_impl_name");
                this.SelectedSearchImpl = this.GetSearchImpl(SelectedSearchImplName);
                if (SelectedSearchImpl == null)
                {
                    SelectedSearchImpl = SearchImpls.FirstOrDefault();

                    SelectedSearchImplName = SelectedSearchImpl.Name;
                }

                foreach (SearchImpl impl in this.SearchImpls)
                {
                    impl.LoadUI_SearchImpl(cache, impl.Name + "_SearchImpl");
                }
            }
            return cache;
        }

        /// <summary>
        /// Linear scan returning the first source whose Name equals the argument, or null; a null
        /// argument matches only a source with a null Name.
        /// </summary>
        public SearchImpl GetSearchImpl(string name)
        {
            foreach (SearchImpl impl in SearchImpls)
            {
                if (impl.Name == name)
                {
                    return impl;
                }
            }
            return null;
        }

        /// <summary>
        /// Saves the selected source's attributes into a cache keyed by runtime type name,
        /// "SelectedSearchImpl" and the tag, e.g.
        /// "...AssignPartsViewModel_SelectedSearchImpl_foot_prints".
        /// </summary>
        public void SaveUI_withAttributes(string tag)
        {
            try
            {
                SearchImpl impl = (SearchImpl)this.SelectedSearchImpl;
                if (impl == null)
                {
                    Debug.Assert(false);
                    return;
                }

                // Signals a change of "SearchResults" on the source before its state is written.
                impl.OnPropertyChanged("SearchResults");

                // A settings SQLite connection is held open while the cache is loaded and saved.
                using (var sqlite = Parts.SettingIO.CreateSQLite())
                {
                    var cache = Cache.Load($"{this.GetType().FullName}_{nameof(SelectedSearchImpl)}_{tag}");
                    impl.SaveUI_SearchImpl_withAttributes(cache, impl.Name + "_SearchImpl");
                    cache.Save();
                }
            }
            catch (System.Exception e)
            {
                global::Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
            }
        }
        /// <summary>
        /// Counterpart of SaveUI_withAttributes: same key format, read-only connection, errors
        /// logged and swallowed.
        /// </summary>
        public void LoadUI_withAttributes(string tag)
        {
            try
            {
                SearchImpl impl = (SearchImpl)this.SelectedSearchImpl;
                if (impl == null)
                {
                    Debug.Assert(false);
                    return;
                }

                using (var sqlite = Parts.SettingIO.CreateReadonlySQLite())
                {
                    var cache = Cache.Load($"{this.GetType().FullName}_{nameof(SelectedSearchImpl)}_{tag}");

                    // A missing or new cache means nothing was saved for this tag yet, so the
                    // source keeps its current attributes.
                    if (cache == null || cache.IsNew)
                        return;

                    impl.LoadUI_SearchImpl_withAttributes(cache, impl.Name + "_SearchImpl");
                }
            }
            catch (System.Exception e)
            {
                global::Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
            }
        }

        /// <summary>
        /// Delegates to the selected assign implementation.
        /// </summary>
        public void UpdateFilter()
        {
            this.SelectedAssignImpl.UpdateFilter();
        }


        #endregion

        #region [Private Function]

        /// <summary>
        /// Fills the three assign implementations from the project and builds the fallback
        /// dictionaries used by the preview hooks.
        /// </summary>
        private void _initialize_view_model(IProjectManager project)
        {
            this.AssignLibraries = new AssignLibraryImpl();
            this.AssignLibraries.SetParent(this);
            // The library implementation receives the project's libraries plus only those PCB and
            // panel footprints that have a non-empty LibraryPath.
            this.AssignLibraries.Initialize(
                project.Libraries,
                project.PCBs().Concat(project.Panels())
                    .Select(sheet => sheet.DataManager.Objects.Objects.OfType<Renrano.Data.PCB.FootPrint>())
                    .SelectMany(items => items)
                    .Where(footprint => !footprint.LibraryPath.IsEmpty())
                );
            // Runs the before and after hooks; the before hook exits early because no source is
            // selected yet, and the after hook calls UpdateFilter on AssignLibraries.
            this.SelectedAssignImpl = this.AssignLibraries;

            // Symbols come from every sheet that implements IDataCore.
            Data.Symbol[] symbols = project.Sheets().OfType<IDataCore>()
                .Select(sheet => sheet.DataManager.Objects.GetObjects<Data.Symbol>())
                .SelectMany(items => items)
                .ToArray();
            this.AssignSymbols = new AssignSymbolImpl();
            this.AssignSymbols.SetParent(this);
            this.AssignSymbols.Initialize(symbols);

            // Unlike the library list, this footprint set is not filtered by LibraryPath.
            Renrano.Data.PCB.FootPrint[] footprints = project.PCBs().Concat(project.Panels())
                .Select(sheet => sheet.DataManager.Objects.Objects.OfType<Renrano.Data.PCB.FootPrint>())
                .SelectMany(items => items)
                .ToArray();
            this.AssignFootprints = new AssignFootprintImpl();
            this.AssignFootprints.SetParent(this);
            this.AssignFootprints.Initialize(footprints);

            // GroupBy followed by Last keeps one entry per key, so duplicate InstanceIDs do not
            // make ToDictionary throw; the later item in enumeration order wins.
            this._symbol_dictionary = symbols.GroupBy(symbol => symbol.InstanceID).ToDictionary(group => group.Key, group => group.Last());
            // Symbols with no symbol group and gate are dropped before the gates are keyed by
            // InstanceID.
            this._gate_dictionary = symbols.Select(sym => sym.GetSymbolGroupAndGate()?.Type2).Where(gate => gate != null).GroupBy(gate => gate.InstanceID).ToDictionary(group => group.Key, group => group.Last());
            // Two-level map, e.g. footprints with LibraryInstanceID "L1" and paths p and q give
            // {"L1": {Path2ID(p): ..., Path2ID(q): ...}}.
            this._footprint_dictionary_by_qid = footprints.GroupBy(foot => foot.LibraryInstanceID).ToDictionary(group => group.Key, group => group.GroupBy(foot2 => Parts.Header.Path2ID(foot2.Path)).ToDictionary(group2 => group2.Key, group2 => group2.Last()));
        }
        /// <summary>
        /// Prepares a symbol for preview in place: moves it so its position becomes the origin,
        /// e.g. a symbol at (120, -40) moves by (-120, 40), resets the angle to 0 unmirrored, and
        /// removes every attribute text. A null input returns null.
        /// </summary>
        private Data.Symbol _create_preview_symbol(Data.Symbol sym)
        {
            if (sym == null) return default;
            ((Data.AbstractData)sym).Move(-sym.PointX, -sym.PointY);
            ((Data.AbstractEditData)sym).RepairAngle(System.Drawing.PointL.Empty, MirrorAngleType.Angle0);

            // IDs are copied to an array first so removal does not alter the collection being
            // iterated.
            int[] inner_ids = sym.InnerObjects.AttributeTextIDs.ToArray();
            for (int i = 0; i < inner_ids.Length; i++)
            {
                int id = inner_ids[i];
                sym.InnerObjects.Remove(id);
            }

            return sym;
        }
        /// <summary>
        /// Prepares a footprint for preview in place: sets the export, reference and silk flags,
        /// unlocks it, clears top and bottom assignments, blanks pad swap IDs and resets its
        /// position. A null input returns null.
        /// </summary>
        private Renrano.Data.PCB.FootPrint _create_preview_footprint(Renrano.Data.PCB.FootPrint foot)
        {
            if (foot == null) return default;
            foot.IsExportNetlist = true;
            foot.ReferenceVisible = true;
            foot.IsExportBom = true;
            foot.IsUnAnnotateReference = false;
            foot.IsLocked = false;
            foot.VisibleSilk = true;
            foot.TopFootprints.ClearAssignFootprints();
            foot.BottomFootprints.ClearAssignFootprints();
            foreach (PadStack pad in foot.GetPins())
            {
                pad.PadSwapID = string.Empty;
            }
            foot.ResetFootprintPosition(true);

            // If the footprint has no Reference attribute text, one is built from the
            // environment's reference mode and the footprint's reference string and added to its
            // shared objects.
            Data.PCB.AttributeText ref_attr = foot.GetInnerAttributeText(DefinitionedAttribute.Reference.ToString());
            if (ref_attr == default)
            {
                PCBEnvironmentModeReferenceMode ref_mode = this._shared_footprint_environment.Mode.ReferenceMode;
                string ref_str = global::Renrano.Utility.Math.Instance.GetReferenceString(foot.Reference);
                ref_attr = new Data.PCB.AttributeText(DefinitionedAttribute.Reference.ToString(), ref_str, ref_mode.SharedFont, true, 0, 0, ref_mode.SharedWidth, ref_mode.SharedHeight, 0, ref_mode.TextThickness, false, ref_mode.IsItalic, ref_mode.IsReversal, TextType.Outline, ref_mode.Pitch, ref_mode.Align.ToAlignType(), 1, "preview");
                foot.SharedInnerObjects.Add(ref_attr);
                ref_attr.RefreshDrawData();
            }
            // The reference text is turned to zero angle and placed at the footprint's own
            // position.
            ref_attr.RotateToZeroAngle();
            ref_attr.PointX = foot.PointX;
            ref_attr.PointY = foot.PointY;

            // Layers from the environment's layer setting that the footprint lacks are added so
            // every object has a layer to draw on.
            foot.SharedInnerObjects.AddNoneExistLayer(this._shared_footprint_environment.LayerSetting);

            return foot;
        }
        /// <summary>
        /// Builds the PCB preview from a clone of the assignable footprint, wrapped in an
        /// IOFootPrint with no header and a path whose spatial part is set to unknown.
        /// </summary>
        private void _preview_pcb_footprint(FootprintForAssigningFootprint footprint_assignable_footprint)
        {
            // The preview is cleared first, so a null input, a null clone or a handled exception
            // leaves it empty.
            this.CurrentPreviewPCBObject = null;
            if (footprint_assignable_footprint == null)
                return;

            try
            {
                Renrano.Data.PCB.FootPrint footprint = footprint_assignable_footprint.GetCloneBody();
                if (footprint != null)
                {
                    footprint = this._create_preview_footprint(footprint);

                    IOFootPrint fp_container = new IOFootPrint()
                    {
                        FootPrint = footprint,
                        Name = footprint.Name,
                        Header = default,
                        Path = Parts.Header.Create(footprint.Path, default).TouchSpatial(Parts.Header.Spatials.unknown).Path,
                    };
                    PCBEnvironment pcb_env = this._shared_footprint_environment;
                    // Without an environment the wrapper is still shown, only without an
                    // Environment attached.
                    if (pcb_env == null)
                    {
                        global::Renrano.Utility.Debug.Setting.Break();
                    }
                    else
                    {
                        fp_container.Environment = pcb_env;
                    }
                    this.CurrentPreviewPCBObject = fp_container;
                }
            }
            catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
            {
            }
        }
        /// <summary>
        /// Symbol counterpart of _preview_pcb_footprint: the preview is cleared, a clone is
        /// prepared and its Path is rewritten with an unknown spatial part.
        /// </summary>
        private void _preview_sch_symbol(SymbolForAssigningSymbol symbol_assignable_symbol)
        {
            this.CurrentPreviewSCHObject = null;
            if (symbol_assignable_symbol == null)
                return;

            try
            {
                Data.Symbol symbol = symbol_assignable_symbol.GetCloneBody();
                if (symbol != null)
                {
                    symbol = this._create_preview_symbol(symbol);
                    symbol.Path = Parts.Header.Create(symbol.Path, default).TouchSpatial(Parts.Header.Spatials.unknown).Path;

                    this.CurrentPreviewSCHObject = symbol;
                }
            }
            catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
            {
            }
        }

        #endregion
    }
}
