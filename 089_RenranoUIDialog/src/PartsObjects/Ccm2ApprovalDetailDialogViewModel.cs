/*
 * Backs a WPF dialog that shows CCM2 entities picked in a QBrowser view and opens their files.
 * When the view sets QBrowserSelectedItem, the RaisePropertyChanged override turns a Ccm2Entity
 * into a header path and stores it in SelectedPath, SelectedItemSubType and SelectedItem.
 * EditCommand then rebuilds a header from SelectedItem and asks the main window to read that file.
 * QBrowserPushCommand sets SelectedPath directly from a pushed JSON token's uuid.
 * LibraryViewPanelEditCommand opens the symbol, footprint or library path of a library item. Both
 * edit commands reach the main window through the current Application, and they catch and show any
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

using Renrano.Data.IO;
using Renrano.Data.Extension;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;

using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

using Renrano.UI.Dialog.PartsObjects.CCM2;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2ApprovalDetailDialogViewModel : ObservableObject, IDisposable
    {
        public const string QBrowserUriPropertyName = "QBrowserUri";

        private string _qbrowser_uri = null;

        public string QBrowserUri {
            get {
                return _qbrowser_uri;
            }
            set {
                Set(QBrowserUriPropertyName, ref _qbrowser_uri, value);
            }
        }


        public const string QBrowserRequestIdPropertyName = "QBrowserRequestId";

        /// <summary>
        /// Holds the request id that the constructor receives.
        /// </summary>
        private int _qbrowser_req_id;

        public int QBrowserRequestId {
            get {
                return this._qbrowser_req_id;
            }
            set {
                this.Set(QBrowserRequestIdPropertyName, ref this._qbrowser_req_id, value);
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


        public const string QBrowserSelectedItemsPropertyName = "QBrowserSelectedItems";
        private IList _qbrowser_selected_items = null;
        public IList QBrowserSelectedItems {
            get {
                return _qbrowser_selected_items;
            }
            set {
                Set(QBrowserSelectedItemsPropertyName, ref _qbrowser_selected_items, value);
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


        public const string SelectedItemPropertyName = "SelectedItem";
        private object _selected_item = null;
        public object SelectedItem {
            get {
                return this._selected_item;
            }
            set {
                this.Set(SelectedItemPropertyName, ref this._selected_item, value);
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


        public const string EditCommandPropertyName = "EditCommand";
        private ICommand _command_edit = null;
        public ICommand EditCommand {
            get {
                // Created on first read and then cached, so every reader gets the same command
                // instance.
                return _command_edit = _command_edit ?? new RelayCommand(
                    execute: () => {
                        try {
                            // Returns without doing anything unless Ccm2IO is a PartsCcm2IO.
                            if (!(Ccm2IO is PartsCcm2IO partsccm2IO)) {
                                return;
                            }
                            // _get_ioheader yields null for anything but a Ccm2Entity, so only an
                            // entity stored in SelectedItem by the QBrowser selection handler can
                            // be opened.
                            var header = this._get_ioheader(this.SelectedItem);
                            if (header != null) {
                                // If MainWindow is null because the application does not implement
                                // IRenranoApplication, this line throws and the catch below shows
                                // the message.
                                MainWindow.Commands.ReadFile.Exucecute(header.Path, header.Name);
                            }
                        }
                        catch (Exception trap) {
                            ExceptionTool.Trap_ShowMessage(trap);
                        }
                    },
                    canExecute: () => {
                        // Enabled exactly when SelectedItem is a Ccm2Entity, which is the same
                        // test that execute applies through _get_ioheader.
                        var file = this._get_ioheader(this.SelectedItem);
                        return (file != null);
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

                            // The first matching case wins, so an object that matches several of
                            // these types takes the path from the earliest case. A null item or
                            // any other type leaves path empty.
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

                            // An unmatched type, or a matching item whose path is null or empty,
                            // ends here without opening anything.
                            if (string.IsNullOrEmpty(path)) {
                                return;
                            }

                            MainWindow.Commands.ReadFile.Exucecute(path);
                        }
                        catch (Exception trap) {
                            ExceptionTool.Trap_ShowMessage(trap);
                        }
                        return;
                    },
                    canExecute: (selected_item) => {
                        // This only checks for null, so an item of an unmatched type still enables
                        // the command but does nothing when run.
                        return (selected_item != null);
                    }
                );
            }
        }


        public const string QBrowserPushCommandPropertyName = "QBrowserPushCommand";
        private ICommand _command_qbrowser_focus = null;
        /// <summary>
        /// The path is always built with the foot_prints subtype and the ccm spatial, whatever kind
        /// of object the token describes.
        /// </summary>
        public ICommand QBrowserPushCommand => this._command_qbrowser_focus = this._command_qbrowser_focus ?? new RelayCommand<Utf8JsonToken>(
            execute: token => {
                var uuid = token[IoItf.const_data_uuid].ToStringOrEmpty();
                // Only SelectedPath changes here. SelectedItem and SelectedItemSubType keep
                // whatever the last QBrowser selection set.
                this.SelectedPath = new ObjectKey(uuid, null)
                    .ToIOHeader(Renrano.Data.IO.Parts.Header.SubTypes.foot_prints)
                    .TouchSpatial(Renrano.Data.IO.Parts.Header.Spatials.ccm)
                    .Path;
                return;
            }
        );


        /// <summary>
        /// Looked up on each access rather than cached. It is null when Application.Current is not
        /// an IRenranoApplication.
        /// </summary>
        private Renrano.Interface.UI.Window.IRenranoWindow MainWindow {
            get {
                return (System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication)?.IRenranoWindow;
            }
        }


        public Ccm2ApprovalDetailDialogViewModel(int request_id)
            : base() {
            this.QBrowserRequestId = request_id;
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
        /// properties update. The handler only sets properties with other names, so this override
        /// does not recurse.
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

            // Null or any object that is not a Ccm2Entity matches no case, so SelectedPath,
            // SelectedItemSubType and SelectedItem keep their previous values.
            switch (template) {
                case Renrano.UI.Dialog.PartsObjects.CCM2.Ccm2Entity contxt:

                    var spatial_and_subtype = Renrano.Data.IO.Parts.Ccm2IO.GetSpatialAndIOShadow();
                    // Item1 and Item2 of the pair from GetSpatialAndIOShadow are passed to
                    // TouchSpatialAndIOShadow in that order.
                    var header = new Renrano.Data.IO.SQLite.ObjectKey(contxt.Qid).ToIOHeader(contxt.SubType).TouchSpatialAndIOShadow(spatial_and_subtype.Item1, spatial_and_subtype.Item2);

                    // SelectedPath is set before SelectedItem, so a listener reacting to
                    // SelectedItem already sees the matching path.
                    this.SelectedPath = header.Path;
                    
                    this.SelectedItemSubType = contxt.SubType.ToString();
                    this.SelectedItem = contxt;
                    break;
            }
            return;
        }
        

        /// <summary>
        /// Unlike the selection handler, this uses only the fixed ccm spatial and not
        /// GetSpatialAndIOShadow, and it puts the entity's Name into the header. It returns null
        /// for a null or non-Ccm2Entity target.
        /// </summary>
        private Header _get_ioheader(object target) {
            switch (target) {
                case Ccm2Entity ccm2_entity:
                    return Header.Create(new ObjectKey(ccm2_entity.Qid).ToIOHeader(ccm2_entity.SubType).TouchSpatial(Renrano.Data.IO.Parts.Header.Spatials.ccm).Path, ccm2_entity.Name);
            }

            return null;
        }


        /// <summary>
        /// Message that carries a request id together with its sender. The id is fixed at
        /// construction because its setter is private.
        /// </summary>
        public class PushRequestIdMessage : MessageBase {
            private int _push_request_id;


            public int RequestId {
                get {
                    return this._push_request_id;
                }
                private set {
                    this._push_request_id = value;
                }
            }

            public PushRequestIdMessage(object sender, int request_id)
                : base(sender) {
                this.RequestId = request_id;
            }
        }
    }
}
