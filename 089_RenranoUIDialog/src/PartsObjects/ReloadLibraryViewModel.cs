/*
 * Holds the settings of a dialog that updates library parts in bulk. The settings are update area,
 * axis type, whether attributes and symbols are updated, what to keep, the source database, and
 * two exclusion lists of references and attributes. LoadView is the entry point: it builds an
 * instance, fills the choice lists, applies defaults and then calls LoadUI so that cached values
 * override those defaults. SaveUI writes the same settings back to that cache as strings. Every
 * notifying setter raises a before-change and an after-change notification from MementoBase. The
 * four commands call the private methods that edit the exclusion lists through sub-dialogs.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Xml.Schema;
using System.Xml.Serialization;


using System.Windows.Controls;
using Renrano.Type;
using System.Drawing.Design;
using Renrano.Utility.Wpf;
using IProjectManager = Renrano.Interface.Manager.IProjectManager;
using LString = System.LM.String;
using System.Windows;
using Renrano.Data;
using Renrano.Command;
using Renrano.Command.MainFrame;
using Renrano.Utility.Extension;
using Renrano.Soap;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.UI.Dialog;
using System.Windows.Interop;
using SourceDBType = Renrano.Data.IO.Parts.SourceDBType;
using System.Runtime.CompilerServices;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// 一括更新ダイアログのViewModel
    /// </summary>
    [DataContract(Name = "ReloadLibraryViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class ReloadLibraryViewModel : MementoBase {

        /// <summary>
        /// Sets defaults for an instance built directly. LoadView overwrites several of them right
        /// after construction, for example the axis type with message 146 instead of 145.
        /// </summary>
        public ReloadLibraryViewModel() {
            _selectedUpdateArea = System.Renrano_.Message((LString)144);
            _selectedAxisType = System.Renrano_.Message((LString)145);
            _selectedExcludeRefHead = true;
            _selectedUpdateAttribute = true;
            _selectedUpdateSymbol = true;
            _selectedIsKeepFootprintAssign = true;
            _selectedIsKeepPinAttribute = true;
            _selectedKeepUnApprovedLatest = false;
            _sourceIsDatabase = true;
            _sourceIsApprovedLatest = true;
            _sourceIsLatest = false;
            _sourceIsLibraryCache = false;
            _enableLibraryCache = false;
            _enabledSelectedKeepUnApprovedLatest = false;
        }

        #region Property
        /// <summary>
        /// Assigned only in LoadView. The two add commands pass it to their sub-dialogs, so an
        /// instance made only with the constructor has no project to give them.
        /// </summary>
        private IProjectManager _project;

        private ObservableCollection<string> _updateAreas;


        /// <summary>
        /// Serialized as a data member, so the list of offered update areas travels with the
        /// contract as well as the selection.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<string> UpdateAreas {
            // Creates the list on first read, so readers never get null. A null assigned through
            // the setter is replaced by a new empty list on the next read. Only the after-change
            // notification is raised here, not the before-change one.
            get {
                if (_updateAreas == null) {
                    _updateAreas = new ObservableCollection<string>();
                    this.OnAfterPropertyChanged("UpdateAreas", this);
                }
                return _updateAreas;
            }

            set {
                // ObservableCollection does not override Equals, so this is a reference check.
                // Assigning a different collection with the same items still raises both
                // notifications.
                if (this._updateAreas != null && this._updateAreas.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("UpdateAreas", this);
                this._updateAreas = value;
                OnAfterPropertyChanged("UpdateAreas", this);
            }
        }

        private string _selectedUpdateArea;


        [DataMember]
        public virtual string SelectedUpdateArea {
            get {
                return this._selectedUpdateArea;
            }
            set {
                // String.Equals compares by value, so re-selecting the same text is a no-op. While
                // the field is null the guard is skipped, so assigning null to null still raises
                // both notifications.
                if (this._selectedUpdateArea != null && this._selectedUpdateArea.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedUpdateArea", this);
                this._selectedUpdateArea = value;
                OnAfterPropertyChanged("SelectedUpdateArea", this);
            }
        }

        private string _selectedAxisType;


        [DataMember]
        public virtual string SelectedAxisType {
            get {
                return _selectedAxisType;
            }
            set {
                if (this._selectedAxisType != null && this._selectedAxisType.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedAxisType", this);
                this._selectedAxisType = value;
                OnAfterPropertyChanged("SelectedAxisType", this);
            }
        }

        /// <summary>
        /// Reference designators excluded from the update. SaveUI and LoadUI keep them as one
        /// comma-joined string, so an item containing a comma would come back split.
        /// </summary>
        private ObservableCollection<string> _excludeRefs;


        [DataMember]
        public virtual ObservableCollection<string> ExcludeRefs {
            get {
                if (_excludeRefs == null) {
                    _excludeRefs = new ObservableCollection<string>();
                    this.OnAfterPropertyChanged("ExcludeRefs", this);
                }
                return _excludeRefs;
            }
            set {
                if (this._excludeRefs != null && this._excludeRefs.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("ExcludeRefs", this);
                this._excludeRefs = value;
                OnAfterPropertyChanged("ExcludeRefs", this);
            }
        }

        /// <summary>
        /// Attribute names excluded from the update. _add_attributes compares them by view name, so
        /// two spellings with the same view name are never both present.
        /// </summary>
        private ObservableCollection<string> _excludeAttributes;
        [DataMember]
        public virtual ObservableCollection<string> ExcludeAttributes {
            get {
                if (_excludeAttributes == null) {
                    _excludeAttributes = new ObservableCollection<string>();
                    this.OnAfterPropertyChanged("ExcludeAttributes", this);
                }
                return this._excludeAttributes;
            }
            set {
                if (this._excludeAttributes != null && this._excludeAttributes.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("ExcludeAttributes", this);
                this._excludeAttributes = value;
                OnAfterPropertyChanged("ExcludeAttributes", this);
            }
        }

        private bool _selectedExcludeRefHead;
        [DataMember]
        public virtual bool SelectedExcludeRefHead {
            get {
                return _selectedExcludeRefHead;
            }
            set {
                // Every boolean setter below follows this guard: an equal value returns before any
                // notification, so bindings see events only on a real change.
                if (_selectedExcludeRefHead.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedExcludeRefHead", this);
                this._selectedExcludeRefHead = value;
                OnAfterPropertyChanged("SelectedExcludeRefHead", this);
            }
        }

        private bool _selectedUpdateAttribute;
        [DataMember]
        public virtual bool SelectedUpdateAttribute {
            get {
                return this._selectedUpdateAttribute;
            }
            set {
                if (this._selectedUpdateAttribute.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedUpdateAttribute", this);
                this._selectedUpdateAttribute = value;
                OnAfterPropertyChanged("SelectedUpdateAttribute", this);
            }
        }

        private bool _selectedUpdateSymbol;
        [DataMember]
        public virtual bool SelectedUpdateSymbol {
            get {
                return _selectedUpdateSymbol;
            }
            set {
                if (this._selectedUpdateSymbol.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedUpdateSymbol", this);
                this._selectedUpdateSymbol = value;
                OnAfterPropertyChanged("SelectedUpdateSymbol", this);
            }
        }

        private bool _selectedIsKeepFootprintAssign;
        [DataMember]
        public virtual bool SelectedIsKeepFootprintAssign {
            get {
                return this._selectedIsKeepFootprintAssign;
            }
            set {
                if (this._selectedIsKeepFootprintAssign.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedIsKeepFootprintAssign", this);
                this._selectedIsKeepFootprintAssign = value;
                OnAfterPropertyChanged("SelectedIsKeepFootprintAssign", this);
            }
        }

        private bool _selectedIsKeepPinAttribute;
        [DataMember]
        public virtual bool SelectedIsKeepPinAttribute {
            get {
                return this._selectedIsKeepPinAttribute;
            }
            set {
                if (this._selectedIsKeepPinAttribute.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedIsKeepPinAttribute", this);
                this._selectedIsKeepPinAttribute = value;
                OnAfterPropertyChanged("SelectedIsKeepPinAttribute", this);
            }
        }

        private bool _selectedKeepUnApprovedLatest;
        [DataMember]
        public virtual bool SelectedKeepUnApprovedLatest {
            get {
                return _selectedKeepUnApprovedLatest;
            }
            set {
                if (this._selectedKeepUnApprovedLatest.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SelectedKeepUnApprovedLatest", this);
                this._selectedKeepUnApprovedLatest = value;
                OnAfterPropertyChanged("SelectedKeepUnApprovedLatest", this);
            }
        }

        private bool _sourceIsDatabase;
        [DataMember]
        public virtual bool SourceIsDatabase {
            get {
                return _sourceIsDatabase;
            }
            set {
                if (this._sourceIsDatabase.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SourceIsDatabase", this);
                this._sourceIsDatabase = value;
                OnAfterPropertyChanged("SourceIsDatabase", this);
            }
        }

        private bool _sourceIsApprovedLatest;
        [DataMember]
        public virtual bool SourceIsApprovedLatest {
            get {
                return _sourceIsApprovedLatest;
            }
            set {
                if (this._sourceIsApprovedLatest.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SourceIsApprovedLatest", this);
                this._sourceIsApprovedLatest = value;
                OnAfterPropertyChanged("SourceIsApprovedLatest", this);
            }
        }

        private bool _sourceIsLatest;
        [DataMember]
        public virtual bool SourceIsLatest {
            get {
                return _sourceIsLatest;
            }
            set {
                if (this._sourceIsLatest.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SourceIsLatest", this);
                this._sourceIsLatest = value;
                OnAfterPropertyChanged("SourceIsLatest", this);
            }
        }

        private bool _sourceIsLibraryCache;
        [DataMember]
        public virtual bool SourceIsLibraryCache {
            get {
                return _sourceIsLibraryCache;
            }
            set {
                if (this._sourceIsLibraryCache.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("SourceIsLibraryCache", this);
                this._sourceIsLibraryCache = value;
                OnAfterPropertyChanged("SourceIsLibraryCache", this);
            }
        }

        /// <summary>
        /// Not restored from the cache. LoadUI recomputes it on every call from Parts.UseProjectIO
        /// and the application role.
        /// </summary>
        private bool _enableLibraryCache;
        [DataMember]
        public virtual bool EnableLibraryCache {
            get {
                return _enableLibraryCache;
            }
            set {
                if (this._enableLibraryCache.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("EnableLibraryCache", this);
                this._enableLibraryCache = value;
                OnAfterPropertyChanged("EnableLibraryCache", this);
            }
        }

        private bool _enabledSelectedKeepUnApprovedLatest;
        [DataMember]
        public virtual bool EnabledSelectedKeepUnApprovedLatest {
            get {
                return this._enabledSelectedKeepUnApprovedLatest;
            }
            set {
                if (_enabledSelectedKeepUnApprovedLatest.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("EnabledSelectedKeepUnApprovedLatest", this);
                this._enabledSelectedKeepUnApprovedLatest = value;
                OnAfterPropertyChanged("EnabledSelectedKeepUnApprovedLatest", this);
            }
        }

        /// <summary>
        /// Excluded from serialization and from the cache. LoadView sets it from UseCcm2IO each
        /// time the dialog is built.
        /// </summary>
        private bool _visibleCCM;
        [IgnoreDataMember]
        [XmlIgnore]
        public bool VisibleCCM {
            get {
                return this._visibleCCM;
            }
            set {
                if (value == this._visibleCCM) {
                    return;
                }
                OnBeforePropertyChanged("VisibleCCM", this);
                this._visibleCCM = value;
                OnAfterPropertyChanged("VisibleCCM", this);
            }
        }

        /// <summary>
        /// Computed once in LoadView from the source database selected there, and not recomputed
        /// when the selection changes later.
        /// </summary>
        private bool _enableCCM;
        [IgnoreDataMember]
        [XmlIgnore]
        public bool EnableCCM {
            get {
                return this._enableCCM;
            }
            set {
                if (value == this._enableCCM) {
                    return;
                }
                this.OnBeforePropertyChanged("EnableCCM", this);
                this._enableCCM = value;
                OnAfterPropertyChanged("EnableCCM", this);
            }
        }

        /// <summary>
        /// Created eagerly rather than lazily, because LoadView adds to it directly and LoadUI
        /// checks cached values against it.
        /// </summary>
        private ObservableCollection<SourceDBType.DBType> _selectableSourceDBs = new ObservableCollection<SourceDBType.DBType>();
        [IgnoreDataMember]
        [XmlIgnore]
        public ObservableCollection<SourceDBType.DBType> SelectableSourceDBs {
            get {
                return this._selectableSourceDBs;
            }
            set {
                // Delegates the equality check and notification to the base Set helper, passing
                // the field by reference.
                this.Set("SelectableSourceDBs", ref _selectableSourceDBs, value);
            }
        }

        /// <summary>
        /// Ignored by the data contract but still persisted: SaveUI stores its enum name and LoadUI
        /// restores it only if the restored value is in SelectableSourceDBs.
        /// </summary>
        private SourceDBType.DBType _selectedSourceDB;
        [IgnoreDataMember]
        [XmlIgnore]
        public SourceDBType.DBType SelectedSourceDB {
            get {
                return _selectedSourceDB;
            }
            set {
                if (_selectedSourceDB == value) {
                    return;
                }
                this.OnBeforePropertyChanged("SelectedSourceDB", this);
                _selectedSourceDB = value;
                OnAfterPropertyChanged("SelectedSourceDB", this);
            }
        }

        /// <summary>
        /// Always executable. The dialog it opens decides what gets added.
        /// </summary>
        private ICommand _addReferenceCommand;
        public ICommand AddReferenceCommand {
            get {
                return
                    this._addReferenceCommand ?? (this._addReferenceCommand = new RelayCommand(
                        () => this._add_references(),
                        () => true));
            }
        }

        /// <summary>
        /// Executable only while the view has handed over a non-empty selection. This also guards
        /// _delete_references against a null array.
        /// </summary>
        private ICommand _deleteReferenceCommand;
        public ICommand DeleteReferenceCommand {
            get {
                return
                    this._deleteReferenceCommand ?? (this._deleteReferenceCommand = new RelayCommand(
                        () => this._delete_references(),
                        () => SelectedReferences != null && SelectedReferences.Any()));
            }
        }

        private ICommand _addAttributeCommand;
        public ICommand AddAttributeCommand {
            get {
                return
                    this._addAttributeCommand ?? (this._addAttributeCommand = new RelayCommand(
                        () => this._add_attributes(),
                        () => true));

            }
        }

        private ICommand _deleteAttributeCommand;
        public ICommand DeleteAttributeCommand {
            get {
                return
                    this._deleteAttributeCommand ?? (this._deleteAttributeCommand = new RelayCommand(
                        () => this._delete_attributes(),
                        () => SelectedAttributes != null && SelectedAttributes.Any()));
            }
        }

        /// <summary>
        /// Filled by the view from the grid selection. The setter raises no notification, so
        /// nothing here refreshes the delete command when it changes.
        /// </summary>
        private string[] _selectedAttributes;
        [IgnoreDataMember]
        [XmlIgnore]
        public string[] SelectedAttributes {
            get {
                return _selectedAttributes;
            }
            set {
                _selectedAttributes = value;
            }
        }


        /// <summary>
        /// Same contract as SelectedAttributes, for the reference list. _delete_references iterates
        /// this array.
        /// </summary>
        private string[] _selectedReferences;
        [IgnoreDataMember]
        [XmlIgnore]
        public string[] SelectedReferences {
            get {
                return _selectedReferences;
            }
            set {
                _selectedReferences = value;
            }
        }

        public const string VisibleCCMProperty = "VisibleCCM";

        public const string EnableCCMProperty = "EnableCCM";

        public const string SelectableSourceDBsPropertyName = "SelectableSourceDBs";

        public const string SelectedSourceDBPropertyName = "SelectedSourceDB";

        #endregion

        #region Methods

        /// <summary>
        /// [Method]部品を更新ボタンがクリック可能か
        /// </summary>
        /// <returns></returns>
        public bool IsPossibleUpdate() {

            // Enabled when either update flag is on. Otherwise the only remaining change is
            // dropping footprint assignments. Example: attribute false, symbol false,
            // keep-footprint true gives false; the same with keep-footprint false gives true.
            if (this.SelectedUpdateAttribute || this.SelectedUpdateSymbol)
                return true;
            return !this.SelectedIsKeepFootprintAssign;
        }


        /// <summary>
        /// [Method][Interface]
        /// </summary>
        public static ReloadLibraryViewModel LoadView(IProjectManager project, bool is_any_selected_library) {
            // Builds the view model in a fixed order. Lists are filled before any selection is
            // made, because LoadUI at the end accepts a cached area or source DB only if it is in
            // those lists.
            var vm = new ReloadLibraryViewModel();

            vm._project = project;

            // The first area is always offered and becomes the default selection. The second is
            // offered only when at least one library is selected, so the list holds one or two
            // entries.
            vm.UpdateAreas.Add(System.Renrano_.Message((LString)22));

            if (is_any_selected_library) {
                vm.UpdateAreas.Add(System.Renrano_.Message((LString)988));
            }

            // All is added first so that FirstOrDefault below picks it. With UseCcm2IO on, the
            // list is All, CCM, Local. With only UseQdbMasterIO on, it is All, Master, Local. With
            // neither, it is All, Local.
            vm.SelectableSourceDBs.Add(SourceDBType.DBType.All);

            if (Renrano.Data.IO.Parts.UseCcm2IO) {
                vm.SelectableSourceDBs.Add(SourceDBType.DBType.CCM);
            }
            else if (Renrano.Data.IO.Parts.UseQdbMasterIO) {
                vm.SelectableSourceDBs.Add(SourceDBType.DBType.Master);
            }

            vm.SelectableSourceDBs.Add(SourceDBType.DBType.Local);
            vm.SelectedSourceDB = vm.SelectableSourceDBs.FirstOrDefault();
            // Replaces the constructor's axis-type default. A cached value can still replace it in
            // LoadUI.
            vm.SelectedAxisType = System.Renrano_.Message((LString)146);
            vm.SelectedUpdateAttribute = true;
            vm.SelectedUpdateSymbol = true;
            vm.SelectedUpdateArea = vm.UpdateAreas.FirstOrDefault();
            vm.SelectedExcludeRefHead = true;
            vm.SelectedIsKeepFootprintAssign = true;
            vm.SelectedIsKeepPinAttribute = true;
            // Runs before LoadUI, so SelectedSourceDB is still All here and EnableCCM becomes
            // true. A different source DB restored from the cache afterwards does not revisit this
            // switch. Values not listed, such as Master, leave EnableCCM at false.
            if (Renrano.Data.IO.Parts.UseCcm2IO) {
                vm.VisibleCCM = true;
                switch (vm.SelectedSourceDB) {
                case SourceDBType.DBType.All:
                case SourceDBType.DBType.Local:
                    vm.EnableCCM = true;
                    break;
                case SourceDBType.DBType.CCM:
                case SourceDBType.DBType.CCMRequest:
                    vm.EnableCCM = false;
                    break;
                }

                // Both source flags come from one default value and are set as opposites, so
                // exactly one of approved-latest and latest starts selected on this path.
                vm.EnabledSelectedKeepUnApprovedLatest = Renrano.Data.IO.PartsCcm2IO.AllowUseUnApprovedObject();
                vm.SourceIsApprovedLatest = Renrano.Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue;
                vm.SourceIsLatest = !Renrano.Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue;
            }
            else {
                vm.VisibleCCM = false;
            }
            // Must stay last, so that cached user choices override the defaults set above.
            vm.LoadUI();
            return vm;
        }

        /// <summary>
        /// [Method]ダイアログで使用したWebシステムキャッシュを保存する
        /// </summary>
        /// <returns></returns>
        public override Cache SaveUI() {
            // Starts from the cache the base class returns and adds this dialog's values as string
            // meta values. Booleans are stored through ToString, as "True" or "False".
            var cache = base.SaveUI();

            cache.SetMetaValue("SelectedAxisType", this.SelectedAxisType);
            cache.SetMetaValue("SelectedUpdateArea", this.SelectedUpdateArea);
            cache.SetMetaValue("SelectedUpdateAttribute", this.SelectedUpdateAttribute.ToString());
            cache.SetMetaValue("SelectedUpdateSymbol", this.SelectedUpdateSymbol.ToString());
            // Always written empty. LoadUI then skips its MetaArray handling for a cache saved by
            // this method.
            cache.SetMetaValue("MetaArray", String.Empty);
            #region 除外情報
            // Both lists are joined with commas. LoadUI splits on the same separator and skips
            // empty pieces, so an empty list round-trips as an empty string.
            cache.SetMetaValue("ExcludeRefs", String.Join(",", this.ExcludeRefs.ToArray()));
            cache.SetMetaValue("ExcludeAttrs", String.Join(",", this.ExcludeAttributes.ToArray()));
            #endregion

            #region 共通情報
            cache.SetMetaValue("SelectedExcludeRefHead", SelectedExcludeRefHead.ToString());
            cache.SetMetaValue("SelectedIsKeepFootprintAssign", SelectedIsKeepFootprintAssign.ToString());
            cache.SetMetaValue("SelectedIsKeepPinAttribute", SelectedIsKeepPinAttribute.ToString());
            cache.SetMetaValue("SelectedKeepUnApprovedLatest", SelectedKeepUnApprovedLatest.ToString());
            // Stored as the enum member name. It is written even when the value is not in
            // SelectableSourceDBs at the next load, because the check happens only when reading.
            cache.SetMetaValue("SelectedSourceDB", SelectedSourceDB.ToString());

            #endregion

            // Persists the cache before returning it. Callers get back an instance that is already
            // saved.
            cache.Save();
            return cache;
        }

        /// <summary>
        /// [Method]ダイアログで使用したWebシステムキャッシュを読み込む
        /// </summary>
        /// <returns></returns>
        public override Cache LoadUI() {
            // If the base class returns no cache, every restore step is skipped, but the
            // library-cache flags at the end are still applied.
            var cache = base.LoadUI();

            if (cache != null) {
                // Each read passes the current value as the fallback, so a key missing from the
                // cache leaves the default from LoadView in place.
                var updateArea = cache.GetMetaValue("SelectedUpdateArea").OrDefault(SelectedUpdateArea);
                // Accepts the cached area only if it is still offered. Example: the second area
                // was saved but no library is selected now, so the list has one entry and the
                // first area stays selected.
                this.SelectedUpdateArea = this.UpdateAreas.Contains(updateArea) ? updateArea : this.SelectedUpdateArea;
                var sourceDB = cache.GetMetaValue("SelectedSourceDB").OrDefault(SelectedSourceDB);
                // Same rule for the source database. Example: CCM was saved but UseCcm2IO is now
                // off, so the list is All, Master, Local or All, Local and All stays selected.
                this.SelectedSourceDB = this.SelectableSourceDBs.Contains(sourceDB) ? sourceDB : this.SelectedSourceDB;
                this.SelectedAxisType = cache.GetMetaValue("SelectedAxisType").OrDefault(SelectedAxisType);
                this.SelectedUpdateAttribute = cache.GetMetaValue("SelectedUpdateAttribute").OrDefault(SelectedUpdateAttribute);
                this.SelectedUpdateSymbol = cache.GetMetaValue("SelectedUpdateSymbol").OrDefault(SelectedUpdateSymbol);
                this.SelectedExcludeRefHead = cache.GetMetaValue("SelectedExcludeRefHead").OrDefault(SelectedExcludeRefHead);
                this.SelectedIsKeepFootprintAssign = cache.GetMetaValue("SelectedIsKeepFootprintAssign").OrDefault(SelectedIsKeepFootprintAssign);
                this.SelectedIsKeepPinAttribute = cache.GetMetaValue("SelectedIsKeepPinAttribute").OrDefault(SelectedIsKeepPinAttribute);
                this.SelectedKeepUnApprovedLatest = cache.GetMetaValue("SelectedKeepUnApprovedLatest").OrDefault(SelectedKeepUnApprovedLatest);
                var metaArray = cache.GetMetaValue("MetaArray").OrDefault(String.Empty);

                // MetaArray is applied after the two update flags were read, so it overrides them.
                // Example: "Bottom" gives symbol false and attribute true. Any value other than
                // the three handled leaves both flags as restored.
                if (String.IsNullOrEmpty(metaArray) == false) {
                    if (metaArray == "PlacementSide") {
                        this.SelectedUpdateSymbol = true;
                        this.SelectedUpdateAttribute = false;
                    }
                    else if (metaArray == "Bottom") {
                        this.SelectedUpdateSymbol = false;
                        this.SelectedUpdateAttribute = true;
                    }
                    else if (metaArray == "Both") {
                        this.SelectedUpdateSymbol = true;
                        this.SelectedUpdateAttribute = true;
                    }
                }

                // Splitting an empty or missing value yields one empty piece, which the emptiness
                // check skips. Items are appended to what the list already holds and are not
                // checked for duplicates.
                foreach (string item in cache.GetMetaValue("ExcludeRefs").ToStringOrEmpty().Split(',')) {
                    if (!item.IsEmpty()) {
                        this.ExcludeRefs.Add(item);
                    }
                }
                foreach (string item in cache.GetMetaValue("ExcludeAttrs").ToStringOrEmpty().Split(',')) {
                    if (!item.IsEmpty()) {
                        this.ExcludeAttributes.Add(item);
                    }
                }
            }

            // Depends only on project IO, not on the cache, and is recomputed on every load.
            this.EnableLibraryCache = Parts.UseProjectIO;

            // In the community role the library cache is always disabled and the database source
            // is forced on, whatever the cache held.
            if (Renrano.Utility.Const.ApplicationRole.IsCommunity()) {
                this.EnableLibraryCache = false;
                this.SourceIsDatabase = true;
            }
            return cache;

        }
        #endregion

        #region Private Method

        /// <summary>
        /// [Method]型式参照（除外）を追加
        /// </summary>
        private void _add_references() {
            // Opens the picker with the current exclusions and head-matching flag, so the dialog
            // can show what is already excluded.
            var dlg = new SelectReferenceDialog(this._project, this.ExcludeRefs, this.SelectedExcludeRefHead);

            // A cancelled dialog, or a null result, leaves the list untouched.
            if (!dlg.ShowDialog().GetValueOrDefault())
                return;

            if (dlg.SelectedItems == null) {
                return;
            }

            this.Breath();
            // If the user switched the head-matching mode in the dialog, the old entries were
            // chosen under the other mode, so they are dropped before the new ones are added.
            if (SelectedExcludeRefHead != dlg.ViewModel.SelectedExcludeRefHead) {
                SelectedExcludeRefHead = dlg.ViewModel.SelectedExcludeRefHead;
                ExcludeRefs.Clear();
            }
            // Skips items already present. Adding the same designator twice leaves a single entry.
            foreach (string item in dlg.SelectedItems) {
                if (ExcludeRefs.Contains(item)) {
                    continue;
                }
                this.ExcludeRefs.Add(item);
            }
        }

        /// <summary>
        /// [Method]型式参照（除外）を削除
        /// </summary>
        private void _delete_references() {
            // Removing an item that is not in the list is a no-op for ObservableCollection, so
            // stale selections do no harm.
            using (CreateSection_Breathes()) {
                foreach (string item in this.SelectedReferences) {
                    this.ExcludeRefs.Remove(item);
                }
            }
            return;
        }

        /// <summary>
        /// [Method]ライブラリ属性（除外）を追加
        /// </summary>
        private void _add_attributes() {
            // The using block disposes the attribute dialog on every path, including the early
            // returns below.
            using (var dlg = new SelectLibraryAttributeDialog(isHideCheckBox: true, isShowAddButton: false, isShowCanNotExportAttributes: false, isCallByLibraryUpdate: true, attributeFullList: null, projectPath: this._project.ProjectPath, isUseApprovedLatest: false, isCallByAttributeManager: true)) {

                // Blocks the fixed hidden attributes and those already excluded, so neither can be
                // picked again in the dialog.
                dlg.ViewModel.CanNotOkAttributes.AddRange(this._get_exclude_attributes());
                dlg.ViewModel.CanNotOkAttributes.AddRange(this.ExcludeAttributes);

                if (!dlg.ShowDialog().GetValueOrDefault())
                    return;

                // Materialized once, so the emptiness check and the loop work on the same
                // snapshot.
                var selectionAttributes = dlg.ViewModel.GetSelectionAttributes().ToArray();

                if (selectionAttributes.Any() == false) {
                    return;
                }

                Breath();
                foreach (var current in selectionAttributes) {
                    // Names are trimmed before comparing and storing. A null name becomes an empty
                    // string rather than failing.
                    var str = current.Name.ToTrimOrEmpty();

                    // Compares both sides by view name, so an internal name and its display form
                    // count as the same attribute, and only the first one added is kept.
                    Func<string, bool> predicate = (string o) => DefinitionedAttribute.ToViewName(o) == DefinitionedAttribute.ToViewName(str);

                    if (ExcludeAttributes.Any(predicate)) {
                        continue;
                    }
                    ExcludeAttributes.Add(str);
                }
            }
        }

        /// <summary>
        /// [Method]ライブラリ属性（除外）を削除
        /// </summary>
        private void _delete_attributes() {
            // Same pattern as _delete_references. The command's CanExecute guarantees a non-empty
            // SelectedAttributes array here.
            using (CreateSection_Breathes()) {
                foreach (string item in this.SelectedAttributes) {
                    this.ExcludeAttributes.Remove(item);
                }
            }
            return;
        }

        /// <summary>
        /// [Method]Excludeグリッドで非表示とするライブラリ属性を取得する。
        /// </summary>
        /// <returns></returns>
        private HashSet<string> _get_exclude_attributes() {
            // Builds the set of attributes the exclusion picker must not offer: ten fixed view
            // names plus the special input attributes. HashSet drops any name that appears in both
            // groups.
            HashSet<string> hashSet = new HashSet<string>
            {
                DefinitionedAttribute.IsLocked.ViewName,
                DefinitionedAttribute.ExportBom.ViewName,
                DefinitionedAttribute.NoMount.ViewName,
                DefinitionedAttribute.ExportNet.ViewName,
                DefinitionedAttribute.MechanismElement.ViewName,
                DefinitionedAttribute.OutputBom.ViewName,
                DefinitionedAttribute.IsUnAnnotateReference.ViewName,
                DefinitionedAttribute.IsVisibleSilk.ViewName,
                DefinitionedAttribute.IsVisibleReference.ViewName,
                DefinitionedAttribute.IsHiddenGateNumber.ViewName
            };
            foreach (string specialInputAttributeName in LibraryAttributeSetting.SpecialInputAttributeNames) {
                // PlacementSide is kept out of the set, so it stays selectable as an exclusion
                // even though it is a special input attribute.
                if (specialInputAttributeName != DefinitionedAttribute.PlacementSide.ToString()) {
                    hashSet.Add(specialInputAttributeName);
                }
            }
            return hashSet;
        }

        #endregion
    }
}
