/*
 * Shared base view model for CCM2 explorer dialogs that turn QBrowser selections into parts file
 * paths. A single selection in QBrowserSelectedItem fills SelectedPath, and a list in
 * QBrowserSelectedItems fills SelectedPaths. Both go through the RaisePropertyChanged override and
 * the same header-building chain. The constructor stores the main window and fills
 * Ccm2SelectTypeSource with three subtype names, from which Ccm2SelectedType is picked. Protected
 * helpers let derived classes parse that pick into a SubTypes value and open a latest or
 * approved-latest IO section according to SelectedLatest. AddPropertyChanged and
 * RemovePropertyChanged let outside code subscribe to change notifications.
 */
using System;
using System.Timers;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Renrano.Type;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

using CcmEntityRow = Renrano.UI.Dialog.PartsObjects.CCM2.Ccm2Entity;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2ExplorerDialogBaseViewModel : ObservableObject, ICCM2SelectedType
    {
        public const string QBrowserUriPropertyName = "QBrowserUri";

        private string _qbrowser_uri = null;

        public string QBrowserUri {
            get {
                return this._qbrowser_uri;
            }
            set {
                this.Set(QBrowserUriPropertyName, ref this._qbrowser_uri, value);
            }
        }


        public const string QBrowserSelectedItemPropertyName = "QBrowserSelectedItem";

        private object _qbrowser_selected_item = null;

        public object QBrowserSelectedItem {
            get {
                return this._qbrowser_selected_item;
            }
            set {
                this.Set(QBrowserSelectedItemPropertyName, ref this._qbrowser_selected_item, value);
            }
        }

        
        public const string QBrowserSelectedItemsPropertyName = "QBrowserSelectedItems";
        private IList _qbrowser_selected_items = null;
        public IList QBrowserSelectedItems {
            get {
                return this._qbrowser_selected_items;
            }
            set {
                this.Set(QBrowserSelectedItemsPropertyName, ref this._qbrowser_selected_items, value);
            }
        }


        public const string QBrowserSelectedMultiplePropertyName = "QBrowserSelectedMultiple";
        private bool _qbrowser_selected_multi = false;
        public bool QBrowserSelectedMultiple {
            get {
                return this._qbrowser_selected_multi;
            }
            set {
                this.Set(QBrowserSelectedMultiplePropertyName, ref this._qbrowser_selected_multi, value);
            }
        }


        public const string SelectedPathPropertyName = "SelectedPath";

        private string _selected_path = string.Empty;

        public string SelectedPath {
            get {
                return _selected_path;
            }
            set {
                Set(SelectedPathPropertyName, ref _selected_path, value);
            }
        }


        public const string SelectedPathsPropertyName = "SelectedPaths";

        private string[] _selected_paths = null;

        public string[] SelectedPaths {
            get {
                return _selected_paths;
            }
            set {
                Set(SelectedPathsPropertyName, ref _selected_paths, value);
            }
        }


        public const string SelectedLatestPropertyName = "SelectedLatest";

        private Ccm2SelectedLatest _selected_latest = new Ccm2SelectedLatest();


        public Ccm2SelectedLatest SelectedLatest {
            get {
                return _selected_latest;
            }
            set {
                Set(SelectedLatestPropertyName, ref _selected_latest, value);
            }
        }


        public const string Ccm2SelectTypeSourcePropertyName = "Ccm2SelectTypeSource";
        private string[] _ccm2_selected_type_source = null;
        public string[] Ccm2SelectTypeSource {
            get {
                return _ccm2_selected_type_source;
            }
            set {
                Set(Ccm2SelectTypeSourcePropertyName, ref _ccm2_selected_type_source, value);
            }
        }


        public const string Ccm2SelectedTypePropertyName = "Ccm2SelectedType";
        /// <summary>
        /// Null until chosen. It must hold one of the names in Ccm2SelectTypeSource for
        /// _selected_type_to_subtype to parse it.
        /// </summary>
        private string _ccm2_selected_type = null;
        public string Ccm2SelectedType {
            get {
                return _ccm2_selected_type;
            }
            set {
                Set(Ccm2SelectedTypePropertyName, ref _ccm2_selected_type, value);
            }
        }


        public const string Ccm2SelectedType_IsEnabledPropertyName = "Ccm2SelectedType_IsEnabled";
        private bool _ccm2_selected_type_enabled = true;
        public bool Ccm2SelectedType_IsEnabled {
            get {
                return _ccm2_selected_type_enabled;
            }
            set {
                Set(Ccm2SelectedType_IsEnabledPropertyName, ref _ccm2_selected_type_enabled, value);
            }
        }


        public const string SelectedSCHObjectPropertyName = "SelectedSCHObject";
        private object _selected_sch_object = null;
        public object SelectedSCHObject {
            get {
                return this._selected_sch_object;
            }
            set {
                this.Set(SelectedSCHObjectPropertyName, ref this._selected_sch_object, value);
            }
        }


        /// <summary>
        /// Protected so that derived dialogs can reach the main window passed to the constructor.
        /// </summary>
        protected Renrano.Interface.UI.Window.IRenranoWindow _main_frame;


        public Ccm2ExplorerDialogBaseViewModel(Renrano.Interface.UI.Window.IRenranoWindow mainframe) {
            this._main_frame = mainframe;
            // Runs during construction, so the type choices exist before any view reads them.
            this.InitializeItemSource();
        }


        public void InitializeItemSource() {
            // The names come from SubTypes.ToString(), so they match the enum names exactly and
            // parse back in _selected_type_to_subtype.
            this.Ccm2SelectTypeSource = new string[] {
                        Renrano.Data.IO.Parts.Header.SubTypes.symbols.ToString(),
                        Renrano.Data.IO.Parts.Header.SubTypes.Gate.ToString(),
                        Renrano.Data.IO.Parts.Header.SubTypes.foot_prints.ToString(),
                    };
        }


        protected override void RaisePropertyChanged(string propertyName) {
            base.RaisePropertyChanged(propertyName);

            // The early return means each property name triggers exactly one handler. A
            // single-item change touches only SelectedPath, and a list change touches only
            // SelectedPaths.
            if (propertyName == QBrowserSelectedItemPropertyName) {
                this._changed_qbrowser_selected_item(this.QBrowserSelectedItem);
                return;
            }

            if (propertyName == QBrowserSelectedItemsPropertyName) {
                this._changed_qbrowser_selected_items(this.QBrowserSelectedItems);
            }
            return;
        }


        protected Renrano.Data.IO.Parts.Header.SubTypes _selected_type_to_subtype() {
            // This default is returned whenever Ccm2SelectedType is not a defined SubTypes name.
            var spattype = Renrano.Data.IO.Parts.Header.SubTypes.foot_prints;

            // The match is case-sensitive. For example, "Gate" parses to SubTypes.Gate, while
            // "gate" or any unknown text falls back to foot_prints after the Break call.
            if (Enum.IsDefined(typeof(Renrano.Data.IO.Parts.Header.SubTypes), this.Ccm2SelectedType))
            {
                spattype = (Renrano.Data.IO.Parts.Header.SubTypes)Enum.Parse(typeof(Renrano.Data.IO.Parts.Header.SubTypes), this.Ccm2SelectedType);
            }
            else
            {
                Renrano.Utility.Debug.Setting.Break();
            }

            return spattype;
        }


        protected IDisposable _create_section_selected_latest(Ccm2SelectedLatest latest = null) {
            // Falls back to the current SelectedLatest when no instance is passed.
            latest = latest ?? this.SelectedLatest;

            // When IsLatest is true the latest section is created; otherwise the approved-latest
            // section is used. The caller receives the IDisposable and is responsible for
            // disposing it.
            if (latest.IsLatest()) {
                return PartsCcm2IO.CreateSectionUseLatest();
            }
            return PartsCcm2IO.CreateSectionUseApprovedLatest();
        }


        private void _changed_qbrowser_selected_item(object item) {
            var target = item as CcmEntityRow;
            // A null or non-Ccm2Entity selection takes the default branch and sets SelectedPath to
            // null, so no path from an earlier selection remains.
            switch (target) {
                case CcmEntityRow ccm2_entity:
                    var spatial_and_subtype = Renrano.Data.IO.Parts.Ccm2IO.GetSpatialAndIOShadow();
                    var header = new Renrano.Data.IO.SQLite.ObjectKey(ccm2_entity.Qid).ToIOHeader(ccm2_entity.SubType).TouchSpatialAndIOShadow(spatial_and_subtype.Item1, spatial_and_subtype.Item2);
                    this.SelectedPath = header.Path;
                    break;

                default:
                    this.SelectedPath = null;
                    break;
            }
            return;
        }

        
        private void _changed_qbrowser_selected_items(IList items) {
            // Fetched once and reused for every entity in the list.
            var spatial_and_subtype = Renrano.Data.IO.Parts.Ccm2IO.GetSpatialAndIOShadow();
            // The cast succeeds only for an object that implements IList<Ccm2Entity>. Null, or a
            // list that implements only the non-generic IList, leads to SelectedPaths being set to
            // null.
            var targets = items as IList<Renrano.UI.Dialog.PartsObjects.CCM2.Ccm2Entity>;

            switch(targets) {
                case IList<Renrano.UI.Dialog.PartsObjects.CCM2.Ccm2Entity> targ:
                    // Distinct drops repeated paths, so entities that map to the same path
                    // contribute one entry and SelectedPaths can be shorter than the selection.
                    this.SelectedPaths = targ.Select(entity => new Renrano.Data.IO.SQLite.ObjectKey(entity.Qid).ToIOHeader(entity.SubType).TouchSpatialAndIOShadow(spatial_and_subtype.Item1, spatial_and_subtype.Item2).Path).Distinct().ToArray();
                    break;

                default:
                    this.SelectedPaths = null;
                    break;
            }
        }


        /// <summary>
        /// Lets code outside the class hierarchy subscribe to change notifications. To unsubscribe,
        /// call RemovePropertyChanged with the same handler instance.
        /// </summary>
        public void AddPropertyChanged(
            PropertyChangedEventHandler evt
        ) {
            this.PropertyChanged += evt;
        }


        public void RemovePropertyChanged(
            PropertyChangedEventHandler evt
        ) {
            this.PropertyChanged -= evt;
        }
    }
}
