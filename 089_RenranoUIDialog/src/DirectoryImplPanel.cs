/*
 * Shows a WPF tree of directories bound to a DirectoryType view model, and turns user actions in
 * that tree into changes in the parts store. A selection in the tree reaches the view model after
 * a delay. View-model property changes move keyboard focus back to the matching tree item. Routed
 * command handlers add, paste, copy, cut, delete, rename, expand and collapse directories. Copy or
 * cut saves a LocalClipboard, and a later paste loads it back. Drag and drop of directories runs
 * through managers that drag_init builds and drag_cancel disposes; the nested provider and
 * consumer classes decide the drop effect and carry out the move.
 */
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog._PartsObjects;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for  DirectoryImplPanel.xaml
    /// </summary>
    [FactoryProductClass(FactoryProductType.Dialog)]
    public partial class DirectoryImplPanel : ContentControl, IDirectoryImplPanel, System.IDisposable
    {
        /// <summary>
        /// Holds the most recent tree selection. It is written on every SelectedItemChanged and
        /// read once by the delayed handler, so only the last selection in a burst reaches the view
        /// model.
        /// </summary>
        Directory            pendingDirectory;
        /// <summary>
        /// Set to true when a directory label enters edit mode and cleared when the rename callback
        /// runs.
        /// </summary>
        bool                 renaming = false;
        /// <summary>
        /// True while the delayed handler is writing SelectedDirectory. The focus branch of the
        /// property-changed handler checks it, so a selection made in the tree does not immediately
        /// steer focus back to the tree.
        /// </summary>
        StateCondition<bool> updatingSelection = new StateCondition<bool>(false, null);
        /// <summary>
        /// This field is static, so every panel shares the same switch. While its State is true,
        /// drag_init installs no drag-and-drop support on any panel.
        /// </summary>
        static StateCondition<bool> s_dragOff = new StateCondition<bool>(false, null);
        public static StateCondition<bool> DragOff { get { return s_dragOff; } set { s_dragOff = value; } }

        /// <summary>
        /// Hooks the tree and DataContext events before drag_init runs. A DataContext change that
        /// happens later can still turn drag and drop off or back on.
        /// </summary>
        public DirectoryImplPanel()
        {
            InitializeComponent();
            this.ctlDirectory.MouseLeftButtonDown      += new MouseButtonEventHandler(ctlDirectory_MouseLeftButtonDown     );
            this.ctlDirectory.SelectedItemChanged      += new RoutedPropertyChangedEventHandler<object>(ctlDirectory_SelectedItemChanged);
            this.ctlDirectory.KeyDown                  += new KeyEventHandler(ctlDirectory_KeyDown                         );
            this.DataContextChanged                    += new DependencyPropertyChangedEventHandler(this._vm_DataContextChanged);

            this.ctlDirectory.SetValue(ScrollViewer.CanContentScrollProperty, false);    // ScrollIntoViewが煩いので。。。

            drag_init();
        }

        /// <summary>
        /// drag_cancel runs first, so the drop managers are gone before the view model is detached.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            drag_cancel();

            // Clearing DataContext raises DataContextChanged while that handler is still attached.
            // The handler then unsubscribes from the old view model's PropertyChanged. For that
            // reason this line must come before the handler is removed below.
            this.DataContext        = null;

            this.ctlDirectory.MouseLeftButtonDown      -= new MouseButtonEventHandler(ctlDirectory_MouseLeftButtonDown     );
            this.ctlDirectory.SelectedItemChanged      -= new RoutedPropertyChangedEventHandler<object>(ctlDirectory_SelectedItemChanged);
            this.ctlDirectory.KeyDown                  -= new KeyEventHandler(ctlDirectory_KeyDown                         );
            this.DataContextChanged                    -= new DependencyPropertyChangedEventHandler(this._vm_DataContextChanged);
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old view model to the new one. It also
        /// decides whether this panel accepts drag and drop for the new view model.
        /// </summary>
        private void _vm_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            DirectoryType vm_old = e.OldValue as DirectoryType;
            if (null != vm_old)
            {
                vm_old.PropertyChanged -= new PropertyChangedEventHandler(this._vm_PropertyChanged);
            }
            else
            {}

            DirectoryType vm_new = e.NewValue as DirectoryType;
            if (null != vm_new)
            {
                // Removing the handler before adding it means that attaching the same view model
                // twice still leaves only one subscription.
                vm_new.PropertyChanged -= new PropertyChangedEventHandler(this._vm_PropertyChanged);
                vm_new.PropertyChanged += new PropertyChangedEventHandler(this._vm_PropertyChanged);

                // If the view model sits under a PlaceObjectWindowViewModel, or its parts IO is
                // read-only, the drag managers are disposed. Otherwise they are built. A
                // DataContext that is not a DirectoryType leaves the drag state as it is.
                if (null != vm_new.GetParent<PlaceObjectWindowViewModel>(false))
                    // 回路リスト上での回路配置用の出力パネルでは
                    // ドラッグ＆ドロップ機能をOFFにしておく
                    drag_cancel();
                else if (true == vm_new.GetCustomIO().IsReadOnlySpatial())
                    drag_cancel();
                else
                    drag_init();
            }
            else
            {}
        }

        /// <summary>
        /// Responds to three view-model properties. A change to "Directories" rebuilds the view. A
        /// second property, whose name comes from the string table, moves focus to the tree item
        /// for the current selection. A third focuses the tree itself. Any other property is
        /// ignored.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null == vm)
                return;

            string property_name = e.PropertyName;
            if (property_name == "Directories")
            {
                vm.UpdateView(false);
            }
            else if (property_name == StringTable.GetString(79767))
            {
                // Skipped while the delayed handler is pushing the tree's own selection into the
                // view model. This keeps the two directions from feeding each other.
                if (true == this.updatingSelection.State)
                    return;

                // Forces layout so that item containers exist before the visual tree is searched
                // for them.
                this.ctlDirectory.UpdateLayout();

                Directory v = vm.SelectedDirectory;
                // Walks every TreeViewItem under this panel. With no selection, it targets the
                // first item whose data is a DirectoryType, which is the root row. Otherwise it
                // targets the item bound to the selected Directory.
                foreach (TreeViewItem item in WpfUtility.GetDescendantsByType<TreeViewItem>(this))
                {
                    bool found = false;

                    if (null == v)
                    {
                        if (item.DataContext is DirectoryType)
                        {
                            found = true;
                        }
                        else
                        {}
                    }
                    else if (item.DataContext == v)
                    {
                        found = true;
                    }
                    else
                    {}

                    // Focus goes through Dispatcher.Invoke, and only when the item is not already
                    // focused. After the first match the loop stops, whether or not focus had to
                    // change.
                    if (true == found)
                    {
                        if (true != item.IsFocused)
                            this.Dispatcher.Invoke(new Func<bool>(item.Focus));
                        else
                        {} // already good
                            break;
                    }
                    else
                    {}
                }
            }
            else if (property_name == StringTable.GetString(79781))
            {
                // Any exception from focusing the tree is swallowed, so this notification can
                // never fail the caller.
                try
                {
                    this.ctlDirectory.Focus();
                }
                catch
                {
                }
            }
            else
            {}
        }

		// --- Directory

        private void ctlDirectory_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking in the tree gives it keyboard focus. The delete and rename handlers look up
            // the focused element and read its DataContext.
            this.ctlDirectory.Focus();
        }

        /// <summary>
        /// True from the moment a delayed selection update is queued until it runs. Further
        /// selection changes in between only overwrite pendingDirectory.
        /// </summary>
        bool selectionPending = false;
        /// <summary>
        /// Runs on the dispatcher after one or more SelectedItemChanged events. It copies the last
        /// pending selection into the view model. For example, if the user moves A→B→C before the
        /// dispatcher runs, only C is written.
        /// </summary>
        private void _delay_selected_changed()
        {
            // Cleared before the write, so a selection change raised during the write can queue a
            // new update.
            this.selectionPending = false;

            // The guard section is opened with using, so it is disposed on every exit, including
            // the early return when DataContext is not a DirectoryType.
            using(this.updatingSelection.CreateSection_Change(true))
            {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null == vm)
                return;

            // An exception thrown by the view model's setter is swallowed, and the tree keeps
            // whatever it currently shows.
            try
            {
                vm.SelectedDirectory = this.pendingDirectory;
            }
            catch
            {
            }
            }
        }

        /// <summary>
        /// 回路ファイル選択  
        /// </summary>
        private void ctlDirectory_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // With no DirectoryType DataContext, nothing is recorded or queued.
            if (null == this.DataContext as DirectoryType)
                return;

            this.pendingDirectory = this.ctlDirectory.SelectedItem as Directory;

            if (true == this.selectionPending)
                return;

            this.selectionPending = true;

            // Only the first change in a burst queues work. Later changes before it runs just
            // update pendingDirectory.
            this.Dispatcher.BeginInvoke(new Action(this._delay_selected_changed));    // 表示更新を非同期に
        }

        private void ctlDirectory_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 starts a rename with null arguments. CommandBinding_DoRename does not read its
            // arguments.
            if (Key.F2 == e.Key)
                this.CommandBinding_DoRename(null, null);
            else
            {
            }
        }

        /// <summary>
        /// Returns the SearchImpl that owns this panel. That is either the DataContext itself, or
        /// the nearest SearchImpl ancestor of a DirectoryType DataContext. Any other DataContext,
        /// including null, gives null.
        /// </summary>
        private SearchImpl GetSearchImplFromDataContext()
        {
            SearchImpl vm = this.DataContext as SearchImpl;
            if (null == vm)
            {
                DirectoryType dt_vm = this.DataContext as DirectoryType;
                if (null == dt_vm)
                {
                    return null;
                }
                else
                {
                    vm = dt_vm.GetParent<SearchImpl>(false);
                }
            }
            else
            {}

            return vm;
        }

        /// <summary>
        /// Lets the owning search handle keys first. Escape is only marked handled when a copy mark
        /// was actually cancelled, so an unhandled Escape can still bubble up, for example to close
        /// a dialog.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            DirectoryType vm = this.DataContext as DirectoryType;
            if (null == vm)
                return;

            SearchImpl search = vm.GetParent<SearchImpl>(false);
            if (null == search)
                return;

            // When the search reports that it consumed the key, the panel's own Escape handling is
            // skipped.
            if (true == search.HookKeyDown(e))
                return;
            else
            {}

            if (e.Key == Key.Escape)
            {
                if (search.CancelCopyMark() == true)
                    e.Handled = true;
                else
                {}
            }
            else
            {}
        }

        // Commandを作成した場合、
        // 多数あるTreeViewItemのボタンのどこがクリックされたのか
        // どうやって判断すればよいか
        // とりあえずDataContextで判断する

        #region パーツ・データベースに対する直接操作。

        /// <summary>
        /// ディレクトリ追加  
        /// </summary>
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            // e.CanExecute starts out false, so every early return leaves the Add command
            // disabled.
            DirectoryType directory_ui = this.DataContext as DirectoryType;
            if (null == directory_ui)
                return;

            IPartsIO io = directory_ui.GetCustomIO();
            {
                if (null != io)
                {
                    // A read-only spatial IO disables Add, unless the panel sits under either
                    // copy-between-QDBs view model. The return exits the whole method, so the
                    // menu-button case below cannot re-enable the command in that situation.
                    if(null == directory_ui.GetParent<CopyBetweenQDBsOursQDBSearchImplViewModel>(false)
                    && null == directory_ui.GetParent<CopyBetweenQDBsTheirsQDBSearchImplViewModel>(false)
                    && true == io.IsReadOnlySpatial())
                        return;
                    else
                    {}
                }
                else
                {}

                // From the tree's context, Add needs a selected directory, because the new
                // directory is created under it.
                if (null != directory_ui.SelectedDirectory)
                    e.CanExecute = true;
                else
                {}
            }

            // The row-end menu button passes "MenuButtonClick". This enables Add even with no
            // selection, because in that case the new directory goes to the root.
            if ("MenuButtonClick".Equals(e.Parameter))
                e.CanExecute = true;
            else
            {}
        }

        /// <summary>
        /// ディレクトリ追加  
        /// </summary>
        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            // Asks for a name and creates a new directory. It keeps prompting until the name is
            // valid and unique among its siblings, or until the user cancels.
            DirectoryType directory_ui = this.DataContext as DirectoryType;
            if (null == directory_ui)
                return;

            string name = "";
            // Each continue reopens the dialog with the last name typed. Cancelling breaks out.
            // The break at the end of the body ends the loop after one successful pass.
            while (true)
            {
                   using (Renrano.Utility.Dialog.InputDialog dialog = new Renrano.Utility.Dialog.InputDialog(System.Renrano_.Message((System.LM.Message)939), System.Renrano_.Message((System.LM.String)4)))
                   {
                       dialog.Text = name;

                       bool? ret = dialog.ShowDialog();
                       if (true != ret)
                           break;
                       else
                       {}

                       // The name is trimmed before it is checked. For example, "  Parts " becomes
                       // "Parts". An empty result, or a name that fails the file-name check, shows
                       // a message and re-prompts.
                       name = dialog.Text.ToStringOrEmpty().Trim();
                       if (name.IsEmpty() || !Renrano.Utility.IO.Path.IsEnableFileName(name))
                       {
                           Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)523));
                           continue;
                       }
                       else
                       {}

                       Directory directory;
                       bool duplicated = false;

                       // Directory だけ Directory に作成。 
                       // Directory の中に Directory ではなく Object が入るブランチはここではありえない

                       SearchImpl sss;
                       // The menu-button path creates the directory at the root of the
                       // DirectoryType. Any other caller creates it under the selected directory.
                       if ("MenuButtonClick".Equals(e.Parameter))
                       {
                           // The duplicate check uses ordinal, case-sensitive == against the root
                           // directories only. So "parts" is accepted next to "Parts".
                           foreach (Directory item in directory_ui.Directories)
                               if (item.Name == name)
                               {
                                   Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)558).F(name));
                                   duplicated = true;
                                   break;
                               }
                               else
                               {}

                           if (true == duplicated)
                               continue;
                           else
                           {}

                           directory =
                           new Directory()
                           {
                               ID   = Renrano.Data.Web.AbstractHeader.GenerateNewId(),
                               Name = name,
                           };
                           // The root is expanded and the new directory selected before it is
                           // parented and saved, so UpdateView(true) can show it open and
                           // selected.
                           directory_ui.IsExpanded = true;
                           directory_ui.SelectedDirectory = directory;
                           directory.SetParent(directory_ui);
                           directory.Save();
                           directory_ui.UpdateView(true);
                           // Cached search results are cleared and the view refreshed after each
                           // creation.
                           sss = directory_ui.GetParent<SearchImpl>(false);
                           if(sss != null)
                           {
                               sss.SearchObjects.Clear();
                               sss.SearchObjectsView.Refresh();
                           }
                           else
                           {}
                       }
                       else
                       {
                           // With no selected directory, nothing is created, and control falls
                           // through to Reincarnation and the final break.
                           Directory dir2 = directory_ui.SelectedDirectory;
                           if (null != dir2)
                           {
                               // secondary directoryの行末のメニューからの命令。 //search を拾っちゃ駄目
                               foreach (Directory item in dir2.Items.Tap().OfType<Directory>())
                                   if (item.Name == name)
                                   {
                                       Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)558).F(name));
                                       duplicated = true;
                                       break;
                                   }
                                   else
                                   {}

                               if (true == duplicated)
                                   continue;
                               else
                               {}

                               // The child records its parent through ParentID as well as through
                               // SetParent.
                               directory =
                               new Directory()
                               {
                                   ID   = Renrano.Data.Web.AbstractHeader.GenerateNewId(),
                                   Name = name,

                                   ParentID = dir2.ID
                               };
                               dir2.IsExpanded = true;
                               directory_ui.SelectedDirectory = directory;
                               directory.SetParent(dir2);
                               directory.Save();
                               directory_ui.UpdateView(true);
                               sss = directory_ui.GetParent<SearchImpl>(false);
                               if(sss != null)
                               {
                                   sss.SearchObjects.Clear();
                                   sss.SearchObjectsView.Refresh();
                               }
                               else
                               {}
                           }
                           else
                           {}
                       }

			           // Reincarnation runs after every accepted name, including the case where
			           // nothing was created because no directory was selected.
			           directory_ui.Reincarnation();
                   }

                   break;
            }
        }

        /// <summary>
        /// ディレクトリ貼り付け  
        /// </summary>
        private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enables Paste only when a saved clipboard exists, and only when its IO shadow
            // matches the target IO. A read-only target IO disables Paste.
            SearchImpl vm = this.GetSearchImplFromDataContext();
            if (null == vm)
                return;

            PartsObjects.LocalClipboard clipboard = PartsObjects.LocalClipboard.Load();
            if (null == clipboard)
                return;

            IPartsIO io = vm.GetCustomIO();
            if (null != io)
            {
                if (clipboard.IOShadow != io.Shadow)
                    return;
                else
                {}

                if (true == io.IsReadOnlySpatial())
                    return;
                else
                {}
            }
            else
            {}

            string clipboard_tag = clipboard.Tag.ToStringOrEmpty();
            // For the menu button, a clipboard tag starting with "Search" or "Parts" is enough.
            // Tags from DoCut start with "Parts". Any other tag leaves the command disabled.
            if (e.Parameter.ToStringOrNull() == "MenuButtonClick")
            {
                if (clipboard_tag.StartsWith("Search"))
                {
                    // need_SearchImpl_existence
                           e.CanExecute = true;
                }
                else if (clipboard_tag.StartsWith("Parts"))
                {
                    // need_DirectoryType_existence
                           e.CanExecute = true;
                }
                else
                {}

                return;
            }
            else
            {}

            // From the tree's context, Paste needs a selected directory as the destination.
            if (!(this.ctlDirectory.SelectedItem is Directory))
                return;
            else
            {}

            // Any tag that begins with "Directory" passes the first test, including those that
            // begin with "DirectoryWithFile" (as DoCopy writes).
            if (clipboard_tag.StartsWith("Directory"))
            {}
            else if (clipboard_tag.StartsWith("DirectoryWithFile"))
            {}
            else
                return;

            e.CanExecute = true;
        }

        /// <summary>
        /// ディレクトリ貼り付け  
        /// </summary>
        private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
        {
            // dst_id and dst_directory stay null for the menu-button path, which pastes at the
            // root.
            string dst_id        = null;
            Renrano.Data.Web.Directory dst_directory = null;

            if(Renrano.Utility.Extension.Object_.ToStringOrNull(e.Parameter) != "MenuButtonClick")
            {
                Directory ds = this.ctlDirectory.SelectedItem as Directory;
                if (null == ds)
                    return;
                else
                {}

                dst_directory = ds.ToPartsHeader();
                if (null == dst_directory)
                    return;
                else
                {}

                dst_id = dst_directory.ID;
            }
            else
            {}

            PartsObjects.LocalClipboard clipboard = PartsObjects.LocalClipboard.Load();
            if (null == clipboard)
                return;
            else
            {}

            string    clipboard_tag = clipboard.Tag.ToStringOrEmpty();
            bool      is_move       = false;

            #region if MOVE ... check destination & ownself

            // A per-user temporary cache decides between moving and copying. If none can be
            // created, the paste is abandoned.
            Renrano.Utility.Cache.FileCache_v4_1 fc = Renrano.Utility.Cache.FileCache_v4_1.CreateNestedUserTemporary();
            if (null == fc)
                return;
            else
            {}

            // A tag starting with "Directory/" whose cache entry is invalid is treated as a move.
            // The move branch below writes an entry under the same tag, so pasting the same
            // clipboard again is no longer taken as a move.
            if (clipboard_tag.StartsWith("Directory/") && fc.Get(clipboard_tag).IsInvalid())
                is_move = true;
            else
            {}

            #endregion

            // Builds one IO header per clipboard entity. Objects become path/name headers and
            // directories become directory headers. Every self-target check happens before any IO
            // call, so an abort part-way through the list writes nothing.
            List<Renrano.Data.IO.Parts.Header> src_headers = new List<Renrano.Data.IO.Parts.Header>();
            foreach (Entity item in clipboard.AnyEntities.Tap())
            {
                ObjectImpl dS = item as ObjectImpl;
                if (null != dS)
                {
                    Renrano.Data.IO.Parts.Header header = Renrano.Data.IO.Parts.Header.Create(dS.Path, dS.Name);
                    if (null != header)
                        src_headers.Add(header);
                    else
                    {}

                    #region ownself

                    // Moving an object into the directory it already lives in is rejected with a
                    // message.
                    if (true == is_move && dS.DirectoryID == dst_id)
                    {
                        Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)1055), (Renrano.Utility.Dialog.MessageDialog.CaptionType)2);
                        return;
                    }
                    else
                    {}

                    #endregion
                }
                else
                {}

                Directory directory = item as Directory;
                if(null != directory)
                {
                    Renrano.Data.IO.Parts.Header_directories header_directories = new Renrano.Data.IO.Parts.Header_directories((Renrano.Data.IO.Parts.Header.Spatials)4, directory.ID, null);
                    if (null != header_directories)
                        src_headers.Add(header_directories);
                    else
                    {}

                    #region ownself & child

                    // Rejects pasting a directory into itself or into any of its descendants. The
                    // directory is appended to its descendants so a single loop covers both cases.
                    // For example, copying A onto A/B/C finds C's ID and stops.
                    foreach (Directory dir in directory.GetDirectories().Type2s<Directory, Directory>().Concat(new Directory[]{directory}))
                        if (dir.ID == dst_id)
                        {
                            Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)1026), (Renrano.Utility.Dialog.MessageDialog.CaptionType)2);
                            return;
                        }
                        else
                        {}

                    if (directory.ID == dst_id)
                    {
                        Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)1055), (Renrano.Utility.Dialog.MessageDialog.CaptionType)2);
                        return;
                    }
                    else
                    {}

                    // A move into the directory's current parent would change nothing, so it is
                    // rejected.
                    if (true == is_move && directory.ParentID == dst_id)
                    {
                        Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)1055), (Renrano.Utility.Dialog.MessageDialog.CaptionType)2);
                        return;
                    }
                    else
                    {}

                    #endregion
                }
                else
                {}
            }

            // Nothing on the clipboard was an object or a directory, so there is nothing to paste.
            if (src_headers.Count == 0)
                // empty_parcel cancel
                return;
            else
            {}

            Entity              directory_ui = this.DataContext as Entity;
            if(null             == directory_ui)
                return;
            else
            {}

            // When the DataContext has no custom IO, the default parts IO is used.
            IPartsIO dst_io = directory_ui.GetCustomIO() ?? Renrano.Data.IO.Parts.DefaultIO;
            if (null == dst_io)
                return;
            else
            {}

            // copy_paste
            if (false == is_move)
            {
                // Copies into the destination, then strips excluded attributes from the copied
                // objects, then cleans any objects the utility reports as needing it. A null
                // result skips both steps.
                IPartsIO_CopyResult result = dst_io.Copy(
                    new IPartsIO_CopyArgs
                    {
                        ioheaders = src_headers,
                        directory = dst_directory,
                        src_ioshadow = clipboard.IOShadow,
                    });
                if (null != result)
                {
                    QdbUtility.RemoveExcuduedAttributesFromDB(result.CompleteObjectIDs.Type2s<
                        Renrano.Data.IO.SQLite.ObjectKey, Renrano.Data.IO.SQLite.ObjectKey>(), dst_io);

                    var need_cleaning_keys = QdbUtility.GetNeedCleaningObjectKeys(result.CompleteObjectIDs);
                    if (need_cleaning_keys.Any())
                        QdbUtility.CleaningIOObject(need_cleaning_keys, dst_io);
                    else
                    {}
                }
                else
                {}
            }
            // clip_paste
            else
            {
                // The cache entry for this tag is written before the move. The move check above
                // reads this same entry.
                fc.Set(clipboard_tag, null, Encoding.UTF8.GetBytes(StringTable.GetString(79366)));
                Renrano.Data.Extension.IPartsIO_v6_extensions_.Move(dst_io, src_headers, dst_directory);
            }

            SearchImpl vm = this.GetSearchImplFromDataContext();
            if (null == vm)
                return;
            else
            {}

            // Raising "SearchObjects" makes the owning search reload its object list after the
            // paste.
            vm.OnPropertyChanged("SearchObjects");
        }

        /// <summary>
        /// ディレクトリコピー
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        /// <summary>
        /// ディレクトリコピー
        /// </summary>
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            // Resets "Red" colouring on the current search objects. It then saves a clipboard that
            // holds the selected directory, if any, tagged "DirectoryWithFile" plus a new GUID.
            SearchImpl vm = this.DataContext as SearchImpl;
            if (null == vm)
                return;
            else
            {}

            foreach (ObjectImpl item in vm.SearchObjects)
            {
                ObjectImpl dS = item;
                {
                    if (dS.Color == "Red")
                        dS.Color = null;
                    else
                    {}
                }
            }

            PartsObjects.LocalClipboard cb = new PartsObjects.LocalClipboard();
            {
                Directory directory = this.ctlDirectory.SelectedItem as Directory;
                if (null != directory)
                {
                    cb.AnyEntities.Add(directory);
                }
                else
                {}

                // A fresh GUID makes each tag unique. The result looks like
                // "DirectoryWithFile/DateTime=<guid>".
                cb.Tag = "DirectoryWithFile" + Renrano.Utility.Extension.String_.F("/DateTime={0}", System.Guid.NewGuid());
                    // Stamps the clipboard with the source IO. CanPaste compares this mark's
                    // shadow with the target IO before allowing a paste.
                    cb.SetIOMark(vm.GetCustomIO());
            }
            cb.Save();
        }

        /// <summary>
        /// ディレクトリ移動
        /// </summary>
        private void CommandBinding_CanCut(object sender, CanExecuteRoutedEventArgs e)
        {
            // Cut needs an owning search, a writable IO and a selected directory in the tree.
            SearchImpl vm = this.GetSearchImplFromDataContext();
            if (null == vm)
                return;
            else
            {}

            IPartsIO io = vm.GetCustomIO();
            if (null != io)
            {
                if (true == io.IsReadOnlySpatial())
                    return;
                else
                {}
            }
            else
            {}

            if (this.ctlDirectory.SelectedItem is Directory)
                e.CanExecute = true;
            else
            {}
        }

        /// <summary>
        /// ディレクトリ移動
        /// </summary>
        private void CommandBinding_DoCut(object sender, ExecutedRoutedEventArgs e)
        {
            // Marks the selected directory for cut and puts it on a saved clipboard tagged
            // "Parts/…". With no selection, nothing changes.
            SearchImpl vm = this.GetSearchImplFromDataContext();
            if (null == vm)
                return;
            else
            {}

            Directory directory = this.ctlDirectory.SelectedItem as Directory;
            {
                if (null != directory)
                {
                    // Existing copy marks are cleared first, so only this directory carries the
                    // mark. Escape in OnKeyDown can cancel it.
                    vm.ResetCopyMark();
                    directory.CopyMark(true);
                    PartsObjects.LocalClipboard cb = new PartsObjects.LocalClipboard();
                    {
                        cb.AnyEntities.Add(directory);
                        cb.Tag = "Parts" + Renrano.Utility.Extension.String_.F("/DateTime={0}", System.Guid.NewGuid());
                        cb.SetIOMark(vm.GetCustomIO());
                    }
                    cb.Save();
                }
                else
                {}
            }
        }

        /// <summary>
        /// ディレクトリ削除
        /// </summary>
        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            // Delete needs a writable IO and keyboard focus inside the window on a row. A root row
            // enables Delete only when a directory is selected; a directory row always enables it.
            DirectoryType directory_ui = this.DataContext as DirectoryType;
            if (null == directory_ui)
                return;
            else
            {}

            IPartsIO io = directory_ui.GetCustomIO();
            if (null != io)
            {
                if (true == io.IsReadOnlySpatial())
                    return;
                else
                {}
            }
            else
            {}

            // Without a host window there is no focused element to inspect, so the command stays
            // disabled.
            Window root_window = WpfUtility.GetVisualParent<Window>(this);
            if (null == root_window)
                return;
            else
            {}

            FrameworkElement focused_element = FocusManager.GetFocusedElement(root_window) as FrameworkElement;
            if (null == focused_element)
                return;
            else
            {}

            if (focused_element.DataContext is DirectoryType)
            {
                if (null != directory_ui.SelectedDirectory)
                    e.CanExecute = true;
                else
                {}
            }
            else
            {}

            if (focused_element.DataContext is Directory)
                e.CanExecute = true;
            else
            {}
        }

        /// <summary>
        /// ディレクトリ削除
        /// </summary>
        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
            // Deletes the selected directory after an OK/Cancel confirmation, but only when focus
            // is on a directory row or the root row.
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null != vm)
            {
                Window w = WpfUtility.GetVisualParent<Window>(this);
                if(null != w)
                {
                    FrameworkElement fe = FocusManager.GetFocusedElement(w) as FrameworkElement;
                    if(null != fe)
                    {
                        if (true == (fe.DataContext is Directory || fe.DataContext is DirectoryType))
                        {
                            Directory d_old = vm.SelectedDirectory;
                            if (null == d_old)
                                return;
                            else
                            {}

                            if (Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)51), (Renrano.Utility.Dialog.MessageDialog.CaptionType)0, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                                return;
                            else
                            {}

                            // If the store reports that the delete failed, the tree is left
                            // unchanged.
                            if (true != d_old.Delete())
                                return;
                            else
                            {}

                            // The deleted directory is removed from the collection that holds it.
                            // That is a parent Directory's Items for nested directories, or the
                            // DirectoryType's Directories for root-level ones.
                            Directory parent_dir = d_old.GetParent<Directory>(false);
                            if (null != parent_dir)
                                parent_dir.Items.Remove(d_old);
                            else
                            {
                                DirectoryType child_type = d_old.GetParent<DirectoryType>(false);
                                if (null != child_type)
                                    child_type.Directories.Remove(d_old);
                                else
                                {}
                            }

                            vm.Reincarnation();
                        }
                        else
                        {}
                    }
                    else
                    {}
                }
                else
                {}
            }
            else
            {}
        }

        /// <summary>
        /// ディレクトリ名変更
        /// </summary>
        private void CommandBinding_CanRename(object sender, CanExecuteRoutedEventArgs e)
        {
            // Applies the same conditions as the Delete check: a writable IO, plus focus on a row
            // that implies a selected directory.
            DirectoryType directory_ui = this.DataContext as DirectoryType;
            if (null == directory_ui)
                return;
            else
            {}

            IPartsIO io = directory_ui.GetCustomIO();
            if (null != io)
            {
                if (true == io.IsReadOnlySpatial())
                    return;
                else
                {}
            }
            else
            {}

            Window root_window = WpfUtility.GetVisualParent<Window>(this);
            if (null == root_window)
                return;
            else
            {}
            FrameworkElement focused_element = FocusManager.GetFocusedElement(root_window) as FrameworkElement;
            if (null == focused_element)
                return;
            else
            {}
            if (focused_element.DataContext is DirectoryType)
            {
                if (null != directory_ui.SelectedDirectory)
                    e.CanExecute = true;
                else
                {}
            }
            else
            {}

            if (focused_element.DataContext is Directory)
                e.CanExecute = true;
            else
            {}
        }

        /// <summary>
        /// ディレクトリ名変更
        /// </summary>
        private void CommandBinding_DoRename(object sender, ExecutedRoutedEventArgs e)
        {
            // Puts the label of the selected directory's tree item into edit mode. The new name is
            // validated and saved later, in CanRenameTextBlock_BeforeRenameEvent.
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null != vm)
            {
                Window w = WpfUtility.GetVisualParent<Window>(this);
                if(null != w)
                {
                    FrameworkElement fe = FocusManager.GetFocusedElement(w) as FrameworkElement;
                    if (null == fe)
                        return;
                    else
                    {}

                    object targetClass = null;
                    if (true == (fe.DataContext is Directory || fe.DataContext is DirectoryType))
                    {
                        Directory d_old = vm.SelectedDirectory;
                        if (d_old != null)
                            targetClass = d_old;
                        else
                            return;
                    }
                    else
                    {}

                    if(null != targetClass)
                    {
                        // FindContainer maps the selected Directory to its TreeViewItem. The first
                        // EditableTextBlock under that item is the one that gets edited.
                        EditableTextBlock editableTextBlock = WpfUtility.GetDescendantByType<EditableTextBlock>(((CustomTreeView)this.ctlDirectory).FindContainer(targetClass));   // 子要素取得

                        // A label that is not editable is left alone, and renaming stays false.
                        if (editableTextBlock.IsEditable == true)
                        {
                            editableTextBlock.IsInEditMode = true;

                            this.renaming = true;
                        }
                        else
                        {}
                    }
                    else
                    {}
                }
                else
                {}
            }
            else
            {}
        }

        /// <summary>
        /// Decides whether an edited label is accepted. It returns false to refuse the change and
        /// true after the new name has been saved. For example, old "Alpha" and typed " Beta "
        /// saves "Beta". Typing "Alpha" again returns false without saving.
        /// </summary>
        private bool CanRenameTextBlock_BeforeRenameEvent(object sender, string ChangeName)
        {
            // Cleared first, so every exit path below ends the rename state.
            this.renaming = false;

            DirectoryType vm = this.DataContext as DirectoryType;
            if (null  == vm)
                return false;
            else
            {}

            Window w = WpfUtility.GetVisualParent<Window>(this);
            if(null == w)
                return false;
            else
            {}

            // Falls back to the sender when nothing in the window holds focus, which can happen
            // during the edit.
            FrameworkElement fe = FocusManager.GetFocusedElement(w) as FrameworkElement
                               ?? sender as FrameworkElement;
            if (null == fe)
                return false;
            else
            {}

            string      old_name = "";
            HashSet<string> DSName = new HashSet<string>();
            object    targetClass  = null;
            if (true == (fe.DataContext is Directory || fe.DataContext is DirectoryType))
            {
                Directory d_old = vm.SelectedDirectory;
                if (d_old == null)
                    return false;
                else
                {}

                // The original text comes from the editing control, so the comparison below does
                // not depend on the directory's current Name.
                old_name = ((Renrano.UserControlLibrary.EditableTextBlock)sender).GetOldText();
                targetClass = d_old;

                // Sibling names are collected from the parent Directory for nested entries, or
                // from the DirectoryType for root entries.
                Directory parent_dir = d_old.GetParent<Directory>(false);
                DirectoryType parent_type        = d_old.GetParent<DirectoryType>(false);
                if (null != parent_dir)     //2階層目以下は親が Directory
                {
                    foreach (Directory d in parent_dir.Items.Tap().OfType<Directory>())
                        DSName.Add(d.Name);
                }
                else if (null != parent_type)   //ルート直下は親が DirectoryType
                {
                    foreach (Directory d in parent_type.Directories)
                        DSName.Add(d.Name);
                }
                else
                {}
            }
            else
            {}

            if (targetClass != null)
            {
                // 編集前の名称が文字列の状態で、編集不要な場合は戻る。
                if (old_name.Equals(ChangeName))
                    return false;
                else
                {}

                // The trimmed name must pass the same file-name check that Add uses. If it fails,
                // a message is shown and the rename is refused.
                string name = ChangeName.ToStringOrEmpty().Trim();
                if(!Renrano.Utility.IO.Path.IsEnableFileName(name))
                {
                    MessageDialog.Show(System.LM.GetResource((System.LM.Message)720), (MessageDialog_CaptionType)1);
                    return false;
                }
                else
                {}

                {
                    Directory v = targetClass as Directory;
                    if(null != v)
                    {
                        v.Name = name;
                        v.Save();
                    }
                    else
                    {}
                }
                {
                    ObjectImpl v = targetClass as ObjectImpl;
                    if(null != v)
                    {
                        string old_name2 = v.Name;
                        string name2 = name;
                        v.Name = name2;
                        // If the save fails, the previous name is restored, so the object does not
                        // keep a name that was never stored.
                        if (false == v.Save())
                        {
                            v.Name = old_name2;
                            return false;
                        }
                        else
                        {}
                    }
                    else
                    {}
                }

                {
                    // The view model is rebuilt and the view refreshed, so the tree shows the
                    // saved name.
                    vm.Reincarnation();
                    vm.UpdateView(true);    // ディレクトリ表示を反映
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Expand-all is available whenever the panel is bound to a DirectoryType.
        /// </summary>
        private void CommandBinding_CanExpandAll(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(this.DataContext is DirectoryType))
                return;
            else
            {}

            e.CanExecute = true;
        }

        private void CommandBinding_DoExpandAll(object sender, ExecutedRoutedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (vm == null)
                return;
            else
            {}

            vm.ExpandAllDirectry();
        }

        private void CommandBinding_CanCollapseAll(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(this.DataContext is DirectoryType))
                return;
            else
            {}

            e.CanExecute = true;
        }

        private void CommandBinding_DoCollapseAll(object sender, ExecutedRoutedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (vm == null)
                return;
            else
            {}

            vm.CollapseAllDirectry();
        }

        /// <summary>
        /// Expanding or collapsing a single directory is enabled only when the view model reports
        /// that the selected directory has children.
        /// </summary>
        private void CommandBinding_CanExpand(object sender, CanExecuteRoutedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null != vm)
            {
                if (true == vm.IsSelectDirectryWithChildren())
                    e.CanExecute = true;
                else
                {}
            }
            else
            {}
        }

        private void CommandBinding_DoExpand(object sender, ExecutedRoutedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null != vm)
            {
                vm.ExpandDirectry();
            }
            else
            {}
        }

        private void CommandBinding_CanCollapse(object sender, CanExecuteRoutedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null != vm)
            {
                if (true == vm.IsSelectDirectryWithChildren())
                    e.CanExecute = true;
                else
                {}
            }
            else
            {}
        }

        private void CommandBinding_DoCollapse(object sender, ExecutedRoutedEventArgs e)
        {
            DirectoryType vm = this.DataContext as DirectoryType;
            if (null != vm)
            {
                vm.CollapseDirectry();
            }
            else
            {}
        }

        #endregion

        #region "ドラッグ&ドロップ"

        /// <summary>
        /// A drag key that no code shown here reads.
        /// </summary>
        private const string   DragItemKey             = "DirectoryImplDragItem";
        private DirectoryImplPanel.DirectoryDragProvider dragProvider;
        private DirectoryImplPanel.DirectoryDropConsumer directoryDropConsumer;
        private SearchObjectsPanel.ObjectDropConsumer objectDropConsumer;
        private System.Windows.Window hookedWindow;
        private DropManager dropManager;
        private DragManager dragManager;

        /// <summary>
        /// Unhooks the window DragEnter handler when a window is recorded. It then disposes and
        /// nulls every drag and drop helper and turns AllowDrop off. After this, each forwarding
        /// handler below sees null managers and does nothing.
        /// </summary>
        private void drag_cancel()
        {
            System.Windows.Window window = this.hookedWindow;
            if(null != window)
            {
                this.hookedWindow.DragEnter -= this.window_DragEnter;
            }
            else
            {}

            Renrano.Utility.Extension.Object_.SafeDispose(this.objectDropConsumer, false);
            Renrano.Utility.Extension.Object_.SafeDispose(this.directoryDropConsumer, false);
            Renrano.Utility.Extension.Object_.SafeDispose(this.dragProvider, false);
            Renrano.Utility.Extension.Object_.SafeDispose(this.dragManager, false);
            Renrano.Utility.Extension.Object_.SafeDispose(this.dropManager, false);
            this.objectDropConsumer = null;
            this.directoryDropConsumer = null;
            this.dragProvider = null;
            this.dragManager = null;
            this.dropManager = null;

            this.AllowDrop = false;
        }

        /// <summary>
        /// Builds one drag provider and two drop consumers: one for objects from the search panel
        /// and one for directories. It then wires them to this panel. Nothing is built while
        /// DragOff is on or on Windows XP.
        /// </summary>
        private void drag_init()
        {
            {
                if (true == DragOff.State)
                    return;
                else
                {}
                {
                    if (true == Renrano.Utility.Const.ApplicationPath.IsWindowsXP)
                        return;
                    else
                    {}

                    this.AllowDrop = true;
                    this.dragProvider = new DirectoryDragProvider();
                    this.objectDropConsumer = new SearchObjectsPanel.ObjectDropConsumer();
                    this.directoryDropConsumer = new DirectoryImplPanel.DirectoryDropConsumer();
                    this.dragManager = new DragManager(this, this.dragProvider);
                    // The drop manager is given both consumers, so objects and directories dropped
                    // on this panel are both handled.
                    this.dropManager = new DropManager(this, new IDataConsumer[]{ this.objectDropConsumer, this.directoryDropConsumer});
                }
            }
        }

        /// <summary>
        /// Clears the drag icon's effect when a drag enters the recorded window, so the icon shows
        /// no effect until a consumer sets one.
        /// </summary>
        private void window_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            DragIconAdorner adorner = this.dragProvider.DragAdorner as DragIconAdorner;
            if (null != adorner)
                adorner.DragDropEffect = System.Windows.DragDropEffects.None;
            else
            {}
        }

        protected override void OnDragEnter(System.Windows.DragEventArgs e)
        {
            base.OnDragEnter(e);
            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_DragEnter(this, e);
            else
            {}
        }

        /// <summary>
        /// Resets the drag icon to no effect before the drop manager handles the leave. The loop
        /// body runs at most once.
        /// </summary>
        protected override void OnDragLeave(System.Windows.DragEventArgs e)
        {
            DirectoryDragProvider provider = this.dragProvider;
            while (null != provider)
            {
                DragIconAdorner adorner = this.dragProvider.DragAdorner as DragIconAdorner;
                if (null != adorner)
                    adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                else
                {}

                break;
            }

            base.OnDragLeave(e);

            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_DragLeave(this, e);
            else
            {}
        }

        protected override void OnDragOver(System.Windows.DragEventArgs e)
        {
            base.OnDragOver(e);

            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_DragOver(this, e);
            else
            {}
        }

        protected override void OnDrop(System.Windows.DragEventArgs e)
        {
            base.OnDrop(e);

            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_Drop(this, e);
            else
            {}
        }

        /// <summary>
        /// Per-item handlers forward item events with the item as sender, so the managers can tell
        /// which item is involved. Once drag_cancel has nulled the managers, they do nothing.
        /// </summary>
        void item_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_DragLeave(sender, e);
            else
            {}
        }

        void item_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_DragEnter(sender, e);
            else
            {}
        }

        void item_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_DragOver(sender, e);
            else
            {}
        }

        void item_Drop(object sender, System.Windows.DragEventArgs e)
        {
            DropManager drop_manager = this.dropManager;
            if (null != drop_manager)
                drop_manager.DropTarget_Drop(sender, e);
            else
            {}
        }

        void item_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragManager drag_manager = this.dragManager;
            if (null != drag_manager)
                drag_manager.DragSource_PreviewMouseLeftButtonDown(sender, e);
            else
            {}
        }

        void item_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DragManager drag_manager = this.dragManager;
            if (null != drag_manager)
                drag_manager.DragSource_PreviewMouseLeftButtonUp(sender, e);
            else
            {}
        }

        void item_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragManager drag_manager = this.dragManager;
            if(null != drag_manager)
                drag_manager.DragSource_PreviewMouseMove(sender, e);
            else
            {}
        }

        /// <summary>
        /// Handles drops whose data format name comes from the string table. It works out the icon
        /// effect on enter and over, and performs the copy or move on drop.
        /// </summary>
        internal class DirectoryDropConsumer : DataConsumerBase, IDataConsumer
        {
            public DirectoryDropConsumer() : base(new string[]{ StringTable.GetString(79518) })
            {
            }

            public override DataConsumerActions DataConsumerActions { get { return (Renrano.Utility.DataConsumerActions)7; } }

            public override void DropTarget_DragEnter(object sender, System.Windows.DragEventArgs e)
            {
                this.DragOverOrDrop(false, sender, e);
            }

            public override void DropTarget_DragOver(object sender, System.Windows.DragEventArgs e)
            {
                this.DragOverOrDrop(false, sender, e);
            }

            public override void DropTarget_Drop(object sender, System.Windows.DragEventArgs e)
            {
                this.DragOverOrDrop(true, sender, e);
            }

            public override void DropTarget_DragLeave(object sender, System.Windows.DragEventArgs e)
            {
                this.DragOverOrDrop(true, sender, e);
            }

            /// <summary>
            /// Shared by every drop event. It validates the drag, sets the icon's target name and
            /// effect from the element under the pointer, and, when bDrop is true, acts on that
            /// effect. e.Handled is set only if all the early checks pass.
            /// </summary>
            private void DragOverOrDrop(bool bDrop, object sender, System.Windows.DragEventArgs e)
            {
                DirectoryDragProvider provider = GetData(e) as DirectoryDragProvider;
                if (null == provider)
                    return;
                else
                {}

                DragIconAdorner adorner = provider.DragAdorner as DragIconAdorner;
                if (null == adorner)
                    return;
                else
                {}

                // The source panel is found from the dragged item's container, not from sender.
                // The selected directory of that panel is what gets dragged.
                TreeViewItem sourceContainer = provider.SourceContainer as TreeViewItem;
                if(null == sourceContainer)
                    return;
                else
                {}

                // 転送先のコンテナがwindow.thisとは限らないので修正
                DirectoryImplPanel directoryImplPanel = WpfUtility.GetVisualParent<DirectoryImplPanel>(sourceContainer);
                if(null == directoryImplPanel)
                    return;
                else
                {}

                DirectoryType vm = directoryImplPanel.DataContext as DirectoryType;
                if(null == vm)
                    return;
                else
                {}

                Directory v = directoryImplPanel.ctlDirectory.SelectedItem as Directory;
                if(null == v)
                    return;
                else
                {}

                IPartsIO io = vm.GetCustomIO()
                           ?? Renrano.Data.IO.Parts.DefaultIO;
                if(null == io)
                    return;
                else
                {}

                // A directory drag always carries exactly one item.
                adorner.Count = 1;

                // The target is the data behind the element under the pointer: a Directory row,
                // the DirectoryType root, or anything else, which allows no drop.
                object original = WpfUtility.GetDataContext(e.OriginalSource);

                Directory od = original as Directory;
                DirectoryType odt = original as DirectoryType;

                bool allow_copy = false;

                if (od != null)
                {
                    adorner.TargetName = od.Name;

                    if (allow_copy && KeyState.Instance.IsControlKeyDown)
                    {
                        //コピー
                        adorner.DragDropEffect = System.Windows.DragDropEffects.Copy;
                    }
                    else
                    {
                        System.Windows.DragDropEffects dde = System.Windows.DragDropEffects.None;
                        // Move is allowed only when the target is not the dragged directory, not
                        // its current parent and not inside it. For example, dragging A onto its
                        // child A/B finds B in A.GetAllObjects() and yields None.
                        if (v != od && v.ParentID != od.ID)
                        {
                            //親、自分に入れない。
                            if (!v.GetAllObjects().Contains(od))
                            {
                                //自分以下にも入らない
                                dde = System.Windows.DragDropEffects.Move;
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                        adorner.DragDropEffect = dde;
                    }
                }
                else if (odt != null)
                {
                    // Dropping on the root is only allowed within a CustomTreeView. A directory
                    // already at the root, with an empty ParentID, cannot move there again.
                    CustomTreeView identify_parent = WpfUtility.GetVisualParent<CustomTreeView>(e.OriginalSource as FrameworkElement);
                    if (identify_parent == null)
                    {
                        adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                    }
                    else
                    {
                        adorner.TargetName = "リストのルート";

                        //コピー
                        if (allow_copy && KeyState.Instance.IsControlKeyDown)
                            adorner.DragDropEffect = System.Windows.DragDropEffects.Copy;
                        //移動
                        else if (true == v.ParentID.IsEmpty())
                            adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                        else
                            adorner.DragDropEffect = System.Windows.DragDropEffects.Move;
                    }
                }
                else
                {
                    adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                }

                // Targets whose IO shadow differs from the source IO allow no drop, so directories
                // never move between different stores through drag and drop.
                if (od != null)
                {
                    if (io.Shadow != (od.GetCustomIO() ?? Renrano.Data.IO.Parts.DefaultIO).Shadow)
                    {
                        adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                    }
                }
                else
                {}
                if (odt != null)
                {
                    if (io.Shadow != (odt.GetCustomIO() ?? Renrano.Data.IO.Parts.DefaultIO).Shadow)
                    {
                        adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                    }
                }
                else
                {}

                if (bDrop)
                {
                    try
                    {
                        // The header names the dragged directory. dst_directory stays null for a
                        // root drop, which makes the move target the root.
                        Renrano.Data.IO.Parts.Header_directories header = new Renrano.Data.IO.Parts.Header_directories((Renrano.Data.IO.Parts.Header.Spatials)0, v.ID, null);
                        Renrano.Data.Web.Directory dst_directory = null;
                        if (od != null)
                            dst_directory = od.ToPartsHeader();
                        else
                        {}

                        switch (adorner.DragDropEffect)
                        {
                        case System.Windows.DragDropEffects.Copy:
                            IPartsIO_CopyResult result = Renrano.Data.Extension.IPartsIO_v6_extensions_.Copy(io, new Renrano.Data.IO.Parts.Header_directories[]{ header }, dst_directory);
                            if (null != result)
                            {
                                QdbUtility.RemoveExcuduedAttributesFromDB(result.CompleteObjectIDs.Type2s<
                                    Renrano.Data.IO.SQLite.ObjectKey, Renrano.Data.IO.SQLite.ObjectKey>(), io);

                                var need_cleaning_keys = QdbUtility.GetNeedCleaningObjectKeys(result.CompleteObjectIDs);
                                if (need_cleaning_keys.Any())
                                    QdbUtility.CleaningIOObject(need_cleaning_keys, io);
                                else
                                {}

                                vm.UpdateView(true);
                            }
                            else
                            {}
                            break;

                        case System.Windows.DragDropEffects.Move:
                            // A move needs confirmation, and the message names the directory and
                            // the target. Cancelling leaves everything unchanged.
                            if (MessageDialog.Show(System.Renrano_.Message((System.LM.Message)725, v.Name, adorner.TargetName), (MessageDialog_CaptionType)0, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                            {
                                Renrano.Data.Extension.IPartsIO_v6_extensions_.Move(io, new Renrano.Data.IO.Parts.Header_directories[]{ header }, dst_directory);
                                vm.UpdateView(true);
                            }
                            else
                            {}
                            break;
                        }
                    }
                    catch (Exception x)
                    {
                        // Any exception during the copy or move is reported to the user here
                        // instead of escaping the drag event.
                        ExceptionTool.Trap_ShowMessage(x);
                    }
                }
                else
                {}

                e.Handled = true;
            }
        }

        /// <summary>
        /// Supplies dragged tree items from this panel with an icon adorner. It also reports
        /// whether the pointer is over the originating panel.
        /// </summary>
        private class DirectoryDragProvider : DataProviderBase<DirectoryImplPanel, System.Windows.Controls.TreeViewItem>, IDataProvider
        {
            public override bool AddAdorner { get { return true; } }

            public override bool NeedsHookMouseLeave { get { return true; } }

            public DirectoryDragProvider() : base(StringTable.GetString(79547))
            {
            }

            public override System.Windows.DragDropEffects AllowedEffects { get { return DragDropEffects.Copy | DragDropEffects.Move; } }

            public override DataProviderActions DataProviderActions
            {
                get { return (Renrano.Utility.DataProviderActions)3; }
            }

            /// <summary>
            /// Over a DirectoryImplPanel, default cursors are turned off so the adorner shows the
            /// feedback. Anywhere else, the icon is set to no effect.
            /// </summary>
            public override void DragSource_GiveFeedback(object sender, System.Windows.GiveFeedbackEventArgs e)
            {
                DirectoryImplPanel source = e.Source as DirectoryImplPanel;
                if (null != source)
                {
                    e.UseDefaultCursors = false;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    DragIconAdorner adorner = this.DragAdorner as DragIconAdorner;
                    if (adorner != null)
                        adorner.DragDropEffect = System.Windows.DragDropEffects.None;
                    else
                    {}
                }
            }

            /// <summary>
            /// Detaches the dragged TreeViewItem from the nearest ItemsControl above it, not
            /// counting the item itself. Nothing happens if either one is missing.
            /// </summary>
            public override void Unparent()
            {
                System.Windows.Controls.TreeViewItem treeViewItem = this.SourceObject as System.Windows.Controls.TreeViewItem;
                System.Windows.Controls.ItemsControl itemsControl = DragDropUtilities.FindParentControlExcludingMe<System.Windows.Controls.ItemsControl>(treeViewItem);
                if (null != itemsControl && null != treeViewItem)
                    itemsControl.Items.Remove(treeViewItem);
                else
                {}
            }

            /// <summary>
            /// Returns an icon adorner for an ordinary directory row. It returns null for the root
            /// row, whose data is a DirectoryType, and for elements outside any TreeViewItem. The
            /// loop body runs at most once.
            /// </summary>
            public override DefaultAdorner CreateAdorner(System.Windows.UIElement adornedElement, System.Windows.UIElement adornerElement, System.Windows.Point adornerOrigin)
            {
                System.Windows.Controls.TreeViewItem tb = WpfUtility.GetVisualParent<System.Windows.Controls.TreeViewItem>(adornerElement as System.Windows.FrameworkElement);

                while(null != tb)
                {
                    if (tb.DataContext is DirectoryType)
                        break;
                    else
                        return new DragIconAdorner(adornedElement, (Renrano.Utility.Wpf.DragIconAdorner.Icons)2)
                        {
                            Count = 1,
                        };
                }

                return null;
            }
        }
        #endregion
    }
}
