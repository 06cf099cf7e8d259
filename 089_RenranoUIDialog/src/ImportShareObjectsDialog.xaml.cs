/*
 * Runs a dialog that copies objects chosen in a shared search list into a directory chosen in a
 * local search panel. The window's data context is a view model that holds both the shared and
 * local search sides, and undo and redo swap that view model for its Prev or Next instance. Routed
 * command handlers gate and perform the work: OK and the search-execute command end up in the add
 * handler. The add handler either runs a full import through a temporary store or copies the
 * selection directly, depending on the source IO. The shared list view is found lazily in the
 * visual tree and cached until the shared search side reports a matching property change.
 */
using Renrano.Data.Interface;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    using global::Renrano.Data.Extension;
    using global::Renrano.Data.IO;
    using static global::Renrano.Data.IO.SQLite;
    using global::Renrano.Interface.UI;
    using global::Renrano.Interface.UI.Dialog;
    using global::Renrano.UI.Dialog._PartsObjects;
    using global::Renrano.UserControlLibrary.Resources.CustomWindow;
    using global::Renrano.Utility;
    using global::Renrano.Utility.Cache;
    using global::Renrano.Utility.Const;
    using global::Renrano.Utility.Debug;
    using global::Renrano.Utility.Dialog;
    using global::Renrano.Utility.Wpf;

    public partial class ImportShareObjectsDialog : RenranoWindow, IImportShareObjectsDialog, IDialog, IDisposable, IFactoryProduct
    {
        #region Fields
        /// <summary>
        /// Current view model and data context; undo and redo replace it, and Dispose sets it to
        /// null, which the command guards check.
        /// </summary>
        private ImportShareObjectsViewModel viewModel;
        /// <summary>
        /// Released in Dispose.
        /// </summary>
        private ObservableFileCache fileCache;
        /// <summary>
        /// Backing cache for QcomSearchObjectsControl; set to null when the selected shared search
        /// changes, so the next access looks up the new panel.
        /// </summary>
        private ListView qcomSearchObjectsControl;
        #endregion

        #region Properties
        /// <summary>
        /// Walks the descendants of ctlQcomSearchImple for a SearchObjectsPanel and caches its
        /// inner list view. While no panel exists it returns null without caching, so each later
        /// call searches again until the panel has been built.
        /// </summary>
        public ListView QcomSearchObjectsControl
        {
            get
            {
                if(this.qcomSearchObjectsControl != null)
                {
                    return this.qcomSearchObjectsControl;
                }
                else
                {
                    var localSearchImplPanel = ctlQcomSearchImple.GetDescendantByType<SearchObjectsPanel>();
                    if(localSearchImplPanel != null)
                    {
                        return this.qcomSearchObjectsControl = localSearchImplPanel.ctlPartsObjects;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Explicit interface implementation that passes through to the Window's own DialogResult,
        /// so IDialog callers open and close the dialog the same way WPF does.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
        #endregion

        #region Constructor
        public ImportShareObjectsDialog()
        {
            this.InitializeComponent();

            // The view model must exist before the handler is attached and before DataContext is
            // set, because both read its QcomSearchImpl.
            this.viewModel = ImportShareObjectsViewModel.LoadView();

            this.viewModel.QcomSearchImpl.PropertyChanged += this.QcomSearchImpl_PropertyChanged;

            this.DataContext = this.viewModel;
            this.AllowDrop = true;
        }

        /// <summary>
        /// Teardown order matters here. Bindings are detached by clearing DataContext before the
        /// view model is disposed, the shared search's IO reference and event handler are released
        /// next, and DeepDispose runs last on the emptied window.
        /// </summary>
        void IDisposable.Dispose()
        {
            Parts.CheckHitProjectinQdb();
            this.DataContext = null;

            if (this.viewModel != null)
            {
                if (this.viewModel.QcomSearchImpl.SelectedSearchImpl != null)
                {
                    // Drops the selected shared search's IO reference so disposing the view model
                    // does not leave it pointing at the remote store.
                    this.viewModel.QcomSearchImpl.SelectedSearchImpl.IO = null;
                }

                this.viewModel.QcomSearchImpl.PropertyChanged -= this.QcomSearchImpl_PropertyChanged;
                this.viewModel.SafeDispose(false);
                this.viewModel = null;
            }

            this.fileCache.SafeDispose(false);
            this.fileCache = null;

            this.DeepDispose();
        }
        #endregion

        #region Event Methods
        protected override void OnClosed(EventArgs e)
        {
            // Saves the view model's UI state before the base close logic runs, while the view
            // model still exists.
            this.viewModel.SaveUI();
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.viewModel != null)
            {
                if (this.viewModel.QcomSearchImpl != null)
                {
                    // Passes every key press to the selected shared search implementation before
                    // normal window key handling.
                    this.viewModel.QcomSearchImpl.SelectedSearchImpl.HookKeyDown(e);
                }
            }
            base.OnKeyDown(e);
        }

        private void QcomSearchImpl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property name is read from the string table; a match means the shared panel may
            // have been rebuilt, so the cached list view is dropped.
            if (e.PropertyName == StringTable.GetString(67661))
            {
                this.qcomSearchObjectsControl = null;
            }
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is allowed only while keyboard focus is inside the shared list view. In that case
            // it takes on the Add rules, so Enter there imports the selection.
            if ((FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>() == this.QcomSearchObjectsControl)
            {
                this.CommandBinding_CanAdd(sender, e);
            }
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            this.CommandBinding_DoAdd(sender, e);
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // The visibility check stops DialogResult from being set once the window is hidden or
            // closed, which WPF does not allow.
            if(this.IsVisible == true)
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Returns false without acting; OK is carried out through the command bindings instead.
        /// </summary>
        public override bool DoOk()
        {
            //Do Nothing.
            return false;
        }
        public override bool DoCancel()
        {
            // Raises the Cancel routed command on this window so cancelling goes through the same
            // handlers as the keyboard or button, then reports false.
            PartsObjects.Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            // After Dispose the view model is null; the handler leaves CanExecute at its default
            // false.
            if(this.viewModel == null)
            {
                return;
            }
            e.CanExecute = this.viewModel.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if(this.viewModel == null)
            {
                return;
            }
            e.CanExecute = this.viewModel.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            // Undo swaps in the previous view model and rebinds the window to it. The pattern
            // match also skips a Prev that is not an ImportShareObjectsViewModel.
            if(this.viewModel.Prev is ImportShareObjectsViewModel prev)
            {
                this.viewModel = prev;
                this.DataContext = this.viewModel;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.viewModel.Next is ImportShareObjectsViewModel next)
            {
                this.viewModel = next;
                this.DataContext = this.viewModel;
            }
        }

        /// <summary>
        /// Add becomes available only when the window is loaded, the shared list has at least one
        /// selected item, and the local directory tree has a Directory selected. Failing any of
        /// these leaves CanExecute false.
        /// </summary>
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            if(IsLoaded == false)
            {
                return;
            }

            if (this.QcomSearchObjectsControl == null)
            {
                return;
            }
            if (this.QcomSearchObjectsControl.SelectedItems == null || this.QcomSearchObjectsControl.SelectedItems.Count == 0)
            {
                return;
            }

            var partsObjConrol = this.ctlSearchImple.DirectoryControl;
            if (partsObjConrol == null)
            {
                return;
            }
            if (!(partsObjConrol.SelectedItem is Directory))
            {
                return;
            }

            e.CanExecute = true;
        }

        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            // Control passes to one of two paths depending on the IO type of the shared search
            // side.
            var searchObjectsControl = this.ctlQcomSearchImple.SearchObjectsControl;
            if (searchObjectsControl == null)
            {
                return;
            }

            if(this.ctlSearchImple.SearchObjectsControl == null)
            {
                return;
            }
            var searchImpl = searchObjectsControl.DataContext as SearchImpl;
            if(searchImpl == null)
            {
                return;
            }

            using (var client = ProgressNavigator.CreateNavigator())
            {
                // For a Parts4ceptShareIO source the whole selection goes through the
                // temporary-store import. This path returns whether or not the import succeeded.
                if (searchImpl.IO is Parts4ceptShareIO)
                {
                    // The command parameter is compared with a string table entry. A match turns
                    // on the save-as mode, which also refreshes the local search list afterwards.
                    var v7_save_as = StringTable.GetString(67672).Equals(e.Parameter);
                    if (this._import_v7_save_as(v7_save_as))
                    {
                        if (v7_save_as)
                        {
                            // Raising a change on SearchObjects makes the local list view re-read
                            // the collection that the import just changed.
                            viewModel.LocalSearchImpl.SelectedSearchImpl.OnPropertyChanged("SearchObjects");
                        }
                    }
                    return;
                }
                else
                {
                    if (searchObjectsControl.SelectedItems == null || searchObjectsControl.SelectedItems.Count == 0)
                    {
                        return;
                    }

                    var partsObjConrol = this.ctlSearchImple.DirectoryControl;
                    if (partsObjConrol == null)
                    {
                        return;
                    }
                    var selectedObjects = searchObjectsControl.SelectedItems.OfType<ObjectImpl>();
                    IPartsIO tempIO = null;
                    // A PartsCcm2IO source first builds a temporary IO limited to the selected
                    // (ID, Version) keys, and it needs a Directory target. For any other source
                    // tempIO stays null and the copy works from the selected objects directly.
                    if (searchImpl.IO is PartsCcm2IO ccm2IO)
                    {
                        if (!(partsObjConrol.SelectedItem is Directory))
                        {
                            return;
                        }
                        var ids = new List<ObjectKey>();
                        var dic = new Dictionary<ObjectKey, ObjectImpl>();
                        foreach (var so in selectedObjects)
                        {
                            ids.Add(new ObjectKey(so.ID, so.Version));
                        }
                        bool ignoreHistory = false;
                        if (ccm2IO != null)
                        {
                            tempIO = ccm2IO.CreateTemporaryIO(ids, ignoreHistory, false);
                        }
                        if (tempIO == null)
                        {
                            return;
                        }
                    }
                    // Copies the selected objects into the chosen local Directory, then releases
                    // the temporary IO.
                    QdbUtility.Copy(selectedObjects, partsObjConrol.SelectedItem as Directory, tempIO);
                    tempIO.SafeDispose(true);
                    return;
                }
            }
        }

        /// <summary>
        /// Imports the selected shared objects into the chosen local directory and updates the
        /// local list to match. The selection is first staged in a temporary store, then imported
        /// with overwrite into the local default IO. Returns true once any object completes.
        /// Failures are logged and shown, and they leave result at its current value.
        /// </summary>
        private bool _import_v7_save_as(bool import_all)
        {
            var lv = true;
            bool result = false;
            string tempFilePath = null;

            try
            {
                var compIDs = new List<SearchResult>();

                var selectedObjects = this.QcomSearchObjectsControl;
                if (selectedObjects == null)
                {
                    // A missing shared list view is reported through the catch block, which logs
                    // the error and shows the error dialogs.
                    throw new Exception();
                }
                var localDir = this.ctlSearchImple.DirectoryControl.SelectedItem as Directory;
                if (localDir == null)
                {
                    return false;
                }

                // dic holds the selected shared objects and dic_localobjs the current local list,
                // both keyed by (ID, Version). A later selection with the same key replaces an
                // earlier one.
                var dic = new Dictionary<ObjectKey, ObjectImpl>();
                var dic_localobjs = new Dictionary<ObjectKey, ObjectImpl>();
                foreach (var obj in selectedObjects.SelectedItems.OfType<ObjectImpl>())
                {
                    dic[new ObjectKey(obj.ID, obj.Version)] = obj;
                }
                foreach (var obj in viewModel.LocalSearchImpl.SelectedSearchImpl.SearchObjects)
                {
                    dic_localobjs[new ObjectKey(obj.ID, obj.Version)] = obj;
                }

                // The Shift state is read here, but both temporary-IO branches below set
                // ignoreHistory to false before using it.
                var ignoreHistory = (KeyState.Instance.IsShiftKeyDown == false);

                IPartsIO tempIO = null;

                if (viewModel.QcomSearchImpl.SelectedSearchImpl.IO is Parts4ceptShareIO share4cept)
                {
                    ignoreHistory = false;
                    tempIO = share4cept.CreateTemporaryIO(dic.Keys, ignoreHistory);

                    if (tempIO == null)
                    {
                        return false;
                    }

                }
                else if (viewModel.QcomSearchImpl.SelectedSearchImpl.IO is PartsCcm2IO ccm2IO)
                {
                    ignoreHistory = false;
                    tempIO = ccm2IO.CreateTemporaryIO(dic.Keys, ignoreHistory, false);

                    if (tempIO == null)
                    {
                        return false;
                    }
                }
                else
                {
                    // For other sources a temporary export file is created and given a header for
                    // the temporary import directory. The selected keys are then imported into it
                    // from the shared IO.
                    tempIO = new PartsExportIO(ApplicationPath.GetTemporaryFile(StringTable.GetString(67695))).Setup();
                    global::Renrano.Data.IPartsIO_SaveHeader_.Save(tempIO, global::Renrano.Data.Web.Directory.TemporaryImportDirectory);
                    tempIO.Import(new IPartsIO_ImportArgs()
                    {
                        io = viewModel.QcomSearchImpl.SelectedSearchImpl.IO,
                        Ope = IPartsIO_ImportArgs.ImportOpes.ToTemporary,
                        TargetObjectIDs = dic.Keys,
                        IsAllObjectImport = false,
                        IsAllDirectoryImport = false,
                        ImportPWD = ObjectKey.TemporaryImportDirectory,
                    });
                }
                // Captured so the finally block can delete the temporary SQLite file however the
                // method exits.
                tempFilePath = tempIO.GetSQLitePath(true);

                IPartsIO_ImportResult qimport = null;
                // The directory helper is created on a short-lived SQLite handle of the default IO
                // before the import starts.
                using (var com_core_sqlite = Parts.DefaultIO.CreateSQLite())
                {
                    com_core_sqlite.CreateDirectoryHelper();
                }
                using (var client = ProgressNavigator.CreateNavigator())
                {
                    using (client.CreateSubNavigator(1d, 100L))
                    {
                        // The import overwrites existing objects (Ope overrides), brings in every
                        // object from the temporary store and places them under the selected local
                        // directory.
                        qimport = Parts.DefaultIO.Import(new IPartsIO_ImportArgs()
                        {
                            io = tempIO,
                            Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                            IsAllObjectImport = true,
                            IsAllDirectoryImport = false,
                            ImportPWD = new ObjectKey(localDir.ID, null),
                        });
                        (tempIO as PartsExportIO).SafeDispose(true);
                        if (qimport == null)
                        {
                            return result;
                        }
                        using (var core_sqlite = Parts.DefaultIO.CreateSQLite())
                        {
                            foreach (var importObj in qimport.CompleteObjectIDs)
                            {
                                // lv is always true, so result becomes true as soon as one
                                // completed ID is listed.
                                result |= lv;
                                // Each completed entry is looked up by its second key when
                                // present, otherwise by its first.
                                var obj = core_sqlite.At(importObj.Type2 ?? importObj.Type1) as SearchResult.Object;
                                if (obj != null)
                                {
                                    var importObjectImpl = new ObjectImpl(obj, this.viewModel.LocalSearchImpl.SelectedSearchImpl);
                                    this.viewModel.LocalSearchImpl.SelectedSearchImpl.SearchObjects.Insert(0, importObjectImpl);

                                    // A second key means the object landed under a new ID, so the
                                    // new list entry takes that ID. Otherwise the existing local
                                    // object was overwritten. For example, if A(ID 5, v1) is in
                                    // the local list, the fresh entry goes to the top and the old
                                    // A entry is removed.
                                    if (importObj.Type2 != null)
                                    {
                                        importObjectImpl.ID = importObj.Type2.ID;
                                    }
                                    else
                                    {
                                        var localObjectImpl = dic_localobjs.At(importObj.Type1);
                                        if (localObjectImpl != null)
                                        {
                                            this.viewModel.LocalSearchImpl.SelectedSearchImpl.SearchObjects.Remove(localObjectImpl);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Objects the import rejected are listed in one message dialog, each with its type
                // description, name and ID.
                if (qimport != null && qimport.ErrorRows.IsEmpty() == false)
                {
                    using (var dialog = new MessageListDialog())
                    {
                        foreach (var obj in qimport.ErrorRows.OfType<SearchResult.Object>())
                        {
                            dialog.AddMessage(Renrano_.Message(LM.Message.Msg700, obj.Type.ToDescriptionString(), obj.Name, obj.ID));
                        }
                        dialog.ShowDialog();
                    }
                }

                result |= 0 < qimport.CompleteObjectIDs.CountOrZero();

                // Only conflicts among the keys selected in this import are queued. With no such
                // conflicts the method returns here.
                var queue = new Queue<ObjectKey>(qimport.ConflictObjectIDs.Intersect(dic.Keys));

                if (queue.Count == 0)
                {
                    return result;
                }
            }
            catch (Exception e)
            {
                // Any failure is logged, shown through the trap handler, and then followed by a
                // general error message.
                Logger.Default.Out(StringTable.GetString(67768), e.ToString());
                e.Trap_ShowMessage();
                MessageDialog.Show(Renrano_.Message(LM.Message.Msg697), MessageDialog_CaptionType.Error);
            }
            finally
            {
                try
                {
                    // Deletion errors are ignored so that cleanup cannot replace the method's
                    // result or the error already reported.
                    if (System.IO.File.Exists(tempFilePath))
                    {
                        System.IO.File.Delete(tempFilePath);
                    }
                }
                catch
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Left empty, so CanExecute stays false and the query keeps routing to outer bindings.
        /// </summary>
        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// While focus is in the shared list, Rename is marked handled and disabled so outer
        /// bindings cannot enable it. Elsewhere the query is left unhandled and keeps routing.
        /// </summary>
        private void CommandBinding_CanRename(object sender, CanExecuteRoutedEventArgs e)
        {
            var focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            var selectedListView = this.QcomSearchObjectsControl;

            if (focusedListView == selectedListView)
            {
                e.Handled = true;
                e.CanExecute = false;
            }
        }

        private void CommandBinding_DoRename(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Post is always disabled and handled in this dialog.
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
        /// Edit is enabled only while focus is inside the local search list.
        /// </summary>
        private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
        {
            var focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            var selectedListView = this.ctlSearchImple.SearchObjectsControl;
            if (focusedListView == selectedListView)
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
        {
            // Opens the selected local object's file through the running application's ReadFile
            // command, then closes the dialog with true if it is still visible.
            var selectedObject = this.ctlSearchImple.SearchObjectsControl.SelectedItem as ObjectImpl;
            if (selectedObject != null)
            {
                if ((Application.Current as IRenranoApplication) is IRenranoApplication renrano)
                {
                    renrano.IRenranoWindow.Commands.ReadFile.Exucecute(selectedObject.Path);
                    if (IsVisible)
                    {
                        this.DialogResult = true;
                    }
                }
            }
        }
        /// <summary>
        /// Copy, Paste and Cut follow the Rename rule: they are disabled and handled only while
        /// focus is in the shared list.
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            var focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            var selectedListView = QcomSearchObjectsControl;

            if (focusedListView == selectedListView)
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
            var focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            var selectedListView = QcomSearchObjectsControl;

            if (focusedListView == selectedListView)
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
            var focusedListView = (FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
            var selectedListView = QcomSearchObjectsControl;

            if (focusedListView == selectedListView)
            {
                e.Handled = true;
                e.CanExecute = false;
            }
        }

        private void CommandBinding_DoCut(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Diff is always disabled and handled.
        /// </summary>
        private void CommandBinding_CanDiff(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            e.CanExecute = false;
        }

        private void CommandBinding_DoDiff(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Tries Edit first, which applies when focus is in the local list. Otherwise it raises OK,
        /// whose CanExecute rules lead to Add for the shared list.
        /// </summary>
        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            if (PartsObjects.Commands.Edit.CanExecute(null, this))
            {
                PartsObjects.Commands.Edit.Execute(null, this);
            }
            else
            {
                PartsObjects.Commands.OK.Execute(null, this);
            }
        }
        #endregion
    }
}
