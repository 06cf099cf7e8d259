/*
 * Shows two parts databases side by side, "ours" on the left and "theirs" on the right, each in a
 * SearchImplPanel, and copies objects between them. The objects can be the selected ones or every
 * object in the source side's current search result. The static factories check the paths and
 * dry-run both IO openings, then the constructor opens them for real and loads the view model.
 * Dispose releases both IOs through that view model. Routed commands decide the copy direction
 * from which panel holds focus, and undo/redo swap in another view model, with DataContextChanged
 * moving the PropertyChanged subscription.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Command;
using System.Windows.Controls;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Wpf;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using static Renrano.Data.IO.SQLite;
using Renrano.UI.Dialog._PartsObjects;
using Renrano.Data.IO;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using System.Windows.Controls.Primitives;
using Renrano.Resources;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Directory = Renrano.UI.Dialog.PartsObjects.Directory;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// CopyBetweenQDBsDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class CopyBetweenQDBsDialog
    : RenranoWindow
    , ICopyBetweenQDBsDialog
    , IDisposable
  {
    /// <summary>
    /// Current view model; undo/redo replace it, and Dispose reaches both sides' IO objects through
    /// it.
    /// </summary>
    private CopyBetweenQDBsViewModel _vm;
    private ObservableFileCache _observableFileCache;

    /// <summary>
    /// プロジェクトを指定せずにダイアログを起動します。
    /// ファイル選択ダイアログでコピー相手の部品DBを選択します。
    /// 選択がキャンセルされた場合、nullを返します。
    /// </summary>
    public static CopyBetweenQDBsDialog CreateFeelingLucky()
    {
      // The ours side always comes from the default IO's SQLite path; only the theirs side is
      // picked in the file dialog.
      string ours_url = Parts.DefaultIO.GetSQLitePath(true);
      Cache? cache = Cache.SafeLoad(Cache.Reserves.startup_);
      string old_ours = cache.GetMetaValue(Misc.Keys.last_ours_qdb);

      using FileDialog.OpenFileDialogEx? dialog = FileDialog.CreateOpenQdbFileDialog();
      dialog.RestoreDirectory = false;
      // Any result other than OK returns null before the cache is written.
      if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return null;

      // The picked file is stored and saved before Create runs, so it is kept even when Create
      // then returns null.
      cache.SetMetaValue(Misc.Keys.last_ours_qdb, dialog.FileName);
      cache.SafeSave();
      return Create(ours_url, dialog.FileName);
    }

    /// <summary>
    /// 指定したパスの部品DB間でコピーするダイアログを起動します。
    /// どちらかが未ロードの場合、nullを返します。
    /// コピー元、コピー先が同じ場合、メッセージを表示して処理中断します。この場合、nullが返ります。
    /// </summary>
    public static CopyBetweenQDBsDialog? Create(string ours_path, string theirs_path)
    {
      // Case-insensitive, with null treated as empty; "C:\A.qdb" and "c:\a.qdb" count as the same
      // path, as do two null paths.
      if (0 == string.Compare(ours_path ?? "", theirs_path ?? "", true))
      {
        MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Same_path_in_CopyBetweenQDBsViewModel), MessageDialog_CaptionType.Logistics);
        return null;
      }
      // Dry-run check of both sides; because of &&, theirs is not tried when ours fails.
      if (Data.IO.Parts.InitializeOtherIO(ours_path,true,out var ours_io) && 
          Data.IO.Parts.InitializeOtherIO(theirs_path, true, out var theirs_io))
          return new CopyBetweenQDBsDialog(ours_path, theirs_path);
      return null;
     }


    /// <summary>
    /// コンストラクタ
    /// </summary>
    CopyBetweenQDBsDialog(string ours_path, string theirs_path)
    {
      InitializeComponent();
      Data.Interface.IPartsIO? ours_io;
      // Opens with dryrun false; on failure it throws CancelException with the path formatted into
      // string 77708, so this can still throw after Create's dry run succeeded.
      if (!Parts.InitializeOtherIO(ours_path, dryrun: false, out ours_io))
        throw new CancelException(String_.F(StringTable.GetString(77708), ours_path));
      Data.Interface.IPartsIO? theirs_io;
      if (!Parts.InitializeOtherIO(theirs_path, dryrun: false, out theirs_io))
        throw new CancelException(String_.F(StringTable.GetString(77708), theirs_path));

      _vm = CopyBetweenQDBsViewModel.LoadView(ours_io, theirs_io);

      // Attached before DataContext is set, so the first view model also gets its PropertyChanged
      // subscription.
      DataContextChanged += window_DataContextChanged;
      DataContext = _vm;

      // Drops are accepted at window level; the preview overrides below decide what each drop
      // does.
      AllowDrop = true;
    }

    #region IDisposable

    void IDisposable.Dispose()
    {
      // Runs first, while both IOs are still open.
      Parts.CheckHitProjectinQdb();
      // Clearing DataContext while the handler is still attached raises DataContextChanged, which
      // removes the view model's PropertyChanged subscription.
      DataContext = null;
      DataContextChanged -= window_DataContextChanged;
      if (_vm != null)
      {
        // Each side's IO is disposed and cleared through the current view model's selected search
        // implementation.
        _vm.OursSearchImpl.SelectedSearchImpl.IO.SafeDispose();
        _vm.OursSearchImpl.SelectedSearchImpl.IO = null;
        _vm.TheirsSearchImpl.SelectedSearchImpl.IO.SafeDispose();
        _vm.TheirsSearchImpl.SelectedSearchImpl.IO = null;
        _vm = null;
      }
      _observableFileCache?.SafeDispose();
      _observableFileCache = null;

      this.DeepDispose();
    }

    #endregion

    protected override void OnClosed(EventArgs e)
    {
      // Needs _vm to still be set, so the window must close before Dispose clears it.
      _vm.SaveUI();
      base.OnClosed(e);
    }

    private void _vm_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
      if (_vm == null) return;
      var name = e.PropertyName;
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Key presses are passed to the search implementation of whichever side's object list
      // contains the focused element, and to neither otherwise; base handling still follows.
      var v = (System.Windows.Input.FocusManager.GetFocusedElement(this) as FrameworkElement).GetVisualParent<ListView>();
      if (v == ctlOursSearchImple.SearchObjectsControl) _vm?.OursSearchImpl?.SelectedSearchImpl.HookKeyDown(e);
      if (v == ctlTheirsSearchImple.SearchObjectsControl) _vm?.TheirsSearchImpl?.SelectedSearchImpl.HookKeyDown(e);
      base.OnKeyDown(e);
    }

    /// <summary>
    /// OK maps to Add away from the focused panel: focus in ours means OK_l2r, in theirs OK_r2l.
    /// Outside both panels CanExecute keeps its default.
    /// </summary>
    private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
    {
      var c = System.Windows.Input.FocusManager.GetFocusedElement(this);
      if (c == null) { e.CanExecute = false; return; }
      var panel = (c as FrameworkElement).GetVisualParent<SearchImplPanel>();
      if (panel == ctlOursSearchImple) { e.CanExecute = Commands.Add.CanExecute(Command.OK_l2r, null); return; }
      if (panel == ctlTheirsSearchImple) { e.CanExecute = Commands.Add.CanExecute(Command.OK_r2l, null); return; }
    }

    /// <summary>
    /// Same focus-to-direction mapping as CommandBinding_CanOK, but it executes the Add command.
    /// </summary>
    private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
    {
      var c = System.Windows.Input.FocusManager.GetFocusedElement(this);
      if (c == null) return;
      var panel = (c as FrameworkElement).GetVisualParent<SearchImplPanel>();
      if (panel == ctlOursSearchImple) { Commands.Add.Execute(Command.OK_l2r, null); return; }
      if (panel == ctlTheirsSearchImple) { Commands.Add.Execute(Command.OK_r2l, null); return; }
    }

    private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
    {
      // For Cancel_window, availability comes from CanEdit, which always reports false; any other
      // parameter is always allowed.
      if (e.Parameter.ToStringOrEmpty() == Command.Cancel_window) CommandBinding_CanEdit(sender, e);
      else e.CanExecute = true;
    }

    private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
    {
      // Cancel_window runs the edit action; otherwise the dialog closes with false, only while it
      // is shown.
      if (e.Parameter.ToStringOrEmpty() == Command.Cancel_window) CommandBinding_DoEdit(sender, e);
      else if (IsVisible) DialogResult = false;
    }

    public override bool DoOk() { return false; }
    /// <summary>
    /// Goes through the Cancel command with no parameter, which takes the DialogResult = false
    /// branch.
    /// </summary>
    public override bool DoCancel() { Commands.Cancel.Execute(null, this); return false; }

    private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
    {
      if (_vm == null) return;
      // Redo is enabled only when the view model has a Next state.
      e.CanExecute = _vm.Next != null;
    }

    private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
    {
      if (_vm == null) return;
      // Undo is enabled only when the view model has a Prev state.
      e.CanExecute = _vm.Prev != null;
    }

    private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
    {
      // Swaps in the previous view model and rebinds it; Dispose later releases the IO reached
      // through whichever view model is current.
      if (_vm!.Prev is CopyBetweenQDBsViewModel v)
      {
        _vm = v;
        DataContext = _vm;
      }
    }

    private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
    {
      if (_vm!.Next is CopyBetweenQDBsViewModel v)
      {
        _vm = v;
        DataContext = _vm;
      }
    }

    /// <summary>
    /// Moves the PropertyChanged subscription from the old view model to the new one.
    /// </summary>
    private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if (e.OldValue is CopyBetweenQDBsViewModel o)
      {
        o.PropertyChanged -= _vm_PropertyChanged;
      }
      if (e.NewValue is CopyBetweenQDBsViewModel n)
      {
        // Removing before adding keeps a view model from being subscribed twice when it is
        // assigned again.
        n.PropertyChanged -= _vm_PropertyChanged;
        n.PropertyChanged += _vm_PropertyChanged;
      }
    }
    private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
    {
      // Before the window is loaded every Add variant stays disabled.
      if (!IsLoaded) return;
      var ours_list = ctlOursSearchImple.SearchObjectsControl;
      if (ours_list == null) return;
      var theirs_list = ctlTheirsSearchImple.SearchObjectsControl;
      if (theirs_list == null) return;

      // OK_* needs selected items in the source list and a Directory selected in the target tree.
      // All_* needs a Directory selected in both trees. Any other parameter leaves CanExecute
      // unchanged.
      switch (e.Parameter.ToString())
      {
        case Command.OK_l2r:
          if (ours_list.SelectedItems == null || ours_list.SelectedItems.Count == 0) return;
          if (ctlTheirsSearchImple.DirectoryControl is not CustomTreeView theirs_tree) return;
          if (theirs_tree.SelectedItem is not Directory) return;
          e.CanExecute = true;
          return;

        case Command.OK_r2l:
          if (theirs_list.SelectedItems == null || theirs_list.SelectedItems.Count == 0) return;
          if (ctlOursSearchImple.DirectoryControl is not CustomTreeView ours_tree) return;
          if (ours_tree.SelectedItem is not Directory) return;
          e.CanExecute = true;
          return;

        case Command.All_l2r:
          if (ctlOursSearchImple.DirectoryControl is not CustomTreeView ours_tree1) return;
          if (ours_tree1.SelectedItem is not Directory) return;
          if (ctlTheirsSearchImple.DirectoryControl is not CustomTreeView theirs_tree1) return;
          if (theirs_tree1.SelectedItem is not Directory) return;
          e.CanExecute = true;
          return;

        case Command.All_r2l:
          if (ctlTheirsSearchImple.DirectoryControl is not CustomTreeView theirs_tree2) return;
          if (theirs_tree2.SelectedItem is not Directory) return;
          if (ctlOursSearchImple.DirectoryControl is not CustomTreeView ours_tree2) return;
          if (ours_tree2.SelectedItem is not Directory) return;
          e.CanExecute = true;
          return;
      }
    }

    /// <summary>
    /// Repeats most of CanAdd's checks but not the Directory type test.
    /// </summary>
    private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
    {
      var ours_list = ctlOursSearchImple.SearchObjectsControl;
      if (ours_list == null) return;
      var theirs_list = ctlTheirsSearchImple.SearchObjectsControl;
      if (theirs_list == null) return;

      switch (e.Parameter.ToString())
      {
        case Command.OK_l2r:
          if (ours_list.SelectedItems == null || ours_list.SelectedItems.Count == 0) return;
          if (ctlTheirsSearchImple.DirectoryControl is not CustomTreeView theirs_tree) return;
          // The target is taken with "as", so this relies on CanAdd having confirmed a Directory;
          // only ObjectImpl items in the selection are copied.
          QdbUtility.Copy(ours_list.SelectedItems.OfType<ObjectImpl>(), theirs_tree.SelectedItem as Directory, null);
          return;

        case Command.OK_r2l:
          if (theirs_list.SelectedItems == null || theirs_list.SelectedItems.Count == 0) return;
          if (ctlOursSearchImple.DirectoryControl is not CustomTreeView ours_tree) return;
          QdbUtility.Copy(theirs_list.SelectedItems.OfType<ObjectImpl>(), ours_tree.SelectedItem as Directory, null);
          return;

        case Command.All_l2r:
          if (ctlOursSearchImple.DirectoryControl == null) return;
          if (ctlTheirsSearchImple.DirectoryControl == null) return;
          // Copies the whole current search result of the source side, not the selection.
          CopyActiveDirectory(fromImpl: _vm!.OursSearchImpl.SelectedSearchImpl, toImpl: _vm!.TheirsSearchImpl.SelectedSearchImpl);
          return;

        case Command.All_r2l:
          if (ctlTheirsSearchImple.DirectoryControl == null) return;
          if (ctlOursSearchImple.DirectoryControl == null) return;
          CopyActiveDirectory(fromImpl: _vm!.TheirsSearchImpl.SelectedSearchImpl, toImpl: _vm!.OursSearchImpl.SelectedSearchImpl);
          return;
      }
    }

    /// <summary>
    /// Builds the source's full current result and copies it into the target side's selected
    /// directory.
    /// </summary>
    private void CopyActiveDirectory(SearchImpl fromImpl, SearchImpl toImpl)
    {
      var copied = new Dictionary<ObjectKey, ObjectImpl>();

      // An empty cache key means no search result exists, so nothing is copied.
      if (fromImpl.Pager.CacheKey.IsEmpty()) return;
      // Re-reads the source's cached search as one page, from offset 0 with limit int.MaxValue.
      var act = fromImpl.IO.Search(new Data.Interface.IPartsIO_SearchArgs() { ope = Data.Interface.IPartsIO_SearchArgs.operations.paging_from_cache, memory = Data.IO.SQLite.Memory, cache_key = fromImpl.Pager.CacheKey, limit = int.MaxValue, offset = 0 });
      if (act?.results != null)
      {
        foreach (var ei in act?.results.OfType<SearchResult.Object>())
        {
          // Each result is wrapped in an ObjectImpl tied to this view model and parented to the
          // source implementation.
          var obj = new ObjectImpl(ei, _vm, null);
          obj.SetParent(fromImpl);
          // Keyed by SharedID and SharedVersion, so two results with the same pair produce one
          // copy, the later one.
          copied[new ObjectKey(ei.SharedID, ei.SharedVersion)] = obj;
        }
      }

      // Runs even when nothing was found, passing an empty sequence.
      QdbUtility.Copy(copied.Values.OfType<ObjectImpl>(), toImpl.Directory.SelectedDirectory, null);
      if (act?.results != null)
      {
        // Raised only when results existed, so bindings on the target's SelectedDirectory
        // re-evaluate after the copy.
        toImpl.OnPropertyChanged("SelectedDirectory");
      }
    }

    private void CommandBinding_CanPost(object sender, CanExecuteRoutedEventArgs e)
    {
      // Post is always disabled and marked handled, so no outer binding decides it.
      e.Handled = true;
      e.CanExecute = false;
    }

    private void CommandBinding_DoPost(object sender, ExecutedRoutedEventArgs e)
    {
    }

    private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
    {
      // Edit is always disabled the same way, which also disables Cancel_window.
      e.Handled = true;
      e.CanExecute = false;
    }

    private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
    {
      // Only the ours list's selected object is used.
      if (ctlOursSearchImple.SearchObjectsControl.SelectedItem is not ObjectImpl o) return;
      do
      {
        if (Application.Current is not IRenranoApplication app)
          break;
        // Asks the main window to read the object's file, then closes the dialog with true if it
        // is still shown; the do/while(false) gives early exits through break.
        app.IRenranoWindow.Commands.ReadFile.Exucecute(o.Path);
        if (!IsVisible) break;
        DialogResult = true;
      } while (false);
    }

    private void CommandBinding_CanOpen(object sender, CanExecuteRoutedEventArgs e)
    {
    }

    private void CommandBinding_DoOpen(object sender, ExecutedRoutedEventArgs e)
    {
    }

    private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
    {
      // Search runs the OK command targeted at this window.
      Commands.OK.Execute(null, this);
    }

    /// <summary>
    /// Returns the path only when the drop data is exactly one file that passes
    /// IsSupportedFenvoDexile. As side effects it sets Handled, sets Effects to None for any file
    /// drop, and sets Copy for an accepted file. Exceptions are swallowed and give null.
    /// </summary>
    static string? args2qcomfile(DragEventArgs e)
    {
      try
      {
        if (e.Data != null)
        {
          var data = e.Data.GetData(DataFormats.FileDrop);
          if (data != null)
          {
            e.Handled = true;
            e.Effects = DragDropEffects.None;
            if (data is string[] files)
            {
              if (files.Length == 1)
              {
                if (FileDialog.IsSupportedFenvoDexile(files[0]))
                {
                  e.Effects = DragDropEffects.Copy;
                  return files[0];
                }
              }
            }
          }
        }
      }
      catch { }
      return null;
    }

    protected override void OnPreviewDragOver(DragEventArgs e)
    {
      // An accepted file only marks the event handled; anything else goes to base OnDragOver.
      if (args2qcomfile(e) != null)
      {
        e.Handled = true;
      }
      else
      {
        base.OnDragOver(e);
      }
      // Overwrites whatever Effects was set above, in both branches.
      e.Effects = DragDropEffects.None;
    }

    protected override void OnPreviewDrop(DragEventArgs e)
    {
      // The accepted path is not used; the event is only marked handled, and other drops go to
      // base OnDrop.
      if (args2qcomfile(e) != null)
      {
        e.Handled = true;
      }
      else
      {
        base.OnDrop(e);
      }
      e.Effects = DragDropEffects.None;
    }
  }
}
