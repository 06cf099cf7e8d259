/*
 * Backs a preview panel that shows the schematic symbol, footprint and library contents of a
 * selected parts object. Setting SelectedPath directly only clears the preview when the path is
 * empty. Loading is done by _observee and _dispatchee, which the constructor registers with
 * ObservableDelayer.Current: _observee compares SelectedPath with previous_selected_path, loads
 * the body through SourceIO, resolves its symbols and footprints, and packs the result into
 * e.returnvalue. _dispatchee then unpacks that result by its shape and assigns the preview
 * properties. The RaisePropertyChanged override routes property names to handlers, so one
 * assignment can cascade into others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using static Renrano.Data.Extension.IPartsIO_v6_extensions_;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Keeps two parallel views of a part: the data objects (Data.Library, Data.Symbol,
    /// IOFootPrint) and the Library and Symbol objects built from them, which carry resolved symbol
    /// bodies and alternates.
    /// </summary>
    public class GenericObjectPreviewPanelViewModel : ObservableObject, IDisposable
    {
        #region プロパティ
        /// <summary>SelectedPath プロパティ用変数</summary>
        string selected_path = string.Empty;
        /// <summary>SelectedPath プロパティのソース</summary>
        public string SelectedPath
        {
            get { return selected_path; }
            // The RaisePropertyChanged override reacts to this name through
            // _changed_selected_path, which only handles the empty-path case; non-empty paths are
            // picked up later by _observee.
            set { Set(nameof(SelectedPath), ref selected_path, value); }
        }
        /// <summary>SelectedPath プロパティの名前</summary>
        public const string SELECTED_PATH_PROPERTY_NAME = "SelectedPath";

        /// <summary>SelectedType プロパティ用変数</summary>
        string selected_type;
        /// <summary>SelectedType プロパティのソース</summary>
        public string SelectedType
        {
            get { return selected_type; }
            set { Set(nameof(SelectedType), ref selected_type, value); }
        }
        /// <summary>SelectedType プロパティの名前</summary>
        public const string SELECTED_TYPE_PROPERTY_NAME = "SelectedType";

        /// <summary>SourceIO プロパティ用変数</summary>
        IPartsIO source_io;
        /// <summary>SourceIO プロパティのソース</summary>
        public IPartsIO SourceIO
        {
            get { return source_io; }
            set { Set(nameof(SourceIO), ref source_io, value); }
        }
        /// <summary>SourceIO プロパティの名前</summary>
        public const string SOURCE_IO_PROPERTY_NAME = "SourceIO";

        /// <summary>SelectedSCHObject プロパティ用変数</summary>
        object selected_sch_object;
        /// <summary>SelectedSCHObject プロパティのソース</summary>
        public object SelectedSCHObject
        {
            get { return selected_sch_object; }
            // The "SchObjectSelected" message is sent after every assignment, even when Set finds
            // the value unchanged. Because assigning CurrentPreviewSCHObject mirrors into this
            // property, each preview change also sends this message.
            set { Set(nameof(SelectedSCHObject), ref selected_sch_object, value); messenger.Send(new MessageBase(this, "SchObjectSelected")); }
        }
        /// <summary>SelectedSCHObject プロパティの名前</summary>
        public const string SELECTED_SCH_OBJECT_PROPERTY_NAME = "SelectedSCHObject";
        #endregion

        #region コマンド
        /// <summary>ClearPreviewCommand 変数</summary>
        ICommand clear_preview_command;
        /// <summary>ClearPreviewCommand プロパティのソース</summary>
        public virtual ICommand ClearPreviewCommand
        {
            // The command is created lazily, once. Errors from clearing are reported through
            // Trap_ShowMessage instead of reaching the command caller, and CanExecute is always
            // true.
            get { return clear_preview_command ?? (clear_preview_command = new RelayCommand(() => { try { _clear_preview(); } catch (Exception ex) { ex.Trap_ShowMessage(); } }, () => true)); }
        }
        ///// <summary>ClearPreviewCommand プロパティの名前</summary>
        public const string CLEAR_PREVIEW_COMMAND_PROPERTY_NAME = "ClearPreviewCommand";
        #endregion

        #region プロパティ
        /// <summary>CurrentDataLibraries プロパティ用変数</summary>
        Renrano.Data.Library[] current_data_libraries;
        /// <summary>CurrentDataLibraries プロパティのソース</summary>
        public Renrano.Data.Library[] CurrentDataLibraries
        {
            get { return current_data_libraries; }
            set { Set(nameof(CurrentDataLibraries), ref current_data_libraries, value); }
        }
        /// <summary>CurrentDataLibraries プロパティの名前</summary>
        public const string CURRENT_DATA_LIBRARIES_PROPERTY_NAME = "CurrentDataLibraries";

        /// <summary>CurrentLibraries プロパティ用変数</summary>
        Library[] current_libraries;
        /// <summary>CurrentLibraries プロパティのソース</summary>
        public Library[] CurrentLibraries
        {
            get { return current_libraries; }
            set { Set(nameof(CurrentLibraries), ref current_libraries, value); }
        }
        /// <summary>CurrentLibraries プロパティの名前</summary>
        public const string CURRENT_LIBRARIES_PROPERTY_NAME = "CurrentLibraries";

        /// <summary>CurrentLibraryItem プロパティ用変数</summary>
        object current_library_item;
        /// <summary>CurrentLibraryItem プロパティのソース</summary>
        public object CurrentLibraryItem
        {
            get { return current_library_item; }
            set { Set(nameof(CurrentLibraryItem), ref current_library_item, value); }
        }
        /// <summary>CurrentLibraryItem プロパティの名前</summary>
        public const string CURRENT_LIBRARY_ITEM_PROPERTY_NAME = "CurrentLibraryItem";

        /// <summary>LibraryViewPanelEditCommand 変数</summary>
        ICommand library_view_panel_edit_command;
        /// <summary>LibraryViewPanelEditCommand プロパティのソース</summary>
        public virtual ICommand LibraryViewPanelEditCommand
        {
            // Unlike ClearPreviewCommand, nothing is created here; the value stays null until some
            // other code assigns a command.
            get { return library_view_panel_edit_command; }
            set { Set(nameof(LibraryViewPanelEditCommand), ref library_view_panel_edit_command, value); }
        }
        ///// <summary>LibraryViewPanelEditCommand プロパティの名前</summary>
        public const string LIBRARY_VEIW_PANEL_EDIT_COMMAND_PROPERTY_NAME = "LibraryViewPanelEditCommand";
        #endregion

        #region プロパティ
        /// <summary>CurrentPreviewSCHObject プロパティ用変数</summary>
        Renrano.Data.Symbol current_preview_sch_object;
        /// <summary>CurrentPreviewSCHObject プロパティのソース</summary>
        public Renrano.Data.Symbol CurrentPreviewSCHObject
        {
            get { return current_preview_sch_object; }
            set { Set(nameof(CurrentPreviewSCHObject), ref current_preview_sch_object, value); }
        }
        /// <summary>CurrentPreviewSCHObject プロパティの名前</summary>
        public const string CURRENT_PREVIEW_SCH_OBJECT_PROPERTY_NAME = "CurrentPreviewSCHObject";

        /// <summary>IsNotFoundSymbol プロパティ用変数</summary>
        bool is_not_found_symbol;
        /// <summary>IsNotFoundSymbol プロパティのソース</summary>
        public bool IsNotFoundSymbol
        {
            get { return is_not_found_symbol; }
            set { Set(nameof(IsNotFoundSymbol), ref is_not_found_symbol, value); }
        }
        /// <summary>IsNotFoundSymbol プロパティの名前</summary>
        public const string IS_NOT_FOUND_SYMBOL_PROPERTY_NAME = "IsNotFoundSymbol";

        /// <summary>CurrentSymbol プロパティ用変数</summary>
        Symbol current_symbol;
        /// <summary>CurrentSymbol プロパティのソース</summary>
        public Symbol CurrentSymbol
        {
            get { return current_symbol; }
            set { Set(nameof(CurrentSymbol), ref current_symbol, value); }
        }
        /// <summary>CurrentSymbol プロパティの名前</summary>
        public const string CURRENT_SYMBOL_PROPERTY_NAME = "CurrentSymbol";

        /// <summary>CurrentAlternateSymbol プロパティ用変数</summary>
        object current_alternate_symbol;
        /// <summary>CurrentAlternateSymbol プロパティのソース</summary>
        public object CurrentAlternateSymbol
        {
            get { return current_alternate_symbol; }
            set { Set(nameof(CurrentAlternateSymbol), ref current_alternate_symbol, value); }
        }
        /// <summary>CurrentAlternateSymbol プロパティの名前</summary>
        public const string CURRENT_ALTERNATE_SYMBOL_PROPERTY_NAME = "CurrentAlternateSymbol";

        /// <summary>CurrentPreviewPCBObject プロパティ用変数</summary>
        object current_preview_pcb_object;
        /// <summary>CurrentPreviewPCBObject プロパティのソース</summary>
        public object CurrentPreviewPCBObject
        {
            get { return current_preview_pcb_object; }
            set { Set(nameof(CurrentPreviewPCBObject), ref current_preview_pcb_object, value); }
        }
        /// <summary>CurrentPreviewPCBObject プロパティの名前</summary>
        public const string CURRENT_PREVIEW_PCB_OBJECT_PROPERTY_NAME = "CurrentPreviewPCBObject";

        /// <summary>IsNotFoundFootprint プロパティ用変数</summary>
        bool is_not_found_footprint;
        /// <summary>IsNotFoundFootprint プロパティのソース</summary>
        public bool IsNotFoundFootprint
        {
            get { return is_not_found_footprint; }
            set { Set(nameof(IsNotFoundFootprint), ref is_not_found_footprint, value); }
        }
        /// <summary>IsNotFoundFootprint プロパティの名前</summary>
        public const string IS_NOT_FOUND_FOOTPRINT_PROPERTY_NAME = "IsNotFoundFootprint";
        #endregion

        /// <summary>
        /// Holds the last path that _observee finished with, either loaded or found to return no
        /// body, so the same path is not loaded again. Empty until the first load.
        /// </summary>
        string previous_selected_path;
        /// <summary>
        /// Holds the id returned when the delayer callbacks were registered in the constructor.
        /// </summary>
        string delayer_instance_id;

        Messenger messenger;

        public GenericObjectPreviewPanelViewModel(Messenger local_messenger)
        {
            messenger = local_messenger;

            // _observee performs the load and fills e.callback and e.returnvalue; _dispatchee
            // reads e.returnvalue and applies it to the bound properties.
            delayer_instance_id = ObservableDelayer.Current.SetCallback(_observee, _dispatchee, new ObservableDelayer.Args { terminated = false, wait_for_dispatched = false });
        }

        void IDisposable.Dispose() { }

        protected override void RaisePropertyChanged(string property_name)
        {
            // The base call runs first, so bindings see the new value before the handlers below
            // assign further properties. Those assignments re-enter this method with their own
            // names.
            base.RaisePropertyChanged(property_name);

            // The name is compared with DataViewer's constant, and the current value of
            // CurrentLibraryItem is passed on.
            if (property_name == DataViewer.CURRENT_ITEM_PROPERTY_NAME)
                _changed_current_item(CurrentLibraryItem);
            else if (property_name == CURRENT_ALTERNATE_SYMBOL_PROPERTY_NAME)
                _changed_current_alternate_item(CurrentAlternateSymbol);
            else if (property_name == SELECTED_TYPE_PROPERTY_NAME)
                _changed_selected_type(SelectedType);
            else if (property_name == CURRENT_PREVIEW_SCH_OBJECT_PROPERTY_NAME)
                SelectedSCHObject = CurrentPreviewSCHObject;
            else if (property_name == SELECTED_PATH_PROPERTY_NAME)
                _changed_selected_path(SelectedPath);
        }

        /// <summary>
        /// Resets every preview property. The library lists become empty arrays rather than null,
        /// while _dispatchee sets CurrentLibraries to null for symbol and footprint results, so
        /// consumers must handle both.
        /// </summary>
        private void _changed_selected_type(string type)
        {
            CurrentLibraries = new List<Library>().ToArray();
            CurrentDataLibraries = new List<Renrano.Data.Library>().ToArray();
            CurrentPreviewSCHObject = null;
            CurrentPreviewPCBObject = null;
            CurrentSymbol = null;
            IsNotFoundSymbol = false;
            IsNotFoundFootprint = false;
        }

        /// <summary>
        /// ClearPreviewCommandのExecute処理
        /// </summary>
        void _clear_preview()
        {
            CurrentLibraries = new List<Library>().ToArray();
            CurrentDataLibraries = new List<Renrano.Data.Library>().ToArray();
            CurrentPreviewSCHObject = null;
            CurrentPreviewPCBObject = null;
            CurrentSymbol = null;
            IsNotFoundSymbol = false;
            IsNotFoundFootprint = false;
        }

        /// <summary>
        /// SelectedPath変更時の処理(ディレイ処理に投げる)
        /// </summary>
        private void _changed_selected_path(string path)
        {
            Logger.DebugLog.Out("SelectedPath = " + path + " 引数からディレイオブザーバを生成");
            var id = Header.Path2ID(path);
            // The selection is cleared for any new path, empty or not, so listeners get
            // "SchObjectSelected" before the new content arrives.
            SelectedSCHObject = null;
            // Only an empty path clears the preview immediately. A non-empty path leaves the old
            // preview showing until _dispatchee applies the loaded result.
            if (path.IsEmpty())
            {
                CurrentLibraries       = new List<Library>().ToArray();
                CurrentDataLibraries   = new List<Renrano.Data.Library>().ToArray();
                CurrentPreviewSCHObject = null;
                CurrentPreviewPCBObject = null;
                CurrentSymbol          = null;
                IsNotFoundSymbol       = false;
                IsNotFoundFootprint    = false;
            }
        }

        /// <summary>
        /// The type checks below are not exclusive: each matching block runs, and a block that does
        /// not match leaves its properties untouched. For example, selecting a footprint leaves the
        /// previous symbol preview in place. A null selection changes nothing.
        /// </summary>
        private void _changed_current_item(object current)
        {
            if (current == null) return;
            LibraryHasSymbolGroup working_item = current as LibraryHasSymbolGroup;
            if (working_item != null)
            {
                var current_gate = working_item.CurrentGate;
                if(current_gate == null)
                    current_gate = working_item.GetAllObjects().OfType<LibraryHasGate>().FirstOrDefault();
                var symbol = current_gate?.GetSymbol();

                CurrentPreviewSCHObject = symbol;
                // Symbols chosen from the list are resolved through Ccm2IO, not SourceIO. When
                // symbol is null, the whole parent-gate argument is null and _deserialize_symbol
                // returns null.
                CurrentSymbol = _deserialize_symbol(Data.IO.Parts.Ccm2IO, symbol, symbol?.ParentLibrary?.GetLibraryHasGate(symbol.SymbolGroupInstanceID, symbol.GateInstanceID));
                IsNotFoundSymbol = CurrentPreviewSCHObject == null;
            }
            LibraryHasGate working_gate = current as LibraryHasGate;
            if (working_gate != null)
            {
                var symbol = working_gate?.GetSymbol();

                CurrentPreviewSCHObject = symbol;
                CurrentSymbol = _deserialize_symbol(Data.IO.Parts.Ccm2IO, symbol, symbol?.ParentLibrary?.GetLibraryHasGate(symbol.SymbolGroupInstanceID, symbol.GateInstanceID));
                IsNotFoundSymbol = CurrentPreviewSCHObject == null;
            }
            LibraryHasGateBundle working_gate_bundle = current as LibraryHasGateBundle;
            if (working_gate_bundle != null)
            {
                // A bundle previews the symbol of its first gate; an empty or null Gates list
                // yields null and marks the symbol as not found.
                var symbol = working_gate_bundle?.Gates?.FirstOrDefault()?.GetSymbol();

                CurrentPreviewSCHObject = symbol;
                CurrentSymbol = _deserialize_symbol(Data.IO.Parts.Ccm2IO, symbol, symbol?.ParentLibrary?.GetLibraryHasGate(symbol.SymbolGroupInstanceID, symbol.GateInstanceID));
                IsNotFoundSymbol = CurrentPreviewSCHObject == null;
            }

            LibraryHasFootPrint working_footprint = current as LibraryHasFootPrint;
            if (working_footprint != null)
            {
                // Assigning null first means the next assignment differs from the current value
                // whenever the footprint is non-null, so listeners see it again even when it is
                // the same object.
                CurrentPreviewPCBObject = null;
                CurrentPreviewPCBObject = working_footprint?.IOFootPrint;

                IsNotFoundFootprint = CurrentPreviewPCBObject == null;
            }
        }

        /// <summary>
        /// Handles the alternate picked from CurrentSymbol. A Symbol shows its Body, and a
        /// SymbolHasGate shows its SymbolBody; both shapes are built by _deserialize_symbol.
        /// CurrentSymbol is not changed, so the alternates list stays in place.
        /// </summary>
        private void _changed_current_alternate_item(object current)
        {
            if (current == null) return;

            Symbol working_symbol = current as Symbol;
            if (working_symbol != null)
            {
                // An alternate whose file failed to load has a null body and is shown as not
                // found.
                CurrentPreviewSCHObject = working_symbol?.Body;
                IsNotFoundSymbol = CurrentPreviewSCHObject == null;
            }

            SymbolHasGate working_symbol_parent = current as SymbolHasGate;
            if (working_symbol_parent != null)
            {
                CurrentPreviewSCHObject = working_symbol_parent?.SymbolBody;
                IsNotFoundSymbol = CurrentPreviewSCHObject == null;
            }
        }

        void _observee(ObservableDelayer.Args e)
        {
            try
            {
                var io = SourceIO;
                // Without an IO nothing is recorded, so the same path is still loaded once
                // SourceIO is assigned.
                if (io == null) return;
                var path = SelectedPath;

                // A path equal to the last finished one is skipped, so repeated calls for one
                // selection load it only once.
                var flag = path != previous_selected_path;

                if (!flag)
                {
                    return;
                }

                Logger.DebugLog.Out("SelectedPath: " + path + "の読み込みを開始");
                var boj = io.LoadBody(Header.Create(path));
                if (boj == null)
                {
                    // A path with no body is recorded as finished, so it is not retried until the
                    // selection changes to another path and back.
                    previous_selected_path = path;
                    Logger.DebugLog.Out("読み込みに失敗したので処理をスキップ");
                    return;
                }
                if (boj is Data.Library library)
                {
                    // Builds the Library counterpart of the loaded data library, using the same
                    // IO. Its gates and footprints are filled in by the loops below.
                    var destination_lib = Library.DeserializeLibrary(null, library,io);

                    //gatebundle
                    foreach (var item in destination_lib.GetAllObjects().OfType<LibraryHasSymbolGroup>())
                    {
                        // Bundle groups are handled in this branch and skip the single-gate loop
                        // through the continue below.
                        var bundle = item as LibraryHasGateBundleSymbolGroup;

                        if (bundle != null)
                        {
                            foreach (var item2 in bundle.Items.OfType<LibraryHasGateBundle>())
                            {
                                foreach (var item3 in item2.Gates)
                                {
                                    // Every gate in a bundle loads the bundle's own SymbolPath, so
                                    // all its gates get separate bodies read from the same symbol.
                                    // Each body is then linked to its gate in the data library,
                                    // looked up by group and gate instance IDs.
                                    item3.SymbolBody = io.LoadObjectIncludingForce< Data.Symbol>(Header.Create(item2.SymbolPath));
                                    item3.SymbolBody?.SetParentLibrary(library.GetLibraryHasGate(item.InstanceID, item3.InstanceID), false);
                                    item3.SymbolBody?.SetParentLibraryToInnerAttributes(null);
                                }
                            }
                            continue;
                        }
                        //single
                        foreach (var item2 in item.Items.OfType<LibraryHasGate>())
                        {
                            // Single gates load their own SymbolPath and are linked to the
                            // matching data-library gate in the same way.
                            item2.SymbolBody = io.LoadObjectIncludingForce<Data.Symbol>(Header.Create(item2.SymbolPath));
                            item2.SymbolBody?.SetParentLibrary(library.GetLibraryHasGate(item.InstanceID, item2.InstanceID), false);
                            item2.SymbolBody?.SetParentLibraryToInnerAttributes(null);
                        }
                    }

                    foreach (var item in destination_lib.GetAllObjects().OfType<LibraryHasFootPrint>())
                    {
                        // Footprint bodies are loaded by path; a failed load leaves IOFootPrint
                        // null, which _dispatchee reports as not found.
                        item.IOFootPrint = io.LoadObjectIncludingForce<Data.PCB.IOFootPrint>(Header.Create(item.FootPrintPath));
                    }

                    Data.Symbol destination_sym = null;

                    Data.LibraryHasGate destination_sym_parent_gate = null;
                    // The preview uses only the first symbol group and its first LibraryHasGate;
                    // other groups and gates are loaded but not previewed.
                    var sch = destination_lib.GetAllObjects().OfType<LibraryHasSymbolGroup>().FirstOrDefault();
                    var gate = sch != null ? sch.Items.OfType<LibraryHasGate>().FirstOrDefault() : null;
                    destination_sym = gate?.GetSymbol();

                    // The parent gate is looked up only when a symbol was found, and then used to
                    // link its alternates in _deserialize_symbol.
                    if (sch != null && gate != null && destination_sym != null)
                    {
                        destination_sym_parent_gate = library.GetLibraryHasGate(sch.InstanceID, gate.InstanceID);
                    }

                    // Like the symbol, only the first footprint entry is previewed.
                    var footprint = destination_lib.GetAllObjects().OfType<LibraryHasFootPrint>().FirstOrDefault()?.IOFootPrint;
                    var destination_symbol = _deserialize_symbol(io, destination_sym, destination_sym_parent_gate);

                    e.callback = true;
                    // The five values are packed in this order: data library, built library, data
                    // symbol, footprint, built symbol. _dispatchee reads them back by position.
                    e.returnvalue = new Pair<Data.Library, Library, Data.Symbol, Data.PCB.IOFootPrint, Symbol>(library, destination_lib, destination_sym, footprint, destination_symbol);

                    // The path is recorded only after the whole result is ready. If an exception
                    // is thrown before this line, the path is not recorded as finished.
                    previous_selected_path = path;
                }
                else if (boj is Data.Symbol)
                {
                    // A bare symbol is paired with its built Symbol, which carries its alternates.
                    // No parent gate is passed, so alternate bodies stay unlinked.
                    var symbol = boj as Data.Symbol;
                    e.callback = true;
                    e.returnvalue = new Pair<Data.Symbol, Symbol>(symbol, _deserialize_symbol(io, symbol));

                    previous_selected_path = path;
                }
                else if (boj is Data.PCB.IOFootPrint)
                {
                    var footprint = boj as IOFootPrint;
                    e.callback = true;
                    e.returnvalue = footprint;

                    previous_selected_path = path;
                }

                // A body of any other type sets no callback and leaves previous_selected_path
                // unchanged.
                Logger.DebugLog.Out("読み込み処理のターンを終了");
            }
            catch { }
        }

        /// <summary>
        /// Checks the three result shapes that _observee can produce. Each test is a separate cast,
        /// and only the one matching the produced shape changes properties. A null returnvalue
        /// changes nothing but the command requery.
        /// </summary>
        void _dispatchee(ObservableDelayer.Args e)
        {
            try
            {
                var returned = e.returnvalue as Pair<Data.Library, Library, Data.Symbol, Data.PCB.IOFootPrint, Symbol>;

                if (returned != null)
                {
                    Logger.DebugLog.Out("読み込み処理の結果を設定");

                    var library = returned.Type1;
                    var destination_lib = returned.Type2;
                    var destination_sym = returned.Type3;
                    var footprint = returned.Type4;
                    var destination_symbol = returned.Type5;

                    CurrentLibraries = new[] { destination_lib };
                    CurrentDataLibraries = new[] { library };
                    CurrentPreviewSCHObject = destination_sym;
                    CurrentPreviewPCBObject = footprint;
                    CurrentSymbol = destination_symbol;
                    // A symbol counts as missing only when the library has symbol groups but none
                    // gave a symbol. For example, a footprint-only library with zero symbol groups
                    // gives false, not true.
                    IsNotFoundSymbol = CurrentPreviewSCHObject == null && destination_lib.GetAllObjects().OfType<LibraryHasSymbolGroup>().Any();
                    // Likewise, a library with no footprint entries is not flagged as missing a
                    // footprint.
                    IsNotFoundFootprint = CurrentPreviewPCBObject == null && destination_lib.GetAllObjects().OfType<LibraryHasFootPrint>().Any();
                }
                var symbol = e.returnvalue as Pair<Data.Symbol, Symbol>;
                if (symbol != null)
                {
                    Logger.DebugLog.Out("読み込み処理の結果を設定");

                    var destination_symbol = symbol.Type2;
                    var destination_sym = symbol.Type1;

                    // A bare symbol has no library, so the library list is set to null rather than
                    // to an empty array.
                    CurrentLibraries = null;
                    CurrentPreviewSCHObject = destination_sym;
                    CurrentPreviewPCBObject = null;
                    CurrentSymbol = destination_symbol;
                    IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                }

                var footprint_ = e.returnvalue as IOFootPrint;
                if (footprint_ != null)
                {
                    Logger.DebugLog.Out("読み込み処理の結果を設定");
                    var footprint = footprint_;

                    // A bare footprint clears both symbol previews; IsNotFoundSymbol is left
                    // unchanged.
                    CurrentLibraries = null;
                    CurrentPreviewSCHObject = null;
                    CurrentPreviewPCBObject = footprint;
                    CurrentSymbol = null;
                    IsNotFoundFootprint = CurrentPreviewPCBObject == null;
                }
                // Asks WPF to re-evaluate CanExecute of bound commands now that the preview
                // content has changed.
                CommandManager.InvalidateRequerySuggested();
            }
            catch { }
        }

        /// <summary>
        /// Wraps a data symbol in a Symbol whose Body is the symbol itself, then adds one path and
        /// one SymbolHasGate for each alternate in its header. Returns null for a null symbol.
        /// </summary>
        private Symbol _deserialize_symbol(Data.Interface.IPartsIO io, Data.Symbol sym, Data.LibraryHasGate sym_parent_gate = null)
        {
            if (sym == null) return null;

            // AlternateAxisSymbolPath records the path of the base symbol that the alternates
            // belong to.
            Symbol destination_symbol = new Symbol { AlternateAxisSymbolPath = sym.Path, Body = sym };
            var header = sym.Header as Data.Web.Symbol;

            if (header.Alternates != null)
            {
                foreach (var item in header.Alternates)
                {
                    var path = item.Path;
                    if (path == null)
                    {
                        // An alternate without a stored path gets one built from its SymbolID with
                        // an unknown spatial and the symbols subtype.
                        path = new Header_objs(Header.Spatials.unknown, Header.SubTypes.symbols, item.SymbolID, null).Path;
                    }
                    destination_symbol.Alternates.Add(path);

                    // An alternate that fails to load is still listed, with a null SymbolBody, so
                    // the choice stays visible and previews as not found.
                    var sym_body = io.LoadObjectIncludingForce<Data.Symbol>(Header.Create(path));

                    // Alternates are linked to the parent gate only when one was given. Bare
                    // symbols and lookups that found no gate leave them unlinked.
                    if (sym_body != null && sym_parent_gate != null)
                    {
                        sym_body.SetParentLibrary(sym_parent_gate, false);
                        sym_body.SetParentLibraryToInnerAttributes(null);
                    }
                    destination_symbol.Items.Add(new SymbolHasGate { SymbolPath = path, SymbolBody = sym_body });
                }
            }

            return destination_symbol;
        }
    }
}
