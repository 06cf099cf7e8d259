/*
 * Loads a file into an ObservableFileCache, builds an ImportObjectsViewModel from it and lets the
 * user copy its objects into directories of the parts store. Both constructors, the Open command
 * and a file drop follow the same sequence: create the cache inside a ProgressNavigator scope,
 * load the view model, assign it to _vm and DataContext, then run CheckVoidQcom. Routed-command
 * handlers decide what is enabled from keyboard focus and the selections in the Qcom list and the
 * directory control, and Add copies through QdbUtility. Undo and Redo swap DataContext to the view
 * model's Prev or Next. Dispose releases the search IO, then the view model, then the cache.
 */
using Newtonsoft.Json;
using Renrano;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog._PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Diagnostics;
using System.Windows.Documents;
using System.Windows.Input;

using Renrano.Data.IO;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;



namespace Renrano.UI.Dialog
{
    public partial class ImportObjectsDialog : RenranoWindow, IImportObjectsDialog
    {
        /// <summary>
        /// The current view model; Open, drop, Undo and Redo replace it, and each of them assigns
        /// DataContext to the same instance.
        /// </summary>
        ImportObjectsViewModel _vm;
        /// <summary>
        /// Owns the file cache behind the currently loaded file; it is disposed whenever a newly
        /// opened or dropped file replaces it, and on Dispose.
        /// </summary>
        Renrano.Utility.CSharp.ObservableFileCache _cache;
        /// <summary>
        /// Remembered result of the QcomSearchObjectsControl lookup.
        /// </summary>
        ListView? _ctlQcomSearch;
        public ListView? QcomSearchObjectsControl
        {
            get
            {
                if (_ctlQcomSearch != null) return _ctlQcomSearch;
                // The panel is found by walking the visual tree, so it returns null until the
                // template has been built; a null result is not stored, so later calls search
                // again.
                var explorer = ctlQcomSearchImplOuter.GetDescendantByType<SearchObjectsPanel>();
                if (explorer == null) return null;
                return _ctlQcomSearch = explorer.ctlPartsObjects;
            }
        }

        /// <summary>
        /// The cache and view model are built inside the navigator's using scope, so that scope is
        /// disposed as soon as loading finishes.
        /// </summary>
        public ImportObjectsDialog(String path)
        {
            InitializeComponent();
            using (var p = ProgressNavigator.CreateNavigator())
            {
                _cache = _create_filecache(path);
                _vm = ImportObjectsViewModel.LoadView(_cache);
            }
            // The handler is attached before DataContext is set, so the first assignment already
            // subscribes window_DataContextChanged to _vm's PropertyChanged.
            DataContextChanged += window_DataContextChanged;
            DataContext = _vm;
            AllowDrop = true;
            CheckVoidQcom();
        }
        /// <summary>
        /// Same sequence as the path-only constructor, except that the given io is handed to
        /// LoadView.
        /// </summary>
        public ImportObjectsDialog(String path, Data.Interface.IPartsIO io)
        {
            InitializeComponent();
            using (var p = ProgressNavigator.CreateNavigator())
            {
                _cache = _create_filecache(path);
                _vm = ImportObjectsViewModel.LoadView(_cache, io);
            }
            DataContextChanged += window_DataContextChanged;
            DataContext = _vm;
            AllowDrop = true;
            CheckVoidQcom();

        }
        /// <summary>
        /// Clearing DataContext first raises DataContextChanged with the old view model, which
        /// unsubscribes its PropertyChanged handler before the handler itself is detached.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Runs before anything below releases the view model, the IO or the cache.
            Data.IO.Parts.CheckHitProjectinQdb();

            DataContext = null;
            DataContextChanged -= window_DataContextChanged;
            if (_vm != null)
            {
                // The Qcom search IO is disposed and cleared before the view model itself is
                // disposed.
                _vm.QcomSearchImpl.SelectedSearchImpl.IO.SafeDispose(false);
                _vm.QcomSearchImpl.SelectedSearchImpl.IO = null;
                _vm.SafeDispose(false);
                _vm = null;
            }
            _cache?.SafeDispose(false);
            _cache = null;
            this.DeepDispose();
        }

        /// <summary>
        /// Explicit IDialog member that forwards to Window.DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Saves the current view model's UI state before the base close logic; _vm is used
            // without a null check here, so closing must happen before Dispose clears it.
            _vm.SaveUI();
            base.OnClosed(e);
        }
        /// <summary>
        /// Subscribed and unsubscribed by window_DataContextChanged as the view model changes.
        /// </summary>
        void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_vm == null) return;
            switch (e.PropertyName)
            {
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_vm != null)
            {
                // Key presses go to the selected Qcom search implementation first, before the base
                // window handles them.
                _vm.QcomSearchImpl?.SelectedSearchImpl.HookKeyDown(e);
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// When the loaded file contains no non-project objects, message 307 is shown. The 200 ms
        /// delay runs on a thread-pool task, so callers return without waiting for it.
        /// </summary>
        void CheckVoidQcom()
        {
            if (_vm == null || _vm.IsContainsNonProjectObjects) return;
            Task.Run(async () =>
            {
                await Task.Delay(200);
                MessageDialog.Show(Renrano_.Message(LM.Message._307));
            });
        }
    
        /// <summary>
        /// OK is enabled only while focus is inside the Qcom list, where it follows the Add rules;
        /// elsewhere CanExecute keeps its default false.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>() == QcomSearchObjectsControl)
                CommandBinding_CanAdd(sender, e);
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            CommandBinding_DoAdd(sender, e);
        }

        /// <summary>
        /// With the parameter "Edit", Cancel reuses the Edit rules; any other parameter leaves
        /// Cancel always enabled.
        /// </summary>
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            if (e.Parameter.ToStringOrEmpty() == "Edit")
            {
                CommandBinding_CanEdit(sender, e); return;
            }
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter.ToStringOrEmpty() == "Edit")
            {
                CommandBinding_DoEdit(sender, e); return;
            }
            // DialogResult is only set while the window is visible.
            if (IsVisible)
                DialogResult = false;
        }

        public override bool DoOk() =>
            false;

        /// <summary>
        /// Cancel goes through the routed command, so keyboard and button cancels share
        /// CommandBinding_DoCancel.
        /// </summary>
        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Redo is enabled only when the view model has a Next; with no view model CanExecute is
        /// left unchanged.
        /// </summary>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            e.CanExecute = _vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            e.CanExecute = _vm.Prev != null;
        }

        /// <summary>
        /// Undo replaces both _vm and DataContext with Prev; the cache stays unchanged, and
        /// DataContextChanged moves the PropertyChanged subscription.
        /// </summary>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            ImportObjectsViewModel? exists = _vm.Prev as ImportObjectsViewModel;
            if (exists != null)
            {
                _vm = exists;
                this.DataContext = _vm;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            ImportObjectsViewModel? exists = _vm.Next as ImportObjectsViewModel;
            if (exists != null)
            {
                _vm = exists;
                this.DataContext = _vm;
            }
        }
        #region handler
        /// <summary>
        /// The -= before += on the new view model keeps a single subscription even when the same
        /// instance is assigned again.
        /// </summary>
        void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is ImportObjectsViewModel exists) exists.PropertyChanged -= _vm_PropertyChanged;
            ImportObjectsViewModel? new_obj = e.NewValue as ImportObjectsViewModel;
            if (new_obj != null)
            {
                new_obj.PropertyChanged -= _vm_PropertyChanged;
                new_obj.PropertyChanged += _vm_PropertyChanged;
            }
        }
        /// <summary>
        /// Needs a loaded window and a found Qcom list. With the parameter "QGF", Add is enabled
        /// when the view model has directories. Otherwise it needs at least one selected item in
        /// the Qcom list and a Directory selected in the directory control; for example, three
        /// selected items with no Directory selected leave it disabled.
        /// </summary>
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!IsLoaded) return;
            var focused = QcomSearchObjectsControl;
            if (focused == null) return;
            if ("QGF".Equals(e.Parameter))
            {
                if (_vm.HasDirectories)
                {
                    e.CanExecute = true;
                }
                return;
            }
            else if ("QGF".Equals(e.Parameter))
            {
                var explorer = ctlSearchImple.DirectoryControl;
                if (explorer == null) return;
                if (explorer.SelectedItem is not PartsObjects.Directory)
                    return;
                e.CanExecute = true;
                return;
            }
            if (focused.SelectedItems == null) return;
            if (focused.SelectedItems.Count == 0) { return; }
            else
            {
                var explorer = ctlSearchImple.DirectoryControl;
                if (explorer == null) return;
                if (explorer.SelectedItem is not PartsObjects.Directory)
                    return;
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// For "QGF", the user picks Yes, No or Cancel on message 701. Yes imports with overriding
        /// allowed, No imports without it, and Cancel does nothing. After a successful import,
        /// raising "ObjectImpls" on the local search makes it reload its object list.
        /// </summary>
        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            if ("QGF".Equals(e.Parameter))
            {
                if (_vm.HasDirectories)
                {

                    var Result = MessageDialog.Show(Renrano_.Message(LM.Message._701), MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel);
                    switch (Result)
                    {
                        case MessageBoxResult.Yes:
                            if (_import_v6(true))
                                _vm.LocalSearchImpl.SelectedSearchImpl.OnPropertyChanged("ObjectImpls");
                            break;
                        case MessageBoxResult.No:
                            if (_import_v6(false))
                                _vm.LocalSearchImpl.SelectedSearchImpl.OnPropertyChanged("ObjectImpls");
                            break;
                        default: return;
                    }
                }
            }
            else
            {
                // Without "QGF", the selected Qcom items are copied into the Directory selected in
                // the directory control; with no such Directory nothing happens.
                var explorer = ctlSearchImple.DirectoryControl;
                if (explorer == null) return;
                if (explorer.SelectedItem is not PartsObjects.Directory dir) return;
                if ("QGF".Equals(e.Parameter))
                {
                    QdbUtility.CopyAll(_vm.QcomSearchImpl.SelectedSearchImpl.IO, dir.GetParent<SearchImpl>(false)?.GetCustomIO() ?? Data.IO.Parts.DefaultIO, dir.ID);
                    return;
                }
                var qcom = QcomSearchObjectsControl;
                if (qcom == null) return;
                // OfType drops selected entries that are not ObjectImpl before copying.
                QdbUtility.Copy(qcom.SelectedItems.OfType<ObjectImpl>(), dir);
                return;
            }
        }

        bool _import_v6(bool allow_override)
        {
           // Copies everything from the Qcom search IO into the default parts IO; the returned
           // flag decides whether DoAdd refreshes the local list.
           return QdbUtility.CopyAll_v6_extra(_vm.QcomSearchImpl.SelectedSearchImpl.IO, Data.IO.Parts.DefaultIO,allow_override);
        }

        /// <summary>
        /// Rename, Copy, Paste and Cut are disabled and marked handled only while focus is inside
        /// the Qcom list; otherwise the event is left unhandled for other bindings on the route.
        /// </summary>
        private void CommandBinding_CanRename(object sender, CanExecuteRoutedEventArgs e)
        {
            var focused = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            if (focused == QcomSearchObjectsControl)
            {
                e.Handled = true;
                e.CanExecute = false;
            }
        }

        private void CommandBinding_DoRename(object sender, ExecutedRoutedEventArgs e)
        {

        }

        /// <summary>
        /// Post is always disabled.
        /// </summary>
        private void CommandBinding_CanPost(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            e.CanExecute = false;
        }

        private void CommandBinding_DoPost(object sender, ExecutedRoutedEventArgs e)
        {

        }

        /// <summary>
        /// Edit is disabled when nothing has focus or when focus is inside the Qcom list. A
        /// selected ObjectImpl in the search objects control enables it, except a QDB item whose
        /// SearchImpl is the Qdb master, which returns with CanExecute still false. With no
        /// selection, CanExecute is left unchanged.
        /// </summary>
        private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            var focused = FocusManager.GetFocusedElement(this);
            if (focused != null)
            {
                if ((focused as FrameworkElement).GetVisualParent<ListView>() == QcomSearchObjectsControl)
                {
                    e.CanExecute = false;
                    return;
                }
                var explorer = ctlSearchImple.SearchObjectsControl;
                if (explorer == null) return;
                var sel = explorer.SelectedItem as ObjectImpl;
                if (sel != null)
                {
                    if (sel.SubType == Renrano.Data.IO.Parts.Header.SubTypes.QDB)
                    {
                        if ((explorer.DataContext as SearchImpl).IsQdbMaster) { return; }
                    }
                    e.CanExecute = true;
                    return;
                }
            }
            else
            {
                e.CanExecute = false;
            }
        }

        /// <summary>
        /// Opens the selected object's path through the application's ReadFile command, then closes
        /// the dialog with true if it is visible. Both steps happen only when the application
        /// implements IRenranoApplication.
        /// </summary>
        private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
        {
            var explorer = ctlSearchImple.SearchObjectsControl;
            var sel = explorer.SelectedItem as ObjectImpl;
            if (sel != null)
            {
                if (Application.Current is IRenranoApplication app)
                {
                    app.IRenranoWindow.Commands.ReadFile.Exucecute(sel.Path);
                    if (IsVisible)
                        DialogResult = true;
                }
            }
        }

        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            var focused = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            if (focused == QcomSearchObjectsControl)
            {
                e.Handled = true;
                e.CanExecute = false;
            }

        }

        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            var focused = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            if (focused == QcomSearchObjectsControl)
            {
                e.Handled = true;
                e.CanExecute = false;
            }

        }

        private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
        {

        }

        private void CommandBinding_CanCut(object sender, CanExecuteRoutedEventArgs e)
        {
            var focused = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            if (focused == QcomSearchObjectsControl)
            {
                e.Handled = true;
                e.CanExecute = false;
            }
        }

        private void CommandBinding_DoCut(object sender, ExecutedRoutedEventArgs e)
        {

        }
        /// <summary>
        /// Diff is always disabled.
        /// </summary>
        private void CommandBinding_CanDiff(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            e.CanExecute = false;
        }

        private void CommandBinding_DoDiff(object sender, ExecutedRoutedEventArgs e)
        {

        }

        /// <summary>
        /// Open is always enabled.
        /// </summary>
        private void CommandBinding_CanOpen(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            e.CanExecute = true;
        }
        #endregion

        private void CommandBinding_DoOpen(object sender, ExecutedRoutedEventArgs e)
        {
            string? path = null;
            using (var dlg = Utility.Dialog.FileDialog.CreateOpenQcomFileDialog())
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    path = dlg.FileName;
            }

            // A cancelled dialog leaves path null, which returns here just like an empty name.
            if (path.IsEmpty())
                return;

            using (var p = ProgressNavigator.CreateNavigator())
            {
                var f = _create_filecache(path);
                var vm = ImportObjectsViewModel.LoadView(f);
                if (vm == null)
                    return;


                // The previous cache is released only after a view model has loaded, so a failed
                // load keeps the current file displayed.
                _cache?.SafeDispose(false);
                _cache = f;

                DataContext = vm;
                _vm = vm;
                e.Handled = true;
                CheckVoidQcom();
            }

        }

        private void CommandBinding_CanSearchObjectsExecute(Object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Runs Edit when it is enabled, and otherwise falls back to OK, which goes on to the Add
        /// rules.
        /// </summary>
        private void CommandBinding_DoSearchObjectsExecute(Object sender, ExecutedRoutedEventArgs e)
        {
            if (Commands.Edit.CanExecute(null, this))
                Commands.Edit.Execute(null, this);

            else
                Commands.OK.Execute(null, this);
        }
        #region handler
        /// <summary>
        /// Returns a path only when exactly one file is dropped and IsSupportedFenvoDexile accepts
        /// it. For example, two dropped files or non-file data give null, and any exception while
        /// reading the drag data also gives null.
        /// </summary>
        static String? args2qcomfile(DragEventArgs e)
        {
            try
            {
                var data = e.Data;
                if (data == null) return null;
                var file = data.GetData(DataFormats.FileDrop);
                if (file == null) return null;
                if (!(file is String[] paths))
                    return null;

                if (paths.Length != 1)
                    return null;

                if (!FileDialog.IsSupportedFenvoDexile(paths[0]))
                    return null;

                return paths[0];
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// An empty path throws ArgumentNullException. DeleteOnExit is chosen only when Shift is
        /// not held, the path is not under the temporary folder and it ends with
        /// SharedTemporaryFolderExt; every other case uses auto_read_path. For example, holding
        /// Shift always gives auto_read_path.
        /// </summary>
        static Renrano.Utility.CSharp.ObservableFileCache _create_filecache(string path)
        {
            if (path.IsEmpty())
                throw new ArgumentNullException(nameof(path));

            bool tmp = _release_file_when_opened;
            if (tmp)
            {
                // The temporary file path is used only to find the temporary folder through its
                // directory name.
                var temppath = ApplicationPath.GetTemporaryFile(null);
                String tempfolder = Path.GetDirectoryName(temppath);

                if (path.StartsWith(tempfolder, StringComparison.CurrentCultureIgnoreCase))
                {
                    tmp = false;
                }
                else if (!path.EndsWith(ApplicationPath.SharedTemporaryFolderExt, StringComparison.CurrentCultureIgnoreCase))
                {
                    tmp = false;
                }
            }

            return Renrano.Utility.CSharp.ObservableFileCache.Create(path, tmp ? ObservableFileCache.ObserveMode.DeleteOnExit : ObservableFileCache.ObserveMode.auto_read_path);
        }
        /// <summary>
        /// True while the Shift key is not held down.
        /// </summary>
        static bool _release_file_when_opened => !KeyState.Instance.IsShiftKeyDown;
      
        protected override void OnPreviewDragOver(DragEventArgs e)
        {
            // An acceptable single file is shown as a copy and handled here; anything else falls
            // through to the base OnDragOver.
            if (args2qcomfile(e) != null)
            {
                e.Effects = DragDropEffects.Copy;
                e.Handled = true;
                return;
            }

            base.OnDragOver(e);
        }

        protected override void OnPreviewDrop(DragEventArgs e)
        {
            // The base drop logic runs first; after it, an acceptable file is loaded with the same
            // sequence as the Open command.
            base.OnDrop(e);

            var path = args2qcomfile(e);
            if (path == null) return;

            using (var p = ProgressNavigator.CreateNavigator())
            {
                var fc = _create_filecache(path);
                var vm = ImportObjectsViewModel.LoadView(fc);
                if (vm is null)
                    return;


                _cache?.SafeDispose(false);
                _cache = fc;

                DataContext = vm;
                _vm = vm;
                e.Handled = true;
                CheckVoidQcom();
            }
        }
        #endregion
    }

}
