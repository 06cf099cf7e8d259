/*
 * Provides a parts explorer window that is kept as a single modeless instance in the static
 * _shownDialog field. DoOpen creates that instance or brings it back, and OnClosed or DoClose
 * clear the field. The constructor gives the view model a push command. That command either queues
 * an approval detail dialog on the dispatcher or routes to the Post command. Post places the one
 * selected file into the current schematic or PCB data core, choosing by the file's header
 * subtype, and then returns focus to the editor. Edit opens every selected file through the main
 * window's ReadFile command.
 */
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 部品一覧ダイアログ。
    /// </summary>
    public partial class Ccm2ExplorerDialog : RenranoWindow, Interface.UI.Dialog.ICcm2ExplorerDialog, Interface.UI.IDialog, IDisposable, Interface.UI.IFactoryProduct
    {
        #region  Properties

        /// <summary>
        /// <see cref="Dialog.PartsObjects.Ccm2ExplorerDialogViewModel"/>を取得.
        /// </summary>
        private PartsObjects.Ccm2ExplorerDialogViewModel _vm;

        #endregion

        #region  Constructor

        /// <summary>
        /// <see cref="Ccm2ExplorerDialog"/>のインスタンスを初期化する。
        /// </summary>
        public Ccm2ExplorerDialog(IRenranoWindow mainframe, string ccm2SelectType = "libraries")
        {
            // XAML elements such as ctlInsert and the command bindings exist only after this call,
            // so it must come before anything that uses them.
            this.InitializeComponent();

            // DoOpen passes its argument through even when it is null, and an explicit null
            // bypasses the default parameter value, so the fallback is repeated here.
            if (ccm2SelectType == null)
                ccm2SelectType = "libraries";

            // The view model is built around the main window, and it also receives the command
            // raised by the embedded browser with a JSON token.
            _vm = new PartsObjects.Ccm2ExplorerDialogViewModel(mainframe)
            {
                QBrowserPushCommand = new RelayCommand<Utf8JsonToken>(token =>
                {
                    var mw_qapp = Application.Current as IRenranoApplication;
                    if (mw_qapp is null)
                        return;

                    // When the token's command matches this string-table entry, its parameter is
                    // read as a request id, with OrDefault(0) supplying the fallback value.
                    if (token["command"].ToStringOrNull() == StringTable.GetString(75504))
                    {
                        int request_id = token["parameter"].ToStringOrEmpty().OrDefault(0);
                        // ThreadID=1のスレッドでダイアログを開くため、BeginInvokeを使用する。
                        Dispatcher.BeginInvoke(new Action<int>(_open), request_id);
                        // Returning here keeps the approval request from also falling through to
                        // the Post command.
                        return;
                    }
                    else if (mw_qapp.IRenranoWindow?.CurrentIDataCoreBase is null)
                        return;

                    // Any other command is raised as the routed Post command with this window as
                    // the target, so CommandBinding_CanPost and CommandBinding_DoPost decide
                    // whether anything happens; this only runs when a current data core exists.
                    PartsObjects.Commands.Post.Execute(null, this);
                }),
                Ccm2SelectedType = ccm2SelectType
            };
            // Dispose later reads the view model back from DataContext so that it can be disposed.
            base.DataContext = _vm;
            // With no owner, the window is not tied to the main window's minimizing or z-order,
            // which matches its modeless use.
            this.Owner = null;
        }

        /// <summary>
        /// Runs later through Dispatcher.BeginInvoke. If the window was disposed in the meantime,
        /// DataContext is null, the type check fails, and the approval dialog is not opened.
        /// </summary>
        private void _open(int request_id)
        {
            if (WpfUtility.GetDataContext(this) is not ObservableObject)
                return;

            Ccm2ApprovalDetailDialog.DoOpen(request_id);
        }

        /// <summary>
        /// A value that is not in Ccm2SelectTypeSource is ignored, and the current selection stays
        /// as it was.
        /// </summary>
        private void SetCcm2SelectType(string ccm2SelectType)
        {
            if (_vm.Ccm2SelectTypeSource.Contains(ccm2SelectType))
                _vm.Ccm2SelectedType = ccm2SelectType;
        }

        /// <summary>
        /// <see cref="DataContext"/>を<see langword="null"/>に変更し、<see cref="IRenranoWindow"/>によるバインディング処理を切断する。
        /// </summary>
        void IDisposable.Dispose()
        {
            // The view model is captured before DataContext is cleared, because once the reference
            // is cleared it can no longer be reached and disposed.
            object vm = this.DataContext;
            vm.SafeDispose(true);
            this.DataContext = null;
            this.DeepDispose();
        }

        /// <summary>
        /// Clearing the static field after disposal means the next DoOpen builds a new window
        /// instead of reusing this closed one.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.SafeDispose();
            _shownDialog = null;
        }

        #endregion

        /// <summary>
        /// Returns false on every call; OK handling goes through the OK command binding instead.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        #region モーダレスダイアログ化
        /// <summary>
        /// 現在ダイアログを開いているかどうか。
        /// </summary>
        protected static RenranoWindowBase? _shownDialog = null;

        /// <summary>
        /// 現在開いているダイアログを返す。
        /// </summary>
        public static Ccm2ExplorerDialog? GetInstance()
        {
            // Returns null when no dialog is open, and also when the held window is not a
            // Ccm2ExplorerDialog.
            return _shownDialog as Ccm2ExplorerDialog;
        }

        /// <summary>
        /// ダイアログを開くことが出来るかどうか。
        /// </summary>
        public static bool CanOpen()
        {
            // Whether the dialog may open depends only on the Parts.UseCcm2IO flag.
            return Renrano.Data.IO.Parts.UseCcm2IO;
        }

        /// <summary>
        /// ダイアログを開く。
        /// </summary>
        public static void DoOpen(string? ccm2SelectType = null)
        {
            // There are three cases. A hidden instance is made visible again. A visible instance
            // is restored to Normal state and activated. When there is no instance, a new one is
            // created and shown. Any exception is caught and ignored, so callers get no report of
            // a failure.
            try
            {
                if (_shownDialog is not null)
                {
                    if (_shownDialog.IsVisible is false)
                    {
                        SetVisibility(true);
                    }
                    else
                    {
                        _shownDialog.WindowState = WindowState.Normal;
                        _shownDialog.Activate();
                    }
                }
                else
                {
                    // If the running application is not an IRenranoApplication, no window is
                    // created.
                    if (Application.Current is IRenranoApplication app)
                    {
                        _shownDialog = new Ccm2ExplorerDialog(app.IRenranoWindow, ccm2SelectType);
                        _shownDialog.ShowEx();
                    }
                }

                // For a reused window this applies the requested select type. For a new window it
                // repeats what the constructor already set.
                GetInstance()?.SetCcm2SelectType(ccm2SelectType);
            }
            catch { }
        }

        /// <summary>
        /// ダイアログを閉じる。
        /// </summary>
        public static void DoClose()
        {
            // Close runs OnClosed, which disposes the window and clears the field. The field is
            // also nulled here.
            if (_shownDialog != null)
            {
                _shownDialog.Close();
                _shownDialog = null;
            }
        }

        /// <summary>
        /// ダイアログの表示・非表示を設定する。
        /// </summary>
        public static void SetVisibility(bool visible)
        {
            // Hiding uses Collapsed. The window stays in _shownDialog, so DoOpen can show it
            // again. When nothing is open, the call does nothing.
            if (_shownDialog != null)
            {
                _shownDialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// ダイアログの表示・非表示を取得する。
        /// </summary>
        public static bool? GetVisibility()
        {
            // Gives three results: null when no dialog exists, false when it is not shown, and
            // otherwise whether Visibility is Visible.
            if (_shownDialog != null) 
            {
                if (_shownDialog.IsVisible)
                    return _shownDialog.Visibility == Visibility.Visible;
                else
                    return false;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// OK is always enabled.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// Cancel is always enabled.
        /// </summary>
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancel just closes the window, so OnClosed's disposal and field reset run.
            this.Close();
        }

        /// <summary>
        /// True only when the active document is an IDrawingDocument whose bit type is one of the
        /// five listed cases. Every other document type, and no document at all, gives false.
        /// </summary>
        public bool HasEditableDocument
        {
            get
            {
                if (Application.Current is not IRenranoApplication app)
                    return false;

                var doc = app.IRenranoWindow?.DocumentManager.ActiveDocument;
                if (doc is IDrawingDocument editable_doc)
                {
                    switch (editable_doc.DocumentType.ToBitType())
                    {
                        case Renrano.Type.EditType.BitType.PCB: // 7
                        case Renrano.Type.EditType.BitType.FootPrint: // 8
                        case Renrano.Type.EditType.BitType.FootPrintText: // 9
                        case Renrano.Type.EditType.BitType.Schematic: // 17
                        case Renrano.Type.EditType.BitType.Symbol: // 25
                            return true;
                        default:
                            break;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// CanExecute stays false on every early return. That covers a viewer-limited role,
        /// anything other than exactly one selected path, and a non-Renrano application.
        /// </summary>
        private void CommandBinding_CanPost(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationRole.IsViewerLimit())
                return;

            if (this._vm is null || this._vm?.SelectedPaths?.Length is not 1)
                return;

            if (Application.Current is not IRenranoApplication app)
                return;

            // With exactly one path selected, FirstOrDefault returns that path, and its header
            // gives the subtype that is checked below.
            var header = Header.Create(this._vm.SelectedPaths.FirstOrDefault());

            var ce = app.IRenranoWindow?.CurrentIDataCoreBase?.ActiveIDocument;
            // Enabling is decided by pairing document type with subtype. For example, a single
            // libraries path with a Schematic document active enables Post, while a foot_prints
            // path with a PCB document active does not. FootPrint documents match no case here.
            switch (ce?.DocumentType.ToBitType())
            {
                case Renrano.Type.EditType.BitType.PCB:
                case Renrano.Type.EditType.BitType.FootPrintText:
                    if (header.SubType == Header.SubTypes.symbols || header.SubType == Header.SubTypes.libraries)
                        e.CanExecute = true;
                    break;

                case Renrano.Type.EditType.BitType.Schematic:
                case Renrano.Type.EditType.BitType.Symbol:
                    if (header.SubType == Header.SubTypes.foot_prints || header.SubType == Header.SubTypes.libraries)
                        e.CanExecute = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after placement. The first WindowsFormsHost inside the active document has its
        /// child focused; when there is none, the insert control gets focus instead. Exceptions are
        /// ignored.
        /// </summary>
        void _dopost_after_focus()
        {
            try
            {
                if (Application.Current is not IRenranoApplication app)
                    return;

                var doc = app.IRenranoWindow?.DocumentManager.ActiveDocument;

                var fmtwhost = Utility.Wpf.WpfUtility.GetDescendantsByType<System.Windows.Forms.Integration.WindowsFormsHost>(doc as UIElement).FirstOrDefault();
                if (fmtwhost is not null && fmtwhost.Child is not null)
                    fmtwhost.Child.Focus();
                else
                    this.ctlInsert.Focus();
            }
            catch { }
        }

        /// <summary>
        /// The Finished line is logged only when _do_post returns normally. An exception goes to
        /// Trap_ShowMessage instead.
        /// </summary>
        private void CommandBinding_DoPost(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                Logger.Default.Out("[Start]Ccm2ExplorerDialog CanPost.");
                this._do_post();
                Logger.Default.Out("[Finished]Ccm2ExplorerDialog CanPost.");
            }
            catch (Exception ex)
            {
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        #region

        /// <summary>
        /// Edit needs at least one selected path, whereas Post needs exactly one.
        /// </summary>
        private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            // ファイルリストが空ならば、Edit禁止
            if (this._vm?.SelectedPaths is null || this._vm.SelectedPaths.Length is 0)
                return;

            e.CanExecute = true;
        }

        /// <summary>
        /// An exception here goes to Setting.Break, and the user is shown no message.
        /// </summary>
        private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                Logger.Default.Out("[Start]Ccm2ExplorerDialog CanEdit.");
                this._do_edit();
                Logger.Default.Out("[Finished]Ccm2ExplorerDialog CanEdit.");
            }
            catch { Utility.Debug.Setting.Break(); }
        }
        #endregion

        #region overload with project library
        private void _do_post()
        {
            if (this._vm is null)
                return;

            if (this._vm.SelectedPaths?.Length is not 1)
                return;

            if (Application.Current is not IRenranoApplication app)
                return;

            var filename = this._vm.SelectedPaths.FirstOrDefault();

            // The current core is compared by reference with the schematic core and the PCB core.
            // That comparison picks which Select command runs here and which placement branch runs
            // below.
            var dc = app.IRenranoWindow?.CurrentDataCore;
            var pcbDc = app.IRenranoWindow?.CurrentPCBDataCore;
            var cur_dc = app.IRenranoWindow?.CurrentIDataCoreBase;

            if (cur_dc is null)
                return;

            if (cur_dc == dc)
                dc?.CommandManager.Commands.Select.Exucecute();
            else if (cur_dc == pcbDc)
                pcbDc?.CommandManager.Commands.Select.Exucecute();

            // The section object is created before any checks. The finally block disposes it on
            // every exit, including the early returns after errors or a declined conflict.
            IDisposable blkfls = Renrano.Data.IO.Parts.CreateSectionIfConflictFoundForPlace(filename, this._vm.SelectedLatest.IsApprovedLatest());

            try
            {
                // A true result stops the method before anything is placed.
                if (Renrano.Data.IO.Parts.IfConflictFoundAndConfirm(filename, false, false))
                    return;

                // Defaults are empty text, shown. The Reference attribute from the project
                // library, from the symbol's shared reference text, or from the footprint can
                // overwrite them.
                System.String attributeText = "";
                bool attibuteVisible = true;
                
                // Create may return null, so the library lookup is null-guarded. In that case the
                // defaults stay.
                var projHasLibrary = ProjectHasLibrary.Create(filename, true);
                var lhaReference = projHasLibrary?.Library.GetLibraryHasAttribute(Renrano.Type.DefinitionedAttribute.Reference.ToString());
                if (lhaReference != null)
                {
                    attributeText = lhaReference.Value;
                    attibuteVisible = lhaReference.Visible;
                }

                var header = Header.Create(filename);

                // In the schematic branch, libraries is rejected when InvalidStrict holds.
                // Otherwise it is placed with the symbol group and gate ids of the selected
                // schematic object, which are null when that object is not a Symbol.
                if (cur_dc == dc)
                {
                    switch (header.SubType)
                    {
                        case Header.SubTypes.libraries:
                            if (projHasLibrary != null && projHasLibrary.InvalidStrict())
                            {
                                MessageDialog.Show(Renrano_.Message(LM.Message.IOFormParsObject_PartsExplorer_ErrorLoad), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                                return;
                            }

                            var libSym = this._vm.SelectedSCHObject as Data.Symbol;
                            dc.CommandManager.Commands.Library.Exucecute(filename, null,
                                                                         attributeText, attibuteVisible, libSym?.SymbolGroupInstanceID, libSym?.GateInstanceID);
                            break;
                        case Header.SubTypes.symbols:
                            var aPartspurged = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(filename, null);

                            if (aPartspurged is null)
                            {
                                Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.IOFormParsObject_PartsExplorer_ErrorLoad), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                                return;
                            }

                            // The symbol's SharedReferenceID is looked up in SharedInnerObjects.
                            // Only an AttributeText entry replaces the text and visibility passed
                            // to the Symbol command.
                            if (aPartspurged != null && aPartspurged.SharedInnerObjects != null)
                            {
                                var refid = aPartspurged.SharedReferenceID;
                                if (aPartspurged.SharedInnerObjects.ContainsKey(refid))
                                {
                                    var t = aPartspurged.SharedInnerObjects[refid] as AttributeText;
                                    if (t != null)
                                    {
                                        attributeText = t.Content;
                                        attibuteVisible = t.Visible;
                                    }
                                }
                            }

                            dc.CommandManager.Commands.Symbol.Exucecute(filename, null,
                                                                        attributeText, attibuteVisible);
                            break;
                    }
                }
                // In the PCB branch, footprints are loaded first, and a null load is reported as
                // an error. Libraries must pass the footprint-assignment validation before they
                // are placed with zero ids. Subtypes with no case place nothing.
                if (cur_dc == pcbDc)
                {
                    switch (header.SubType)
                    {
                        case Header.SubTypes.foot_prints:
                            var patternParts = Renrano.Data.IO.Parts.LoadPcbBodyToPlace(filename, null, null, false, true, false);
                            if (patternParts is null)
                            {
                                Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.IOFormParsObject_PartsExplorer_ErrorLoad), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                                return;
                            }
                            var pattern_fp = patternParts as Renrano.Data.PCB.FootPrint;
                            if (pattern_fp != null)
                            {
                                var refAtt = pattern_fp.GetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.Reference.ToString());
                                if (refAtt != null)
                                {
                                    attributeText = refAtt.Value;
                                    attibuteVisible = refAtt.Visible;
                                }
                            }

                            pcbDc.CommandManager.Commands.FootPrint.Exucecute(filename, attributeText, attibuteVisible, 0);
                            break;
                        case Header.SubTypes.libraries:
                            var _lib = Renrano.Data.IO.Parts.At(filename, null) as Renrano.Data.Web.Library;

                            var v = new Renrano.Command.DetailCommand.ValidationAssign.ValidationFootprintAssignCommand().CheckAssignIncludingLoad(null, _lib, false);
                            if (v.Result == false)
                            {
                                v.ShowErrorMessage(Renrano_.Message(LM.Message.IOFormParsObject_PartsExplorer_ErrorLoad));
                                return;
                            }

                            pcbDc.CommandManager.Commands.Library.Exucecute(filename, null, attributeText, attibuteVisible, 0, 0);
                            break;
                    }
                }

                // Send priority queues the focus restore ahead of normal dispatcher work, so it
                // runs soon after placement returns.
                this.Dispatcher.BeginInvoke(new Action(_dopost_after_focus), System.Windows.Threading.DispatcherPriority.Send);
            }
            finally
            {
                if (blkfls is not null)
                    blkfls.Dispose();
            }
        }

        /// <summary>
        /// The type pattern rejects a null SelectedPaths. An empty array opens nothing.
        /// </summary>
        private void _do_edit()
        {
            if (this._vm?.SelectedPaths is not string[] filenames)
                return;

            if (Application.Current is not IRenranoApplication app)
                return;

            // For more than one file, the count is formatted into a confirmation message. For
            // example, three paths produce a message with 3, and only Yes continues.
            if (1 < filenames.Length)
            {
                string msg = Renrano_.Message(LM.Message.PartsExplorerDialog_MultiplePartsOpenConfirm).F(filenames.Length);
                if (MessageDialog.Show(msg, MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) is not MessageBoxResult.Yes)
                    return;
            }

            foreach (var filename in filenames)
            {
                // Files are opened one at a time in selection order. Nothing opens when the main
                // window is null.
                app.IRenranoWindow?.Commands.ReadFile.Exucecute(filename, null);
            }
        }
        #endregion

        /// <summary>
        /// Forwards the interface's DialogResult straight to the WPF window's own property.
        /// </summary>
        bool? Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
