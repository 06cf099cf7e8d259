/*
 * Backs a WPF dialog for choosing a replacement part from a QBrowser view. When the view sets
 * QBrowserSelectedItem, the RaisePropertyChanged override turns a Ccm2Entity into a header path
 * and stores it, together with the entity's subtype and the entity itself.
 * QBrowserChangeTabCommand clears SelectedPath and then runs ClearPreviewCommand, which is
 * supplied from outside. LibraryViewPanelEditCommand opens the symbol, footprint or library path
 * of an item through the main window. QBrowserPushCommand and ClearPreviewCommand are not created
 * here; whoever owns the view model assigns them.
 */
using System;
using System.Windows;
using System.Windows.Input;

using Renrano.Type;
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using static Renrano.Data.IO.Parts;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2ChangeAlternativePartsDialogViewModel : ObservableObject, IDisposable
    {
        public const string RequestPartsIDPropertyName = "RequestPartsID";

        /// <summary>
        /// Stays -1 until the constructor stores the caller's request id.
        /// </summary>
        private int _request_id = -1;
        public int RequestPartsID {
            get {
                return _request_id;
            }
            set {
                Set(RequestPartsIDPropertyName, ref _request_id, value);
            }
        }


        public const string QBrowserUriPropertyName = "QBrowserUri";

        private string _qbrowser_uri = null;
        /// <summary>
        /// QBrowser Visuazleを初期化する際に利用するURI。
        /// </summary>
        public string QBrowserUri {
            get {
                return _qbrowser_uri;
            }
            set {
                Set(QBrowserUriPropertyName, ref _qbrowser_uri, value);
            }
        }


        public const string QBrowserSelectedItemPropertyName = "QBrowserSelectedItem";

        private object _qbrowser_selected_item = null;
        public object QBrowserSelectedItem {
            get {
                return _qbrowser_selected_item;
            }
            set {
                Set(QBrowserSelectedItemPropertyName, ref _qbrowser_selected_item, value);
            }
        }


        public const string SelectedItemPropertyName = "SelectedItem";

        private object _selected_item = null;
        /// <summary>
        /// 選択したエンティティ
        /// </summary>
        public object SelectedItem {
            get {
                return _selected_item;
            }
            set {
                Set(SelectedItemPropertyName, ref _selected_item, value);
            }
        }


        public const string SelectedPathPropertyName = "SelectedPath";

        private string _selected_path = null;
        /// <summary>
        /// 置き換え先の品番素材ファイルパス。
        /// </summary>
        public string SelectedPath {
            get {
                return _selected_path;
            }
            set {
                Set(SelectedPathPropertyName, ref _selected_path, value);
            }
        }


        public const string SelectedItemSubTypePropertyName = "SelectedItemSubType";

        private string _selected_item_subtypes = null;

        public string SelectedItemSubType {
            get {
                return _selected_item_subtypes;
            }
            set {
                Set(SelectedItemSubTypePropertyName, ref _selected_item_subtypes, value);
            }
        }


        public const string SelectedLatestPropertyName = "SelectedLatest";

        /// <summary>
        /// Starts as a new instance, so SelectedLatest is non-null unless something assigns null.
        /// </summary>
        private Ccm2SelectedLatest _selected_latest = new Ccm2SelectedLatest();


        public Ccm2SelectedLatest SelectedLatest {
            get {
                return _selected_latest;
            }
            set {
                Set(SelectedLatestPropertyName, ref _selected_latest, value);
            }
        }


        /// <summary>
        /// Search Panelからプッシュされた時のコマンド。
        /// </summary>
        public const string QBrowserPushCommandPropertyName = "QBrowserPushCommand";

        private ICommand _command_qbrowser_focus = null;

        /// <summary>
        /// Assigning this raises no change notification, so a reader only sees the value present at
        /// the moment it reads the property.
        /// </summary>
        public virtual ICommand QBrowserPushCommand {
            get {
                return _command_qbrowser_focus;
            }
            set {
                _command_qbrowser_focus = value;
            }
        }


        public const string ClearPreviewCommandPropertyName = "ClearPreviewCommand";

        private ICommand _command_clear_preview = null;

        /// <summary>
        /// Null unless assigned from outside. QBrowserChangeTabCommand invokes it with ?., so a
        /// null value is simply skipped.
        /// </summary>
        public virtual ICommand ClearPreviewCommand {
            get {
                return _command_clear_preview;
            }
            set {
                _command_clear_preview = value;
            }
        }


        public const string QBrowserChangeTabCommandPropertyName = "QBrowserChangeTabCommand";

        private ICommand _command_qbrowser_change_tab = null;
        public virtual ICommand QBrowserChangeTabCommand {
            get {
                // Created on first read and then cached. It can always execute.
                return _command_qbrowser_change_tab = _command_qbrowser_change_tab ?? new RelayCommand(
                    execute: () => {
                        try {
                            // Set to an empty string, not null, before ClearPreviewCommand runs,
                            // so the old path is already gone when the preview is cleared.
                            SelectedPath = string.Empty;
                            // Passes this view model as the command parameter.
                            ClearPreviewCommand?.Execute(this);
                        }
                        catch (Exception trap) {
                            ExceptionTool.Trap_ShowMessage(trap);
                        }
                        return;
                    },
                    canExecute: () => {
                        return true;
                    }
                );
            }
        }  
        

        public const string LibraryVeiwPanelEditCommandPropertyName = "LibraryViewPanelEditCommand";

        private ICommand _command_edit_library = null;

        public virtual ICommand LibraryViewPanelEditCommand {
            get {
                return _command_edit_library = _command_edit_library ?? new RelayCommand<object>(
                    execute: (edit_item) => {
                        try {
                            /// Edit.
                            string path = string.Empty;

                            // The first matching case wins. A null item or any other type leaves
                            // path empty, and the check below then returns.
                            switch (edit_item) {
                                case LibraryHasGate lib_gate:
                                    path = lib_gate.SymbolPath;
                                    break;

                                case LibraryHasGateBundle lib_gbundle:
                                    path = lib_gbundle.SymbolPath;
                                    break;

                                case LibraryHasFootPrint lib_fp:
                                    path = lib_fp.FootPrintPath;
                                    break;

                                case Library lib:
                                    path = lib.LibraryPath;
                                    break;
                            }

                            if (string.IsNullOrEmpty(path)) {
                                return;
                            }

                            // MainWindow returns null when the application does not implement
                            // IRenranoApplication; the resulting exception lands in the catch
                            // below.
                            MainWindow.Commands.ReadFile.Exucecute(path);
                        }
                        catch (Exception trap) {
                            ExceptionTool.Trap_ShowMessage(trap);
                        }
                        return;
                    },
                    canExecute: (selected_item) => {
                        // This is only a null check, so an item of an unmatched type still enables
                        // the command but does nothing when run.
                        return (selected_item != null);
                    }
                );
            }
        }


        /// <summary>
        /// Resolved from Application.Current on every access.
        /// </summary>
        private Renrano.Interface.UI.Window.IRenranoWindow MainWindow {
            get {
                return (System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication)?.IRenranoWindow;
            }
        }


        public Ccm2ChangeAlternativePartsDialogViewModel(int request_id)
            : base() {
            this.RequestPartsID = request_id;
            
            // Defaults the subtype to foot_prints until a QBrowser selection replaces it with the
            // entity's own subtype.
            this.SelectedItemSubType = Renrano.Data.IO.Parts.Header.SubTypes.foot_prints.ToString();
        }


        /// <summary>
        /// Explicit implementation with nothing to release. It can be reached only through an
        /// IDisposable reference.
        /// </summary>
        void IDisposable.Dispose() {
            return;
        }


        /// <summary>
        /// The base runs first, so listeners see the QBrowserSelectedItem change before the derived
        /// properties update. The handler sets properties with other names only, so there is no
        /// recursion.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName) {
            base.RaisePropertyChanged(propertyName);

            if (propertyName == QBrowserSelectedItemPropertyName) {
                this._changed_qbrowser_selected_item(this.QBrowserSelectedItem);
            }
            return;
        }


        private void _changed_qbrowser_selected_item(object item) {
            var template = item as Renrano.UI.Dialog.PartsObjects.CCM2.Ccm2Entity;

            // A null or non-Ccm2Entity selection matches no case and leaves the previous path,
            // subtype and item in place.
            switch (template) {
                case Renrano.UI.Dialog.PartsObjects.CCM2.Ccm2Entity contxt:

                    var spatial_and_subtype = Renrano.Data.IO.Parts.Ccm2IO.GetSpatialAndIOShadow();
                    // Item1 and Item2 of the pair from GetSpatialAndIOShadow go to
                    // TouchSpatialAndIOShadow in that order. The resulting Path becomes
                    // SelectedPath.
                    var header = new Renrano.Data.IO.SQLite.ObjectKey(contxt.Qid).ToIOHeader(contxt.SubType).TouchSpatialAndIOShadow(spatial_and_subtype.Item1, spatial_and_subtype.Item2);

                    // Set before SelectedItem, so a listener on SelectedItem already sees the
                    // matching path.
                    this.SelectedPath = header.Path;

                    this.SelectedItemSubType = contxt.SubType.ToString();
                    this.SelectedItem = contxt;
                    break;
            }
            return;
        }
    }
}
