/*
 * Backs a dialog that attaches footprints to the project's library components: each library
 * becomes a row, the user picks a footprint through one or more part-search sources, and that
 * footprint is added to the selected top or bottom footprint groups. The project-taking
 * constructor must run its steps in a fixed order: reactive properties and commands are created,
 * the search sources are loaded into SearchImpls, saved UI state is restored, the rows are filled
 * from the project, and only then are handlers subscribed. Each command is bound to a private
 * _event_ handler, and its enabled state comes from reactive conditions on the selection.
 * Assignment changes on any row are forwarded to NotifyPropertyChangedCommand, selection changes
 * to RefreshPreviewCommand, and bulk import and export go through FootprintAssignmentImporter.
 */
using Renrano.UI.Dialog.AssignFootprint;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Command.Project.DetailCommand;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using Renrano.Data.Interface;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Reactive.Linq;
namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "AssignFootPrintViewModel", Namespace = "http://schema.example/2011")]
    public class AssignFootPrintViewModel : MementoBase
    {
        /// <summary>
        /// Column names the attribute dialog treats as displayed by default; they are passed with
        /// the set below each time the column dialog opens.
        /// </summary>
        private static HashSet<string> DefaultDisplayAttributes = new HashSet<string>() { DefinitionedAttribute.Value.ViewName, DefinitionedAttribute.ExportBom.ViewName, DefinitionedAttribute.ExportNet.ViewName, DefinitionedAttribute.OutputBom.ViewName, DefinitionedAttribute.Link.ViewName, DefinitionedAttribute.CCM.ViewName, DefinitionedAttribute.Workspace.ViewName, DefinitionedAttribute.VariationComponent.ViewName };
        /// <summary>
        /// Second attribute set handed to the column dialog, given as its available attributes.
        /// </summary>
        private static HashSet<string> DefaultAvailableDisplayAttributes = new HashSet<string>() { DefinitionedAttribute.Reference.ViewName, DefinitionedAttribute.SymbolFileName.ViewName, DefinitionedAttribute.FootPrintFileName.ViewName, DefinitionedAttribute.FootprintFileName_Top.ViewName, DefinitionedAttribute.FootprintFileName_Bottom.ViewName, DefinitionedAttribute.UseBottomFootprint.ViewName };
        /// <summary>
        /// Static, so one dictionary is shared by every instance; the project-taking constructor
        /// replaces it with an empty dictionary each time it runs.
        /// </summary>
        public static Dictionary<Renrano.Data.QID.Path, Renrano.Data.PCB.FootPrint> CachedFootPrints;
        #region property
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveCollection<Column> Columns { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveCollection<LibraryItem> Rows { get; private set; }
        /// <summary>
        /// Subset of Rows shown under the unassigned-only filter; rebuilt in full by _filter_rows,
        /// never edited item by item.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveCollection<LibraryItem> FilteredRows { get; private set; }
        /// <summary>
        /// Array snapshot of Rows taken in _set_property; import and export both work on it, and
        /// the filter does not change it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<LibraryItem[]> VisibleRows { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<LibraryItem> SelectedListItem { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<LibraryItem[]> SelectedListItems { get; private set; }
        /// <summary>
        /// Footprint groups are the per-side collections on a row; the plural property drives
        /// Assign, UnAssign and UpdateLatest, and the singular one drives preview refresh.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<AssignedFootprintGroup> SelectedFootprintGroup { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<AssignedFootprintGroup[]> SelectedFootprintGroups { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<bool> IsMultiSelectMode { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<bool> FilterToNoAssignOnly { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<bool> QdbLocalVisible { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<bool> QdbMasterVisible { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<bool> ShareVisible { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<bool> Ccm2Visible { get; private set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public ReactiveProperty<ObjectImpl> SelectedSearchObject { get; private set; }
        [XmlIgnore]
        [IgnoreDataMember]
        public ReactiveProperty<Ccm2SelectedLatest> SelectedLatest { get; private set; }
        [XmlIgnore]
        [IgnoreDataMember]
        public ReactiveProperty<bool> Latest_Visible { get; private set; }
        [XmlIgnore]
        [IgnoreDataMember]
        public ReactiveProperty<bool> ApprovedLatest_IsEnable { get; private set; }
        [XmlIgnore]
        [IgnoreDataMember]
        public ReactiveProperty<bool> Latest_IsEnable { get; private set; }
        /// <summary>
        /// Lazily created: a null backing field is replaced by an empty collection on first read,
        /// so readers never get null from this getter.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SearchImpl> SearchImpls
        {
            get
            {
                if (searchImpls == null)
                {
                    searchImpls = new ObservableCollection<SearchImpl>();
                    OnAfterPropertyChanged(StringTable.GetString(183786), this);
                }
                return searchImpls;
            }
            set
            {
                // When the current value is null the condition is true, so any assignment, null
                // included, goes through and raises both notifications; otherwise equal values are
                // ignored.
                if (!(searchImpls?.Equals(value) ?? false))
                {
                    OnBeforePropertyChanged(StringTable.GetString(183803), this);
                    searchImpls = value;
                    OnAfterPropertyChanged(StringTable.GetString(183803), this);
                }
            }
        }
        [DataMember]
        public virtual string SelectedSearchImplName
        {
            get { return selectedSearchImplName; }
            set
            {
                // Same pattern as SearchImpls: notifications fire only on a real change, or
                // whenever the old name is null.
                if (!(selectedSearchImplName?.Equals(value) ?? false))
                {
                    OnBeforePropertyChanged(StringTable.GetString(183311), this);
                    selectedSearchImplName = value;
                    OnAfterPropertyChanged(StringTable.GetString(183311), this);
                }
            }
        }
        [DataMember]
        public virtual SearchImpl SelectedSearchImpl
        {
            get { return selectedSearchImpl; }
            set
            {
                // Uses Equals on the current impl, so re-assigning the same instance raises no
                // property notifications.
                if (!(selectedSearchImpl?.Equals(value) ?? false))
                {
                    OnBeforePropertyChanged(StringTable.GetString(183318), this);
                    selectedSearchImpl = value;
                    OnAfterPropertyChanged(StringTable.GetString(183318), this);
                }
            }
        }
        #endregion property
        #region command
        public ReactiveCommand AssignCommand { get; private set; }
        public ReactiveCommand UnAssignCommand { get; private set; }
        public ReactiveCommand SetUseBottomFootprintCommand { get; private set; }
        public ReactiveCommand SetUnUseBottomFootprintCommand { get; private set; }
        public ReactiveCommand ChangeColumCommand { get; private set; }
        public ReactiveCommand PanCommand { get; private set; }
        public ReactiveCommand ImportCommand { get; private set; }
        public ReactiveCommand ExportCommand { get; private set; }
        public ReactiveCommand OKCommand { get; private set; }
        public ReactiveCommand CancelCommand { get; private set; }
        public ReactiveCommand NotifyPropertyChangedCommand { get; private set; }
        public ReactiveCommand RefreshPreviewCommand { get; private set; }
        public ReactiveCommand SelectAllCommand { get; private set; }
        public ReactiveCommand ResetSelectCommand { get; private set; }
        #endregion
        /// <summary>
        /// Starts true; UpdateLatest opens sections that change it to false while it sets
        /// SelectedLatest programmatically.
        /// </summary>
        public StateCondition<bool> EnableSelectedLatest = new StateCondition<bool>(true);
        #region field
        /// <summary>
        /// Owns every reactive property and command created here; disposed in Dispose.
        /// </summary>
        private readonly CompositeDisposable dispState = new CompositeDisposable();
        /// <summary>
        /// Holds only the preview-refresh subscriptions for the current selection; each selection
        /// handler clears it before adding new ones.
        /// </summary>
        private readonly CompositeDisposable dispProperty = new CompositeDisposable();
        private ObservableCollection<SearchImpl> searchImpls;
        private string selectedSearchImplName;
        private SearchImpl selectedSearchImpl;
        private IProjectManager project;
        #endregion
        /// <summary>
        /// Sets only the selected search name; reactive properties, commands and collections other
        /// than SearchImpls stay null until assigned.
        /// </summary>
        public AssignFootPrintViewModel()
        {
            selectedSearchImplName = StringTable.GetString(183761);
        }
        public AssignFootPrintViewModel(IProjectManager project)
        {
            // Replaces the shared static cache, so footprints cached by an earlier dialog instance
            // are dropped.
            CachedFootPrints = new Dictionary<Renrano.Data.QID.Path, Renrano.Data.PCB.FootPrint>();
            // Properties must exist before _create_command, because the command conditions are
            // built from them.
            _create_property();
            _create_command();
            this.project = project;
            // Fills SearchImpls first; LoadUI and _set_property look search sources up by name in
            // it.
            _load_view();
            // Restores the selected search source, columns and per-source UI state from the saved
            // cache.
            LoadUI();
            // Adds the rows before _subscribe, so filling Rows does not trigger
            // _event_changed_rows.
            _set_property(project);
            // Runs last; ReactiveProperty pushes its current value on subscribe, so each handler
            // sees the fully built state once.
            _subscribe();
        }
        /// <summary>
        /// Shows or hides the latest-version selector for the active footprint of the last selected
        /// group.
        /// </summary>
        public void UpdateLatest()
        {
            // Cleared first, so every early return below leaves the selector hidden.
            Latest_Visible.Value = false;
            if (!Parts.UseCcm2IO)
            {
                return;
            }
            // Only the last selected group counts; with no selection, LastOrDefault gives null and
            // the method returns.
            AssignedFootprintGroup assignedFootprintGroup = SelectedFootprintGroups.Value.LastOrDefault();
            AssignedFootprintInfo assignedFootprintInfo = assignedFootprintGroup?.ActiveFootprintInfo.Value;
            if (assignedFootprintInfo == null)
            {
                return;
            }
            string footprintPath = assignedFootprintInfo.FootprintPath.Value;
            Parts.Header.Spatials spatialFromPath = Parts.Header.Path2Spaitial(footprintPath);
            Renrano.Data.QID.QID id = footprintPath.PathToPath().ToQID();
            // Only two kinds of footprint source continue: a QdbMfr path, which must also exist in
            // the Ccm2 store, and a ccm path; any other kind returns with the selector hidden.
            switch (spatialFromPath)
            {
                case Parts.Header.Spatials.QdbMfr:
                    if (!Parts.Ccm2IO.Exists(footprintPath))
                    {
                        return;
                    }
                    break;
                case Parts.Header.Spatials.ccm:
                    break;
                default:
                    return;
            }
            // The approved-latest choice is enabled only when an approved latest exists for this
            // id.
            ApprovedLatest_IsEnable.Value = PartsCcm2IO.ExistApprovedLatest((string)id);
            if (ApprovedLatest_IsEnable.Value)
            {
                // Opening the section on EnableSelectedLatest brackets the programmatic change, so
                // it can be told apart from a user choice.
                using (EnableSelectedLatest.CreateSection_Change(false))
                {
                    // With an approved latest, the default-value setting picks between an empty
                    // Ccm2SelectedLatest and the named one built from the string table.
                    if (PartsCcm2IO.SelectedApprovedLatestDefaultValue)
                    {
                        SelectedLatest.Value = new Ccm2SelectedLatest();
                    }
                    else
                    {
                        SelectedLatest.Value = new Ccm2SelectedLatest(StringTable.GetString(184032));
                    }
                }
            }
            else
            {
                using (EnableSelectedLatest.CreateSection_Change(false))
                {
                    SelectedLatest.Value = new Ccm2SelectedLatest(StringTable.GetString(184032));
                }
            }
            // True when there is no approved latest, or when a latest being edited exists; for
            // example, an approved latest with no edited version gives false.
            Latest_IsEnable.Value = !ApprovedLatest_IsEnable.Value || PartsCcm2IO.ExistLatestBeingEdited((string)id);
            // Visibility is granted last, and only when unapproved objects may be used; the enable
            // flags above are still set when it stays hidden.
            if (PartsCcm2IO.AllowUseUnApprovedObject())
            {
                Latest_Visible.Value = true;
            }
        }

        /// <summary>
        /// Clone used as a memento: the search sources and the selected one are cleared on the
        /// copy, so the snapshot carries no live search state.
        /// </summary>
        public override Pair<MementoBase, string> CloneMemento()
        {
            Pair<AssignFootPrintViewModel, string> pair = this.CloneAndHash<AssignFootPrintViewModel>();
            Pair<AssignFootPrintViewModel, string> pair2 = pair;
            if (pair2 != null)
            {
                // Assigning null to the copy means its getter will create a new empty collection
                // on next read.
                pair.Type1.SearchImpls = null;
                pair.Type1.SelectedSearchImpl = null;
                return new Pair<MementoBase, string>(pair.Type1, pair.Type2);
            }
            return null;
        }
        /// <summary>
        /// Reacts to three property names after base handling; the names come from the string
        /// table, and any other name is ignored here.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);
            if (property_name == StringTable.GetString(184059))
            {
                // The named impl is looked up; if found, every impl is deselected and that one is
                // flagged, so this branch leaves exactly one impl selected. An unknown name
                // changes nothing.
                SearchImpl selectedSearchImpl_ = _get_search_impl(SelectedSearchImplName);
                if (selectedSearchImpl_ != null)
                {
                    foreach (SearchImpl search in SearchImpls)
                    {
                        search.IsSelected = false;
                    }
                    SelectedSearchImpl = selectedSearchImpl_;
                    SelectedSearchImpl.IsSelected = true;
                }
            }
            else if (property_name == StringTable.GetString(183554))
            {
                // Share and Ccm2 panels show only when that source was loaded and the selected
                // source's SubType supports it; the same rule is applied at startup in
                // _set_property.
                ShareVisible.Value = _get_search_impl(StringTable.GetString(183591)) != null && SearchImpl.UseShare(SelectedSearchImpl.SubType);
                Ccm2Visible.Value = _get_search_impl(StringTable.GetString(183585)) != null && SearchImpl.UseCcm2(SelectedSearchImpl.SubType);
            }
            else if (property_name == StringTable.GetString(183578))
            {
                // Mirrors the selected source's chosen object into SelectedSearchObject, which in
                // turn enables AssignCommand; null when no source is selected.
                SelectedSearchObject.Value = SelectedSearchImpl?.SelectedSearchObject;
            }
        }

        /// <summary>
        /// Saves only when the base returns a cache; each source writes under its own name plus a
        /// fixed suffix, so sources do not overwrite each other.
        /// </summary>
        public override Cache SaveUI()
        {
            Cache cache = base.SaveUI();
            if (cache != null)
            {
                foreach (SearchImpl search in SearchImpls)
                {
                    search.SaveUI_SearchImpl(cache, search.Name + StringTable.GetString(183610));
                }
                cache.SetMetaValue(StringTable.GetString(183608), SelectedSearchImplName);
                // Each column is stored as one formatted string; LoadUI splits these on commas and
                // keeps only two-part results, so key and text must format to exactly that.
                cache.SetMetaValues(StringTable.GetString(183619), Columns.Select((Column o) => String_.F(StringTable.GetString(183333), o.ColumnKey, o.ColumnText)));
                // Written to storage only after every entry is set.
                cache.Save();
            }
            return cache;
        }
        /// <summary>
        /// Restores in order: selected source, columns, then per-source state; a null cache from
        /// the base skips all of it and the cache is returned as is.
        /// </summary>
        public override Cache LoadUI()
        {
            Cache cache = base.LoadUI();
            if (cache != null)
            {
                SelectedSearchImplName = cache.GetMetaValue(StringTable.GetString(183643));
                SelectedSearchImpl = _get_search_impl(SelectedSearchImplName);
                // A saved name that no longer matches a loaded source falls back to the first
                // source, and the name is updated to match.
                if (SelectedSearchImpl == null)
                {
                    SelectedSearchImpl = SearchImpls.FirstOrDefault();
                    SelectedSearchImplName = SelectedSearchImpl.Name;
                }
                // Entries that do not split into exactly two parts are skipped; for example
                // "Value,Val" gives key "Value" and text "Val".
                foreach (string[] item in from o in cache.GetMetaValues(StringTable.GetString(183650)).Tap()
                                        let array = o.Split(new char[1]
                                        {
                                            ','
                                        })
                                        where array.Length == 2
                                        select array)
                {
                    string text = item[0];
                    string text2 = item[1];
                    // A key already in Columns is not added again, so duplicate saved entries
                    // collapse to the first.
                    if (!Columns.Any((Column column) => column.ColumnKey.Equals(new ColumnKey(text))))
                    {
                        Columns.Add(new Column(text, text2));
                    }
                }
                // With no usable saved columns, the two defaults (component file name and value)
                // are used.
                if (!Columns.Any())
                {
                    _set_default_columns();
                }
                // Sources read back under the same name-plus-suffix scheme they were saved with.
                foreach (SearchImpl item2 in SearchImpls)
                {
                    item2.LoadUI_SearchImpl(cache, item2.Name + StringTable.GetString(183674));
                }
            }
            return cache;
        }
        /// <summary>
        /// Disposes the search sources, then every property and command in dispState, then the
        /// base.
        /// </summary>
        protected override void Dispose()
        {
            ObservableCollection<SearchImpl> disposable = searchImpls;
            disposable.SafeDispose(true);
            dispState.SafeDispose(false);
            base.Dispose();
        }

        private void _create_property()
        {
            Columns = new ReactiveCollection<Column>().AddTo(dispState);
            Rows = new ReactiveCollection<LibraryItem>().AddTo(dispState);
            FilteredRows = new ReactiveCollection<LibraryItem>().AddTo(dispState);
            VisibleRows = new ReactiveProperty<LibraryItem[]>(new LibraryItem[0]).AddTo(dispState);
            SelectedListItem = new ReactiveProperty<LibraryItem>().AddTo(dispState);
            SelectedListItems = new ReactiveProperty<LibraryItem[]>(new LibraryItem[0]).AddTo(dispState);
            SelectedFootprintGroup = new ReactiveProperty<AssignedFootprintGroup>().AddTo(dispState);
            SelectedFootprintGroups = new ReactiveProperty<AssignedFootprintGroup[]>(new AssignedFootprintGroup[0]).AddTo(dispState);
            IsMultiSelectMode = new ReactiveProperty<bool>().AddTo(dispState);
            FilterToNoAssignOnly = new ReactiveProperty<bool>().AddTo(dispState);
            QdbLocalVisible = new ReactiveProperty<bool>().AddTo(dispState);
            QdbMasterVisible = new ReactiveProperty<bool>().AddTo(dispState);
            ShareVisible = new ReactiveProperty<bool>().AddTo(dispState);
            Ccm2Visible = new ReactiveProperty<bool>().AddTo(dispState);
            SelectedSearchObject = new ReactiveProperty<ObjectImpl>().AddTo(dispState);
            // SelectedLatest starts with a named Ccm2SelectedLatest rather than null, so
            // subscribers never get a null value.
            SelectedLatest = new ReactiveProperty<Ccm2SelectedLatest>(new Ccm2SelectedLatest(StringTable.GetString(183672))).AddTo(dispState);
            Latest_Visible = new ReactiveProperty<bool>(initialValue: false).AddTo(dispState);
            ApprovedLatest_IsEnable = new ReactiveProperty<bool>(initialValue: false).AddTo(dispState);
            Latest_IsEnable = new ReactiveProperty<bool>(initialValue: false).AddTo(dispState);
        }
        /// <summary>
        /// Commands with conditions are enabled only while their condition is true; the others are
        /// always executable.
        /// </summary>
        private void _create_command()
        {
            // Assign needs at least one selected footprint group and a chosen search object; a
            // null group array also counts as disabled.
            ReactiveCommand assignCommand = SelectedFootprintGroups.CombineLatest(SelectedSearchObject, (AssignedFootprintGroup[] footprints, ObjectImpl search_obj) => footprints?.Any() == true && search_obj != null).ToReactiveCommand().AddTo(dispState);
            // UnAssign is enabled when any selected group has an active footprint; the property
            // starts as an empty array, which gives false.
            ReactiveCommand unAssignCommand = SelectedFootprintGroups.Select((AssignedFootprintGroup[] items) => items.Any((AssignedFootprintGroup item) => item.ActiveFootprintInfo.Value != null)).ToReactiveCommand().AddTo(dispState);
            // Both bottom-footprint commands share the same condition: at least one selected list
            // item.
            ReactiveCommand setUseBottomFootprintCommand = SelectedListItems.Select((LibraryItem[] items) => items != null && items.Any()).ToReactiveCommand().AddTo(dispState);
            ReactiveCommand setUnUseBottomFootprintCommand = SelectedListItems.Select((LibraryItem[] items) => items != null && items.Any()).ToReactiveCommand().AddTo(dispState);
            ChangeColumCommand = new ReactiveCommand().AddTo(dispState);
            // Pan needs a single selected item; Import and Export need at least one visible row.
            PanCommand = SelectedListItem.Select((LibraryItem item) => item != null).ToReactiveCommand().AddTo(dispState);
            ImportCommand = VisibleRows.Select((LibraryItem[] row) => row.Any()).ToReactiveCommand().AddTo(dispState);
            ExportCommand = VisibleRows.Select((LibraryItem[] row) => row.Any()).ToReactiveCommand().AddTo(dispState);
            OKCommand = new ReactiveCommand().AddTo(dispState);
            CancelCommand = new ReactiveCommand().AddTo(dispState);
            NotifyPropertyChangedCommand = new ReactiveCommand().AddTo(dispState);
            RefreshPreviewCommand = new ReactiveCommand().AddTo(dispState);
            SelectAllCommand = new ReactiveCommand().AddTo(dispState);
            ResetSelectCommand = new ReactiveCommand().AddTo(dispState);
            AssignCommand = assignCommand;
            UnAssignCommand = unAssignCommand;
            SetUseBottomFootprintCommand = setUseBottomFootprintCommand;
            SetUnUseBottomFootprintCommand = setUnUseBottomFootprintCommand;
        }
        /// <summary>
        /// Builds one LibraryItem per project library inside a Parts cache-and-shared section, then
        /// sorts, seeds the filter, and sets the panel visibility flags.
        /// </summary>
        private void _set_property(IProjectManager project)
        {
            using (Renrano.Data.IO.Parts.CreateSection_CacheAndShared())
            {
                LibraryItem[] array = (from lib in project.Libraries
                                       select new LibraryItem(lib)).ToArray();
                LibraryItem[] array2 = array;
                foreach (LibraryItem row in array2)
                {
                    Rows.Add(row);
                }
            }
            // Sorted by reference with ReferenceComparer, and the order is then copied into
            // FilteredRows and VisibleRows.
            Rows.Sort((LibraryItem x, LibraryItem y) => ReferenceComparer.Instance.Compare(x.Reference.Value, y.Reference.Value));
            FilteredRows.AddRange(Rows);
            // Snapshot of Rows; later filtering does not replace this array.
            VisibleRows.Value = Rows.ToArray();
            // Each panel flag is true only when a source with that name was loaded by _load_view.
            QdbLocalVisible.Value = _get_search_impl(StringTable.GetString(183667)) != null;
            QdbMasterVisible.Value = _get_search_impl(StringTable.GetString(183693)) != null;
            ShareVisible.Value = _get_search_impl(StringTable.GetString(183684)) != null && SearchImpl.UseShare(SelectedSearchImpl.SubType);
            Ccm2Visible.Value = _get_search_impl(StringTable.GetString(183710)) != null && SearchImpl.UseCcm2(SelectedSearchImpl.SubType);
        }
        private void _subscribe()
        {
            _subscribe_propetry_changed();
            _subscribe_command();
        }
        /// <summary>
        /// Wires every property change to its handler; several handlers are empty and exist only as
        /// subscription targets.
        /// </summary>
        private void _subscribe_propetry_changed()
        {
            // Column changes have no effect here; columns are read directly when saving, exporting
            // and building records.
            Columns.CollectionChangedAsObservable().Subscribe(_event_changed_columns);
            Rows.CollectionChangedAsObservable().Subscribe(_event_changed_rows);
            VisibleRows.Subscribe(_event_changed_visible_rows);
            SelectedListItem.Subscribe(_event_changed_selected_list_item);
            SelectedListItems.Subscribe(_event_changed_selected_list_items);
            SelectedFootprintGroup.Subscribe(_event_changed_selected_footprint);
            SelectedFootprintGroups.Subscribe(_event_changed_selected_footprints);
            QdbLocalVisible.Subscribe(_event_changed_local_visible);
            QdbMasterVisible.Subscribe(_event_changed_master_visible);
            ShareVisible.Subscribe(_event_changed_share_visible);
            Ccm2Visible.Subscribe(_event_changed_ccm_visible);
            SelectedSearchObject.Subscribe(_event_changed_selected_search_object);
            SelectedLatest.Subscribe(_event_changed_selected_latest);
            Latest_Visible.Subscribe(_event_changed_latest_visible);
            ApprovedLatest_IsEnable.Subscribe(_event_changed_approved_latest_is_enable);
            Latest_IsEnable.Subscribe(_event_changed_latest_is_enable);
            // Subscribes to the rows present now; _event_changed_rows calls it again whenever Rows
            // changes.
            _subscribe_to_library_item_property_changes();
            IsMultiSelectMode.Subscribe(_event_changed_is_multi_select_mode);
            FilterToNoAssignOnly.Subscribe(_event_changed_filter_unassign_parts);
        }
        private void _subscribe_command()
        {
            AssignCommand.Subscribe(_event_assign_footprint);
            UnAssignCommand.Subscribe(_event_unassign_footprint);
            SetUseBottomFootprintCommand.Subscribe(_event_set_use_bottom_footprint);
            SetUnUseBottomFootprintCommand.Subscribe(_event_set_unuse_bottom_footprint);
            ChangeColumCommand.Subscribe(_event_change_column);
            PanCommand.Subscribe(_event_pan);
            ImportCommand.Subscribe(_event_import);
            ExportCommand.Subscribe(_event_export);
            OKCommand.Subscribe(_event_ok);
            CancelCommand.Subscribe(_event_cancel);
            NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
            SelectAllCommand.Subscribe(_event_select_all);
            ResetSelectCommand.Subscribe(_event_reset_select);
        }
        /// <summary>
        /// For each row, forwards changes on both footprint sides and the bottom-use flag to
        /// NotifyPropertyChangedCommand: the side objects themselves, their footprint lists, list
        /// contents and active entries.
        /// </summary>
        private void _subscribe_to_library_item_property_changes()
        {
            foreach (LibraryItem row in Rows)
            {
                // These subscribe to the objects current at this moment; if a side's value is
                // later replaced, the inner subscriptions stay on the earlier object.
                row.TopFootprints.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.TopFootprints.Value.Footprints.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                // Collection changes cover adds and removes, which the property subscription above
                // does not report.
                row.TopFootprints.Value.Footprints.Value.CollectionChangedAsObservable().Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.TopFootprints.Value.ActiveFootprintInfo.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.BottomFootprints.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.BottomFootprints.Value.Footprints.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.BottomFootprints.Value.Footprints.Value.CollectionChangedAsObservable().Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.BottomFootprints.Value.ActiveFootprintInfo.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
                row.UseBottomFootprint.Subscribe(delegate
                {
                    NotifyPropertyChangedCommand.Execute();
                });
            }
        }
        private void _event_changed_columns(NotifyCollectionChangedEventArgs args)
        {
        }
        /// <summary>
        /// Re-subscribes the rows and re-applies the filter; exceptions are shown to the user
        /// instead of escaping the event.
        /// </summary>
        private void _event_changed_rows(NotifyCollectionChangedEventArgs args)
        {
            try
            {
                _subscribe_to_library_item_property_changes();
                _filter_rows();
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        private void _event_changed_visible_rows(LibraryItem[] libraries)
        {
        }
        /// <summary>
        /// Rebuilds preview-refresh subscriptions for the current list item and footprint group;
        /// each one runs RefreshPreviewCommand on change.
        /// </summary>
        private void _event_changed_selected_list_item(LibraryItem selected_item)
        {
            try
            {
                // Clearing first ends the previous selection's subscriptions, so only one set is
                // live at a time.
                dispProperty.Clear();
                LibraryItem value = SelectedListItem.Value;
                // The bottom-use flag changes which side is previewed, so it also triggers a
                // refresh.
                if (value != null)
                {
                    (from _ in value.UseBottomFootprint
                     select _).Subscribe(delegate
                    {
                        RefreshPreviewCommand.Execute();
                    }).AddTo(dispProperty);
                }
                AssignedFootprintGroup value2 = SelectedFootprintGroup.Value;
                if (value2 != null)
                {
                    (from _ in value2.ActiveFootprintInfo
                     select _).Subscribe(delegate
                    {
                        RefreshPreviewCommand.Execute();
                    }).AddTo(dispProperty);
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        private void _event_changed_selected_list_items(LibraryItem[] selected_items)
        {
        }
        /// <summary>
        /// Same rebuild as the list-item handler, but uses the group passed in; both handlers share
        /// dispProperty, so whichever runs last sets the live subscriptions.
        /// </summary>
        private void _event_changed_selected_footprint(AssignedFootprintGroup footprint)
        {
            try
            {
                dispProperty.Clear();
                LibraryItem value = SelectedListItem.Value;
                if (value != null)
                {
                    (from _ in value.UseBottomFootprint
                     select _).Subscribe(delegate
                    {
                        RefreshPreviewCommand.Execute();
                    }).AddTo(dispProperty);
                }
                if (footprint != null)
                {
                    (from _ in footprint.ActiveFootprintInfo
                     select _).Subscribe(delegate
                    {
                        RefreshPreviewCommand.Execute();
                    }).AddTo(dispProperty);
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        private void _event_changed_selected_footprints(AssignedFootprintGroup[] footprints)
        {
        }
        private void _event_changed_selected_cell_header(string cell_header)
        {
        }
        private void _event_changed_local_visible(bool local_visible)
        {
        }
        private void _event_changed_master_visible(bool master_visible)
        {
        }
        private void _event_changed_share_visible(bool share_visible)
        {
        }
        private void _event_changed_ccm_visible(bool ccm_visible)
        {
        }
        private void _event_changed_selected_search_object(ObjectImpl search_object)
        {
        }
        private void _event_changed_selected_latest(Ccm2SelectedLatest selected_latest)
        {
        }
        private void _event_changed_latest_visible(bool latest_visible)
        {
        }
        private void _event_changed_approved_latest_is_enable(bool approved_latest_is_enable)
        {
        }
        private void _event_changed_latest_is_enable(bool latest_is_enable)
        {
        }
        private void _event_changed_is_multi_select_mode(bool is_multi_select_mode)
        {
        }
        /// <summary>
        /// Re-runs the filter when the unassigned-only option is toggled.
        /// </summary>
        private void _event_changed_filter_unassign_parts(bool filter_unassign_part)
        {
            try
            {
                _filter_rows();
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Adds the chosen search object as a footprint to each selected group, or reactivates a
        /// matching existing entry instead of adding a duplicate.
        /// </summary>
        private void _event_assign_footprint()
        {
            try
            {
                // Both must be set; the command condition normally ensures this, but Execute can
                // still be called directly.
                if (SelectedFootprintGroups.Value == null || SelectedSearchObject.Value == null)
                {
                    return;
                }
                ObjectImpl objectImpl = SelectedSearchObject.Value;
                string path = objectImpl.Path;
                // A true result means the user stopped on a conflict for this path, so nothing is
                // assigned.
                if (Parts.IfConflictFoundAndConfirm(path, false, false))
                {
                    return;
                }
                Renrano.Data.PCB.FootPrint footPrint = null;
                AssignedFootprintGroup[] array = SelectedFootprintGroups.Value;
                for (int i = 0; i < array.Length; i++)
                {
                    AssignedFootprintGroup assignedFootprintGroup = array[i];
                    // The body is loaded under a use-latest section, so the loaded footprint's
                    // path can differ from the search object's path.
                    using (Renrano.Data.IO.PartsCcm2IO.CreateSectionUseLatest())
                    {
                        footPrint = Parts.LoadPcbBodyToPreview(path) as Renrano.Data.PCB.FootPrint;
                    }
                    // From here on, path is the loaded footprint's path; the object's own path
                    // stays in objectImpl.Path.
                    if (footPrint != null)
                    {
                        path = footPrint.Path;
                    }
                    bool flag = false;
                    bool flag2 = false;
                    AssignedFootprintInfo staleFootprintInfo = null;
                    // Example: object path A loads as A2. An entry whose cached body is A2 is
                    // activated and nothing is added; an entry with body A is marked stale.
                    foreach (AssignedFootprintInfo item in assignedFootprintGroup)
                    {
                        Renrano.Data.PCB.FootPrint footPrint2 = item.CachedBody();
                        if (footPrint2 != null)
                        {
                            if (footPrint2.Path == path)
                            {
                                assignedFootprintGroup.ActiveFootprintInfo.Value = item;
                                flag = true;
                            }
                            else if (footPrint2.Path == objectImpl.Path)
                            {
                                flag2 = true;
                                staleFootprintInfo = item;
                            }
                        }
                    }
                    // A match on the resolved path means the group already has this footprint.
                    if (flag)
                    {
                        continue;
                    }
                    if (flag2)
                    {
                        // The entry matched by flag2 is removed.
                        assignedFootprintGroup.Footprints.Value.Remove(staleFootprintInfo);
                    }
                    // A failed load falls back to an entry built from the search object itself.
                    AssignedFootprintInfo item2 = null;
                    if (footPrint == null)
                    {
                        item2 = new AssignedFootprintInfo(objectImpl);
                    }
                    else
                    {
                        item2 = new AssignedFootprintInfo(footPrint);
                    }
                    assignedFootprintGroup.Footprints.Value.Add(item2);
                    // Deferred at Render priority, so the new entry is activated after the
                    // collection change has been processed.
                    Application.Current.Dispatcher.BeginInvoke((Action)delegate
                    {
                        assignedFootprintGroup.ActiveFootprintInfo.Value = assignedFootprintGroup.Footprints.Value.LastOrDefault();
                        // A new array with the same groups is assigned so SelectedFootprintGroups
                        // reports a change and dependents such as UnAssignCommand re-evaluate.
                        SelectedFootprintGroups.Value = SelectedFootprintGroups.Value.ToArray();
                    }, DispatcherPriority.Render);
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Removes the active footprint from each selected group and makes the first remaining
        /// entry active, or none if the group is now empty.
        /// </summary>
        private void _event_unassign_footprint()
        {
            try
            {
                // Nothing is selected, so there is nothing to remove.
                if (!SelectedFootprintGroups.Value.Any())
                {
                    return;
                }
                Dictionary<AssignedFootprintGroup, AssignedFootprintInfo> footprintGroupsToUpdate = new Dictionary<AssignedFootprintGroup, AssignedFootprintInfo>();
                foreach (AssignedFootprintGroup footprintGroup in SelectedFootprintGroups.Value)
                {
                    AssignedFootprintInfo activeFootprintInfo = footprintGroup.ActiveFootprintInfo.Value;
                    // Only groups where the removal succeeded get a new active entry; groups with
                    // no active entry are left as they are.
                    if (activeFootprintInfo != null && footprintGroup.Footprints.Value.Remove(activeFootprintInfo))
                    {
                        // Example: entries [X, Y, Z] with Y active; Y is removed and X becomes the
                        // new active entry.
                        footprintGroupsToUpdate[footprintGroup] = footprintGroup.Footprints.Value.FirstOrDefault();
                    }
                }
                // New active entries are applied later at Render priority, then the selection
                // array is replaced so dependents re-evaluate.
                Application.Current.Dispatcher.BeginInvoke((Action)delegate
                {
                    foreach (KeyValuePair<AssignedFootprintGroup, AssignedFootprintInfo> item in footprintGroupsToUpdate)
                    {
                        item.Key.ActiveFootprintInfo.Value = item.Value;
                    }
                    SelectedFootprintGroups.Value = SelectedFootprintGroups.Value.ToArray();
                }, DispatcherPriority.Render);
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Sets the bottom-use flag on every selected list item, then asks for the selection to be
        /// reset.
        /// </summary>
        private void _event_set_use_bottom_footprint()
        {
            try
            {
                LibraryItem[] value = SelectedListItems.Value;
                foreach (LibraryItem libraryItem in value)
                {
                    libraryItem.UseBottomFootprint.Value = true;
                }
                // Runs after all flags are set; the handler bound to it is empty here.
                ResetSelectCommand.Execute();
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Mirror of the handler above, clearing the flag instead.
        /// </summary>
        private void _event_set_unuse_bottom_footprint()
        {
            try
            {
                LibraryItem[] value = SelectedListItems.Value;
                foreach (LibraryItem libraryItem in value)
                {
                    libraryItem.UseBottomFootprint.Value = false;
                }
                ResetSelectCommand.Execute();
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Opens the attribute dialog with the current column keys and both default sets; only an
        /// explicit OK result replaces the columns.
        /// </summary>
        private void _event_change_column()
        {
            try
            {
                using (DisplayAttributeSettingDialog dialog = new DisplayAttributeSettingDialog(Columns.Select((Column o) => o.ColumnKey.Key), new DisplayAttributeSettingDialogViewModel.DialogOption(DefaultDisplayAttributes, DefaultAvailableDisplayAttributes)))
                {
                    bool? flag = dialog.ShowDialog();
                    // A false or null result from ShowDialog keeps the existing columns.
                    if (flag == true)
                    {
                        Columns.Clear();
                        // Each returned attribute becomes a column whose text is its view name
                        // from DefinitionedAttribute.ToViewName.
                        Columns.AddRange(dialog.Attributes.Select((string attr) => new Column(attr, _convert_attribute_view_name(attr))).ToArray());
                    }
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Pans the project view to the selected library's symbol, using the first match found
        /// across all sheets.
        /// </summary>
        private void _event_pan()
        {
            try
            {
                LibraryItem value = SelectedListItem.Value;
                if (value == null)
                {
                    return;
                }
                // With no symbol for this library instance, nothing happens.
                Pair<IDataCoreInfo, Renrano.Data.Symbol> pair = project.GetSymbolsFromAllSheets(value.GetLibraryInstanceId()).FirstOrDefault();
                if (pair == null)
                {
                    return;
                }
                new PanCommand(project).Excecute(new PanInfomationProvider(pair.Type1, pair.Type2.ID, true));
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Imports assignments from FootprintAssignmentImporter; on success the results are applied
        /// and any messages are listed, and on failure only the error list is shown.
        /// </summary>
        private void _event_import()
        {
            try
            {
                if (new FootprintAssignmentImporter(project).Import(out List<FootprintAssignmentImporter.ComponentResult> results, out List<FootprintAssignmentImporter.ImportMessage> error_messages))
                {
                    _assign_batch_footprint(results);
                    // Messages are shown only when the importer returns a list; a null list shows
                    // nothing.
                    if (error_messages != null)
                    {
                        _show_assign_batch_footprint_success_message(error_messages);
                    }
                }
                else if (error_messages != null)
                {
                    _show_assign_batch_footprint_fail_message(error_messages);
                }
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        /// <summary>
        /// Exports one record per visible row, with a header for each column's text except the
        /// component file name column.
        /// </summary>
        private void _event_export()
        {
            try
            {
                string[] headers = (from column in Columns
                                    where !column.ColumnKey.Equals(new ColumnKey(DefinitionedAttribute.ComponentFileName.ToString()))
                                    select column.ColumnText).ToArray();
                // The record sequence is lazy, so rows and columns are read while the importer
                // enumerates it.
                new FootprintAssignmentImporter(project).Export(_make_csvrecord_of_current_tree_view_item(), headers);
            }
            catch (Exception e)
            {
                e.Trap_ShowMessage();
            }
        }
        private void _event_ok()
        {
        }
        private void _event_cancel()
        {
        }
        private void _event_notify_property_changed()
        {
        }
        private void _event_select_all()
        {
        }
        private void _event_reset_select()
        {
        }
        /// <summary>
        /// Fallback columns when none were restored: component file name, then value.
        /// </summary>
        private void _set_default_columns()
        {
            Columns.Add(new Column((DefinitionedAttribute.ComponentFileName).ToString(), DefinitionedAttribute.ComponentFileName.ViewName));
            Columns.Add(new Column((DefinitionedAttribute.Value).ToString(), DefinitionedAttribute.Value.ViewName));
        }
        private string _convert_attribute_view_name(string name)
        {
            return DefinitionedAttribute.ToViewName(name);
        }
        /// <summary>
        /// Rebuilds FilteredRows from Rows; VisibleRows is not touched.
        /// </summary>
        private void _filter_rows()
        {
            FilteredRows.Clear();
            if (FilterToNoAssignOnly.Value)
            {
                // Only rows where IsNoAssign returns true are kept while the option is on.
                FilteredRows.AddRange(Rows.Where((LibraryItem row) => row.IsNoAssign()));
            }
            else
            {
                FilteredRows.AddRange(Rows);
            }
        }
        /// <summary>
        /// Linear search by exact, case-sensitive name; the first match wins and a missing name
        /// gives null.
        /// </summary>
        private SearchImpl _get_search_impl(string name)
        {
            foreach (SearchImpl searchImpl in SearchImpls)
            {
                if (searchImpl.Name == name)
                {
                    return searchImpl;
                }
            }
            return null;
        }
        /// <summary>
        /// Builds the search sources in a fixed order (local, master, Ccm2, share), each added only
        /// when its IO is enabled, then activates every one that was added.
        /// </summary>
        private void _load_view()
        {
            try
            {
                // This instance always exists; even when the local IO is off, the later sources
                // copy their SubType and type fields from it.
                SearchImpl searchImpl = new SearchImpl();
                Parts.Header_objs header = new Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.Catalog, Renrano.Data.IO.Parts.Header.SubTypes.PCB);
                // Local and master sources list PCB and Composite types; the Ccm2 and share
                // sources list PCB only.
                if (Renrano.Data.IO.Parts.UseQdbLocalIO)
                {
                    searchImpl.IO = Renrano.Data.IO.Parts.QdbLocalIO;
                    SearchImpl.LoadImpl(searchImpl, header);
                    searchImpl.SearchTypes.Clear();
                    searchImpl.SearchTypes.Add(Renrano.Data.IO.Parts.Header.SubTypes.PCB.ToString());
                    searchImpl.SearchTypes.Add(Renrano.Data.IO.Parts.Header.SubTypes.Composite.ToString());
                    searchImpl.SelectedSearchType = searchImpl.SearchTypes.FirstOrDefault();
                    searchImpl.SetParent(this);
                    SearchImpls.Add(searchImpl);
                }
                // Each optional source has its own try: a failure is logged and that source is
                // skipped, while the others still load.
                if (Renrano.Data.IO.Parts.UseQdbMasterIO)
                {
                    try
                    {
                        // Settings are copied from the first instance before the master data is
                        // loaded.
                        SearchImpl search = new SearchImpl
                        {
                            SubType = searchImpl.SubType,
                            CurrentDocumentType = searchImpl.CurrentDocumentType,
                            VisibleSearchType = searchImpl.VisibleSearchType
                        };
                        SearchImpl.LoadImpl_master(search, header, false);
                        search.SearchTypes.Clear();
                        search.SearchTypes.Add(Renrano.Data.IO.Parts.Header.SubTypes.PCB.ToString());
                        search.SearchTypes.Add(Renrano.Data.IO.Parts.Header.SubTypes.Composite.ToString());
                        // The selected type is taken from this search's own list, which holds PCB
                        // first.
                        search.SelectedSearchType = search.SearchTypes.FirstOrDefault();
                        search.SetParent(this);
                        SearchImpls.Add(search);
                    }
                    catch (Exception e)
                    {
                        Logger.Default.Out(StringTable.GetString(183707));
                        Logger.Default.Out(e.ToString());
                    }
                }
                // The Ccm2 source is added only when its IO is enabled; after loading, its type
                // list is cut to PCB.
                if (Renrano.Data.IO.Parts.UseCcm2IO)
                {
                    try
                    {
                        SearchImpl search2 = new SearchImpl
                        {
                            SubType = searchImpl.SubType,
                            CurrentDocumentType = searchImpl.CurrentDocumentType,
                            VisibleSearchType = searchImpl.VisibleSearchType
                        };
                        SearchImpl.LoadImpl_ccm2(search2, header);
                        search2.SearchTypes.Clear();
                        search2.SearchTypes.Add(Renrano.Data.IO.Parts.Header.SubTypes.PCB.ToString());
                        search2.SelectedSearchType = search2.SearchTypes.FirstOrDefault();
                        search2.SetParent(this);
                        SearchImpls.Add(search2);
                    }
                    catch (Exception e2)
                    {
                        Logger.Default.Out(StringTable.GetString(183718));
                        Logger.Default.Out(e2.ToString());
                    }
                }
                // The share source is loaded with the header's SubType.
                if (Renrano.Data.IO.Parts.UseShareIO)
                {
                    try
                    {
                        SearchImpl search3 = new SearchImpl
                        {
                            SubType = searchImpl.SubType,
                            CurrentDocumentType = searchImpl.CurrentDocumentType,
                            VisibleSearchType = searchImpl.VisibleSearchType
                        };
                        SearchImpl.LoadImpl_share(search3, ((Renrano.Data.IO.Parts.Header)header).SubType);
                        search3.SearchTypes.Clear();
                        search3.SearchTypes.Add(Renrano.Data.IO.Parts.Header.SubTypes.PCB.ToString());
                        search3.SelectedSearchType = search3.SearchTypes.FirstOrDefault();
                        search3.SetParent(this);
                        SearchImpls.Add(search3);
                    }
                    catch (Exception e3)
                    {
                        Logger.Default.Out(StringTable.GetString(183735));
                        Logger.Default.Out(e3.ToString());
                    }
                }
                // The selected source ends up as the first one added, or null when none were
                // added.
                SelectedSearchImplName = StringTable.GetString(183749);
                SelectedSearchImpl = SearchImpls.FirstOrDefault();
            }
            catch
            {
            }
            // Runs outside the try, so every source added before an exception is still activated.
            foreach (SearchImpl search4 in SearchImpls)
            {
                search4.ActivateSearch();
            }
        }
        /// <summary>
        /// Applies imported assignments to visible rows by reference, replacing both sides'
        /// footprints and active entries.
        /// </summary>
        private void _assign_batch_footprint(IEnumerable<FootprintAssignmentImporter.ComponentResult> results)
        {
            // Results are grouped by reference and the last one wins; for example, two results for
            // R1 means only the second is applied.
            Dictionary<string, FootprintAssignmentImporter.ComponentResult> map = results.GroupBy((FootprintAssignmentImporter.ComponentResult result) => result.Reference).ToDictionary((IGrouping<string, FootprintAssignmentImporter.ComponentResult> group) => group.Key, (IGrouping<string, FootprintAssignmentImporter.ComponentResult> group) => group.Last());
            // Every row update runs inside a single CreateSection_Breathes section.
            using (CreateSection_Breathes())
            {
                LibraryItem[] visibleRows = VisibleRows.Value;
                foreach (LibraryItem visible_row in visibleRows)
                {
                    // Rows whose reference has no result (null) are left unchanged.
                    FootprintAssignmentImporter.ComponentResult result2 = map.At(visible_row.Reference.Value);
                    if (result2 != null)
                    {
                        // Both sides are cleared before assigning, so an import replaces the
                        // previous assignment instead of merging with it.
                        visible_row.TopFootprints.Value.ClearAssign();
                        visible_row.BottomFootprints.Value.ClearAssign();
                        foreach (FootprintAssignmentImporter.FootprintEntry footPrintsOnTop in result2.TopFootprints)
                        {
                            AssignedFootprintInfo footprint = new AssignedFootprintInfo(footPrintsOnTop.FootPrint);
                            visible_row.TopFootprints.Value.AssignFootprint(footprint);
                        }
                        foreach (FootprintAssignmentImporter.FootprintEntry footPrintsOnBottom in result2.BottomFootprints)
                        {
                            AssignedFootprintInfo footprint2 = new AssignedFootprintInfo(footPrintsOnBottom.FootPrint);
                            visible_row.BottomFootprints.Value.AssignFootprint(footprint2);
                        }
                        // A missing active entry passes a null path to SetActiveFootprint.
                        visible_row.TopFootprints.Value.SetActiveFootprint(result2.TopActiveFootprint?.FootPrint.Path);
                        visible_row.BottomFootprints.Value.SetActiveFootprint(result2.BottomActiveFootprint?.FootPrint.Path);
                    }
                }
            }
        }
        /// <summary>
        /// Lists per-component import messages after a successful import, in three columns: target,
        /// result text and message.
        /// </summary>
        private void _show_assign_batch_footprint_success_message(IEnumerable<FootprintAssignmentImporter.ImportMessage> messages)
        {
            using (MessageListDialog dialog = new MessageListDialog(Renrano.Utility.Dialog.MessageListDialog.ButtonType.OK, MessageCaptionType.Information)
            {
                TopMessage = Renrano_.Message(LM.Message.AssignFootprintImportSucceeded)
            })
            {
                dialog.ResetColumns();
                dialog.AddColumn(Renrano_.Message(LM.String.Target), 70.0);
                dialog.AddColumn(Renrano_.Message(LM.String.Result), 70.0);
                dialog.AddColumn(LM.GetResource(StringTable.GetString(183775)), 356.0);
                // Each row's icon and result text come from the two mapping methods below, which
                // both switch on the message kind.
                foreach (FootprintAssignmentImporter.ImportMessage message in messages)
                {
                    dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs
                    {
                        CaptionType = _assign_batch_footprint_results_to_caption_type(message.result),
                        Messages = new string[3]
                        {
                        message.Target,
                        _assign_batch_footprint_results_to_string(message.result),
                        message.Message
                        }
                    });
                }
                dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Lists the import errors with their line numbers; every row uses the error caption.
        /// </summary>
        private void _show_assign_batch_footprint_fail_message(IEnumerable<FootprintAssignmentImporter.ImportMessage> messages)
        {
            using (MessageListDialog dialog = new MessageListDialog(Renrano.Utility.Dialog.MessageListDialog.ButtonType.OK, MessageCaptionType.Error)
            {
                TopMessage = Renrano_.Message(LM.Message.AssignFootprintImportFailed)
            })
            {
                dialog.ResetColumns();
                dialog.AddColumn(Renrano_.Message(LM.String.LineNumber), 70.0);
                dialog.AddColumn(LM.GetResource(StringTable.GetString(183766)), 428.0);
                foreach (FootprintAssignmentImporter.ImportMessage message in messages)
                {
                    dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs
                    {
                        CaptionType = MessageCaptionType.Error,
                        Messages = new string[2]
                        {
                        message.ErrorLineNumber.ToString(),
                        message.Message
                        }
                    });
                }
                dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Warning maps to the overwritten text, Error to the invalid text, and any other kind to
        /// the failed text.
        /// </summary>
        private string _assign_batch_footprint_results_to_string(FootprintAssignmentImporter.ImportMessage.ImportMessageKind result)
        {
            switch (result)
            {
                case FootprintAssignmentImporter.ImportMessage.ImportMessageKind.Warning:
                    return Renrano_.Message(LM.String.Overwrited);
                case FootprintAssignmentImporter.ImportMessage.ImportMessageKind.Error:
                    return Renrano_.Message(LM.String.Invalid);
                default:
                    return Renrano_.Message(LM.String.Failed);
            }
        }
        /// <summary>
        /// Captions are one step milder than the kind: Warning shows as information, Error as a
        /// warning, and any other kind as an error.
        /// </summary>
        private MessageCaptionType _assign_batch_footprint_results_to_caption_type(FootprintAssignmentImporter.ImportMessage.ImportMessageKind result)
        {
            switch (result)
            {
                case FootprintAssignmentImporter.ImportMessage.ImportMessageKind.Warning:
                    return MessageCaptionType.Information;
                case FootprintAssignmentImporter.ImportMessage.ImportMessageKind.Error:
                    return MessageCaptionType.Warning;
                default:
                    return MessageCaptionType.Error;
            }
        }
        /// <summary>
        /// Lazy iterator that reads VisibleRows and Columns when enumeration starts, building one
        /// record per row.
        /// </summary>
        private IEnumerable<FootprintAssignmentImporter.ComponentRecord> _make_csvrecord_of_current_tree_view_item()
        {
            LibraryItem[] visibleRows = VisibleRows.Value;
            foreach (LibraryItem row in visibleRows)
            {
                FootprintAssignmentImporter.ComponentRecord record = new FootprintAssignmentImporter.ComponentRecord
                {
                    Reference = row.Reference.Value,
                    PartsName = row.LibraryName,
                    TopFootprintsName = new List<string>(),
                    BottomFootprintsName = new List<string>(),
                    Attributes = Columns.ToDictionary((Column column) => column.ColumnText, (Column column) => row.GetAttributeValue(column.ColumnKey))
                };
                // A missing active path becomes an empty string, so the ID comparison below still
                // gets a string.
                string topActives = row.GetTopActiveFootprintPath() ?? string.Empty;
                foreach (AssignedFootprintInfo topFootprint in row.TopFootprints.Value)
                {
                    // Paths are compared by ID, not as full strings; if several entries match, the
                    // last one's name is used as the active name.
                    if (Parts.Header.Path2ID(topFootprint.FootprintPath.Value) == Parts.Header.Path2ID(topActives))
                    {
                        record.TopActiveFootprintName = topFootprint.FootprintName.Value;
                    }
                    record.TopFootprintsName.Add(topFootprint.FootprintName.Value);
                }
                // Bottom side uses the same ID match; every footprint name is listed whether or
                // not it is the active one.
                string bottomActives = row.GetBottomActiveFootprintPath() ?? string.Empty;
                foreach (AssignedFootprintInfo bottomFootprint in row.BottomFootprints.Value)
                {
                    if (Parts.Header.Path2ID(bottomFootprint.FootprintPath.Value) == Parts.Header.Path2ID(bottomActives))
                    {
                        record.BottomActiveFootprintName = bottomFootprint.FootprintName.Value;
                    }
                    record.BottomFootprintsName.Add(bottomFootprint.FootprintName.Value);
                }
                yield return record;
            }
        }
    }
}
