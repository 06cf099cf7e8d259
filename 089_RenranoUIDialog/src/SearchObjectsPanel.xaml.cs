/*
 * Shows the objects found by a SearchImpl view model in a list view, and turns user actions on
 * that list into view-model calls and IO operations. The panel's DataContextChanged handler wires
 * up the view model, decides whether drag and drop stays on, restores the saved column order and
 * builds the grid columns, while the list's own DataContextChanged starts the first search. After
 * that the view model talks back through PropertyChanged with string names such as "Reload" or
 * "InitAttributes", which _vm_PropertyChanged moves onto the UI thread and dispatches. Clipboard,
 * delete, rename, unlock and diff run through routed command handlers, and drag and drop goes
 * through DragManager and DropManager instances that drag_init creates and drag_cancel releases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog._PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog {
    using Entity = Renrano.UI.Dialog.PartsObjects.Entity;
    using ListViewItemModel = Renrano.UI.Dialog.PartsObjects.ListViewItemModel;
    using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
    using Math = System.Math;
    using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
    [FactoryProductClass(FactoryProductType.Publishable)]
    public partial class SearchObjectsPanel : ContentControl, ISearchObjectsPanel, IDisposable, IFactoryProduct {
        /// <summary>
        /// Found inside ctlPartsObjects. It drives paging through ctlPartsObjects_ScrollChanged and
        /// is the target of the scroll resets in _vm_PropertyChanged. It can be null, so every use
        /// is guarded, and initAttributes looks it up again and moves the handler onto the new
        /// instance.
        /// </summary>
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// Sorts the grid when a header is clicked. initAttributes gives every column a sort key
        /// for it and asks it to draw the current order mark.
        /// </summary>
        private GridViewSortHelper _gridViewSortHelper;
        /// <summary>
        /// Data format name passed to both ObjectDragProvider and ObjectDropConsumer, so the drop
        /// consumer only accepts drags started from a panel of this type.
        /// </summary>
        private const string DragItemFormat = "ObjectImplDragItem";
        /// <summary>
        /// The five drag-and-drop objects below exist only between drag_init and drag_cancel. While
        /// they are null, the forwarding handlers further down do nothing because they call through
        /// the null-conditional operator.
        /// </summary>
        private DropManager dropManager;
        private DragManager dragManager;
        private ObjectDragProvider dragItemProvider;
        private ObjectDropConsumer dragItemConsumer;
        private DirectoryImplPanel.DirectoryDropConsumer dirImplViewProvider;
        /// <summary>
        /// Read only by drag_cancel, which detaches window_DragEnter from it when it is set.
        /// </summary>
        private Window _window;

        /// <summary>
        /// The constructor subscribes to both DataContextChanged events before anything else, so
        /// the very first view model assignment already builds columns and starts the search.
        /// </summary>
        public SearchObjectsPanel() {
            InitializeComponent();

            DataContextChanged += SearchObjectsPanel_DataContextChanged;
            ctlPartsObjects.DataContextChanged += ctlPartsObjects_DataContextChanged;

            // No ScrollViewer may be found at this point. The null check then skips the
            // subscription, and initAttributes repeats the lookup once columns exist.
            _scrollViewer = ctlPartsObjects.GetDescendantByType<ScrollViewer>();

            if(_scrollViewer != null) {
                _scrollViewer.ScrollChanged += ctlPartsObjects_ScrollChanged;
            }

            _gridViewSortHelper = new GridViewSortHelper(ctlPartsObjects);//Lazy初期化だとそもそもListが出来ないからだめ
            _gridViewSortHelper.AutoRegistHandler();

            // Drag and drop starts enabled. SearchObjectsPanel_DataContextChanged turns it off
            // again for view models whose IO cannot take drops.
            drag_init();

            return;
        }

        #region IDisposable
        /// <summary>
        /// Teardown runs in a fixed order: drag objects first, then the sort helper and the scroll
        /// subscription. The list's DataContext is cleared before the panel's own, and the panel's
        /// DataContextChanged handler is removed only at the end. Because of that, setting
        /// DataContext to null still runs SearchObjectsPanel_DataContextChanged once with the old
        /// view model, which saves its columns and unsubscribes _vm_PropertyChanged.
        /// </summary>
        void IDisposable.Dispose() {
            drag_cancel();

            {
                var drg = _gridViewSortHelper;
                #pragma warning disable 618
                drg.SafeDispose(false); _gridViewSortHelper = default;
                #pragma warning restore 618
            }

            if(_scrollViewer != null) {
                _scrollViewer.ScrollChanged -= ctlPartsObjects_ScrollChanged;
                _scrollViewer.SafeDispose(false);//コントロール内に存在するものなので、呼出し側が開放する必要はないです
                _scrollViewer = null;
            }

            // Clearing the list's DataContext raises ctlPartsObjects_DataContextChanged. That
            // handler returns at once because the new value is not a SearchImpl, so no search
            // starts during disposal.
            ctlPartsObjects.DataContext = null;
            DataContext.SafeDispose(false);
            DataContext = null;

            ctlPartsObjects.DataContextChanged -= ctlPartsObjects_DataContextChanged;
            DataContextChanged -= SearchObjectsPanel_DataContextChanged;

            return;
        }
        #endregion

        /// <summary>
        /// Swaps view models in two halves. The outgoing one has its current column layout saved
        /// through SaveListViewColumn and stops feeding _vm_PropertyChanged. The incoming one is
        /// subscribed, its parent memento is handled, drag is enabled or cancelled according to its
        /// IO, its selection mode is copied to the list, and its columns are reordered and rebuilt.
        /// </summary>
        private void SearchObjectsPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            var old_vm = e.OldValue as SearchImpl;
            if(old_vm != null) {
                SaveListViewColumn(old_vm, true);
                old_vm.PropertyChanged -= _vm_PropertyChanged;
            }

            var new_vm = e.NewValue as SearchImpl;
            if(new_vm != null) {
                // Removing before adding keeps exactly one subscription when the same view model
                // is assigned twice.
                new_vm.PropertyChanged -= _vm_PropertyChanged;
                new_vm.PropertyChanged += _vm_PropertyChanged;

                //設計上、親は1つしかない（こういう使い方しかしてないけど）
                var memento = new_vm.GetParent<MementoBase>(true);
                if(memento != null) {
                    if(memento is AssignFootPrintViewModel == false) {//回避しておかないと、モーダルなのに、終了処理が走ってしまい、多重起動の時にメモリリークが発生する
                        memento.Kill();
                    }
                }

                // Drag stays on only when none of the checks below matches: a
                // PlaceObjectWindowViewModel parent, a share or export IO, or an IO that reports a
                // read-only spatial. The share, export and read-only IO kinds also disable cut,
                // delete and rename.
                var vm = new_vm.GetParent<PlaceObjectWindowViewModel>(false);
                var io = new_vm.GetCustomIO();

                if(vm != null) {
                    drag_cancel();
                } else if(io is Parts4ceptShareIO || io is PartsExportIO || io is PartsExportCompressIO) {
                    drag_cancel();//スペース機能を使用しているときにD&Dを完成してたところ、デバッガが停止しましたので、無効
                } else if(io.IsReadOnlySpatial()) {
                    drag_cancel();
                } else {
                    drag_init();
                }

                ctlPartsObjects.SelectionMode = new_vm.SelectionMode;

                // LoadListViewColumnOrder must run first, because initAttributes builds columns in
                // the order of vm.CustomAttributes and takes each attribute's binding index from
                // that sequence.
                LoadListViewColumnOrder(new_vm);
                initAttributes();
            }

            return;
        }

        /// <summary>
        /// Starts the search when the list receives a SearchImpl DataContext. Calls from another
        /// thread are re-entered synchronously on the dispatcher thread. The search runs on the
        /// panel's DataContext, not on e.NewValue, and is skipped when the panel itself holds no
        /// SearchImpl.
        /// </summary>
        private void ctlPartsObjects_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {

            if(e.NewValue is SearchImpl == false)
                return;

            if(Dispatcher.CheckAccess() == false) {
                this.Dispatcher.Invoke(() => {
                    ctlPartsObjects_DataContextChanged(sender, e);
                });

                return;
            }

            var vm = DataContext as SearchImpl;
            if(vm == null)
                return;

            vm.DoSearch();

            return;
        }

        /// <summary>
        /// Keyboard shortcuts on the list. F5, and R while Control is held, raise the "Reload"
        /// notification, which comes back through _vm_PropertyChanged and refreshes
        /// SearchObjectsView. Any other key, and R without Control, leaves the event untouched.
        /// </summary>
        private void ctlPartsObjects_KeyDown(object sender, KeyEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            switch(e.Key) {
                default: return;
                case Key.F2:
                    Commands.Rename.Execute(null, this);//Ctrl + R はコマンドで吸われているので、F2も割り当てておく
                    return;
                case Key.F5:
                    vm.OnPropertyChanged("Reload");
                    return;
                case Key.R:
                    if(KeyState.Instance.IsControlKeyDown == false)
                        return;

                    vm.OnPropertyChanged("Reload");
                    return;
            }
        }

        /// <summary>
        /// Loads further pages as the user scrolls. Events where the extent grew are ignored, since
        /// those come from rows being appended rather than from the user. When everything fits and
        /// no vertical bar is shown, the next page is requested so the list fills up. Otherwise a
        /// page is requested only at the very bottom. Example: ScrollableHeight 400 with
        /// VerticalOffset 400 requests a page, while an offset of 380 does nothing.
        /// </summary>
        private void ctlPartsObjects_ScrollChanged(object sender, ScrollChangedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var scrollViewer = sender as ScrollViewer;
            if(scrollViewer == null)
                return;

            if(0 < e.ExtentHeightChange)
                return;

            if(scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Collapsed) {
                vm.DoNextPage();
            } else if(0 < scrollViewer.ScrollableHeight) {
                // The test is exact equality of two doubles, so the offset has to reach the very
                // end of the scrollable range.
                if(scrollViewer.ScrollableHeight == scrollViewer.VerticalOffset) {
                    vm.DoNextPage();
                }
            }
        }

        /// <summary>
        /// Receives the view model's notifications and acts on the names listed below; any other
        /// property name falls through and does nothing. Notifications raised off the UI thread are
        /// replayed synchronously on the dispatcher, so the caller waits until the UI work is
        /// finished.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(Dispatcher.CheckAccess() == false) {
                this.Dispatcher.Invoke(() => {
                    _vm_PropertyChanged(sender, e);
                });

                return;
            }

            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            switch(e.PropertyName) {
                // Keeps the list's selection mode in step with the view model, as
                // SearchObjectsPanel_DataContextChanged does on assignment.
                case nameof(SearchImpl.SelectionMode):
                    ctlPartsObjects.SelectionMode = vm.SelectionMode;
                    return;
                case "Reload":
                    vm.SearchObjectsView.Refresh();
                    return;
                // Jumps back to the first row when the view model resets its page index.
                case "DoResetPageIndex":
                    _scrollViewer?.ScrollToVerticalOffset(0);
                    return;
                // One-shot focus request. It acts only when the enclosing SearchImplPanel has
                // AutoFocus set to true, and it resets AutoFocus to null, so later notifications
                // do nothing until AutoFocus is set again.
                case "SelectedFocus":
                    var parentBox = this.GetVisualParent<SearchImplPanel>();
                    if(parentBox == null || parentBox.AutoFocus != true)
                        return;

                    parentBox.AutoFocus = null;

                    if(vm.SelectedSearchObject != null) {
                        ctlPartsObjects.ScrollIntoView(vm.SelectedSearchObject);
                    }

                    // Each selected row container that lacks focus is told to take it in turn, so
                    // with several rows selected the last one reached ends up focused.
                    foreach(var item in ctlPartsObjects.GetDescendantsByType<ListViewItemEx>()) {
                        if(item.IsSelected && item.IsFocused == false) {
                            item.Focus();
                            continue;
                        }
                    }

                    return;
                // Despite its name, this case scrolls the list to the top rather than to a
                // particular item.
                case "ScrollIntoView":
                    _scrollViewer?.ScrollToTop();
                    return;
                case "ScrollIntoSelectedItem":
                    if(_scrollViewer == null)
                        break;

                    ctlPartsObjects.ScrollIntoView(vm.SelectedSearchObject);
                    break;
                // Makes sure something is selected, falling back to the first search result, and
                // moves keyboard focus to its row. Errors are swallowed, so an empty result list
                // ends quietly.
                case "OprateViewObject":
                    try {
                        if(vm.SelectedSearchObject == null) {
                            vm.SelectedSearchObject = vm.SearchObjects.FirstOrDefault();
                        }

                        Focus(vm.SelectedSearchObject);
                    } catch {
                    }

                    return;
                // This case and the three after it wrap their work in try blocks that swallow
                // every exception. A failure therefore leaves the columns as they were and shows
                // no message.
                case nameof(ISearchObjectsPanel.PreSaveUI):
                    try {
                        PreSaveUI();
                    } catch {
                    }

                    return;
                case "InitAttributes":
                    try {
                        initAttributes();
                    } catch { }
                    return;
                // Saves and reloads the column order, then rebuilds the columns and searches
                // again, because isOpen is false.
                case "SaveListViewColumnOrder":
                    try {
                        SaveAndLoadListViewColumn(false);
                    } catch { }
                    return;
            }

            return;
        }

        private void ctlPartsObjects_SelectionChanged(object sender, SelectionChangedEventArgs e) {

        }

        /// <summary>
        /// The base handler runs first, then the view model's HookKeyDown can claim the key. Escape
        /// clears pending copy or cut marks. The event is marked handled only when CancelCopyMark
        /// reports that it cleared something, so an unused Escape keeps routing to the parents.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            {
                base.OnKeyDown(e);
            }

            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            if(vm.HookKeyDown(e))
                return;

            if(e.Key == Key.Escape) {
                if(vm.CancelCopyMark()) {
                    e.Handled = true;
                }

                return;
            }

            return;
        }

        /// <summary>
        /// Enables paste only when all of these hold: the current IO can take writes, a clipboard
        /// was saved, it came from the same IO (equal Shadow values), and its tag starts with the
        /// copy or move prefix. Any early return leaves CanExecute at its default of false.
        /// </summary>
        private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            if(io is Parts4ceptShareIO) {
                return;
            }
            if(io is PartsExportIO) {
                return;
            }
            if(io.IsReadOnlySpatial()) {
                return;
            }

            var clipboard = PartsObjects.LocalClipboard.Load();
            if(clipboard == null)
                return;

            if(io != null && io.Shadow != clipboard.IOShadow) {
                return;
            }

            var tag = clipboard.Tag.ToStringOrEmpty();
            if(tag.StartsWith(PartsObjects.LocalClipboard.COPY)) {
                e.CanExecute = true;
                return;
            } else if(tag.StartsWith(PartsObjects.LocalClipboard.MOVE)) {
                e.CanExecute = true;
                return;
            } else {
                //知らないタグはエラー
                return;
            }
        }

        /// <summary>
        /// Pastes the saved clipboard into the directory selected in the view model. Each clipboard
        /// entity becomes a Parts.Header: objects by path and name, directories by ID. If any
        /// target conflicts, the whole paste is refused with a message before any IO call. A move
        /// goes through io.Move. A copy goes through io.Copy, then strips excluded attributes and
        /// cleans the objects the copy left needing it. The search runs again in both cases.
        /// </summary>
        private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            // When the view model has no IO of its own, Parts.DefaultIO is used; the paste stops
            // only when both are null.
            if(io == null)
                io = Parts.DefaultIO;
            if(io == null)
                return;

            var directory = vm.Directory?.SelectedDirectory?.ToPartsHeader();
            if(directory == null)
                return;

            var directory_id = directory.ID;

            var clipboard = PartsObjects.LocalClipboard.Load();
            if(clipboard == null)
                return;

            var tag = clipboard.Tag.ToStringOrEmpty();

            var isMove = false;
            //このままだと同時性が担保できないので、現実的でないかもだけど、
            //重複登録を防ぐために...
            var impactedCache = FileCache_v4_1.CreateNestedUserTemporary();
            if(impactedCache == null)
                return;

            if(tag.StartsWith(PartsObjects.LocalClipboard.MOVE) && impactedCache.Get(tag).IsInvalid()) {
                isMove = true;
            }

            var parts = new List<Parts.Header>();
            foreach(var entity in (clipboard.AnyEntities).Tap()) {
                if(entity is ObjectImpl) {
                    var impl = entity as ObjectImpl;

                    var part = Parts.Header.Create(impl.Path, impl.Name);
                    if(part != null)
                        parts.Add(part);

                    // Moving an object into the directory it already lives in is refused with
                    // E1055, and nothing is pasted.
                    if(isMove && impl.DirectoryID == directory_id) {
                        Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(LM.Message.E1055), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                        return;
                    }
                } else if(entity is PartsObjects.Directory) {
                    var dir_of_entity = entity as PartsObjects.Directory;

                    // A copied or cut directory is pasted as a single directories header that
                    // carries its ID and an unknown spatial.
                    var parts_directoriesData = new Parts.Header_directories(Parts.Header.Spatials.unknown, dir_of_entity.ID, null);
                    if(parts_directoriesData != null)
                        parts.Add(parts_directoriesData);

                    // Refuses with E1026 when the target is the directory itself or one of the
                    // directories returned by GetDirectories, since that would place it inside its
                    // own tree.
                    foreach(var dir in dir_of_entity.GetDirectories().Type2s<PartsObjects.Directory, PartsObjects.Directory>().Concat(new[] { dir_of_entity })) {
                        if(dir.ID == directory_id) {
                            Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(LM.Message.E1026), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                            return;
                        }
                    }
                    //ここはコピーだと要らない可能性が出るかもだけど、比較したら遅くなるのが目に見えてるので確認しない。
                    if(dir_of_entity.ID == directory_id) {
                        Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(LM.Message.E1055), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                        return;
                    } else if(isMove && dir_of_entity.ParentID == directory_id) {
                        // Moving a directory into its current parent would change nothing, so it
                        // is refused with E1055.
                        Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(LM.Message.E1055), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                        return;
                    }
                }
            }
            if(parts.Count == 0)
                return;

            // The cache entry is written before io.Move, so the tag counts as used even if the
            // move itself fails.
            if(isMove) {
                impactedCache.Set(tag, null, System.Text.Encoding.UTF8.GetBytes("impacted"));

                io.Move(parts, directory);
            } else {
                // src_ioshadow tells the IO which store the entities came from. CanPaste only
                // allows a paste when it equals the target IO's Shadow.
                var result = io.Copy(new IPartsIO_CopyArgs { ioheaders = parts, directory = directory, src_ioshadow = clipboard.IOShadow });
                if(result != null) {
                    QdbUtility.RemoveExcuduedAttributesFromDB(result.CompleteObjectIDs.Type2s<ObjectKey, ObjectKey>(), io);

                    var needCleaningObjectKeys = QdbUtility.GetNeedCleaningObjectKeys(result.CompleteObjectIDs);
                    if(needCleaningObjectKeys.Any()) {
                        QdbUtility.CleaningIOObject(needCleaningObjectKeys, io);
                    }
                }

                vm.OnPropertyChanged("Reload");
            }

            vm.DoSearch();

            return;
        }

        /// <summary>
        /// Copy needs at least one selected row. In library cache mode it is allowed only while
        /// Parts.UseProjectIO is true.
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            if(vm.IsLibraryCacheMode) {
                if(Parts.UseProjectIO == false)
                    return;
            }

            var selected = ctlPartsObjects.SelectedItems;
            if(selected == null)
                return;

            if(0 < selected.Count) {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Writes the selection to the local clipboard. ResetCopyMark first clears marks left by an
        /// earlier copy or cut. For share and export IO, only the object IDs are stored, joined
        /// with commas into Text (IDs a and b become "a,b"), with no entities and no tag, so
        /// CanPaste does not enable paste from that clipboard. Otherwise each ObjectImpl is marked
        /// as copied, stored, and tagged with the copy prefix and a fresh GUID, and SetIOMark
        /// records the IO that CanPaste later compares against.
        /// </summary>
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            vm.ResetCopyMark();

            var io = vm.GetCustomIO();
            if(io is Parts4ceptShareIO || io is PartsExportIO) {
                var ids = new List<string>();
                foreach(var item in ctlPartsObjects.SelectedItems.Tap().OfType<ObjectImpl>()) {
                    ids.Add(item.ID);
                }

                var impl = new PartsObjects.LocalClipboard { Text = string.Join(",", ids.ToArray()) };
                impl.Save();
                return;
            } else {
                var clipboard = new PartsObjects.LocalClipboard();
                foreach(var item in ctlPartsObjects.SelectedItems.Tap().OfType<ObjectImpl>()) {
                    item.CopyMark(false);

                    clipboard.AnyEntities.Add(item);
                }

                clipboard.Tag = PartsObjects.LocalClipboard.COPY + Guid.NewGuid();
                clipboard.SetIOMark(vm.GetCustomIO());
                clipboard.Save();
                return;

            }
        }

        /// <summary>
        /// Cut is refused for share, export and read-only spatial IO, and it needs at least one
        /// selected row.
        /// </summary>
        private void CommandBinding_CanCut(object sender, CanExecuteRoutedEventArgs e) {
            var vm = DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            if(io is Parts4ceptShareIO) {
                return;
            } else if(io is PartsExportIO) {
                return;
            } else if(io.IsReadOnlySpatial()) {
                return;
            }

            var selected = ctlPartsObjects.SelectedItems;
            if(selected == null)
                return;

            if(0 < selected.Count) {
                e.CanExecute = true;
            }

            return;
        }

        /// <summary>
        /// Works like copy, but items are marked with CopyMark(true) and the tag uses the move
        /// prefix. The GUID makes each cut a separate key in the paste cache, so a new cut of the
        /// same items can be moved again.
        /// </summary>
        private void CommandBinding_DoCut(object sender, ExecutedRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            vm.ResetCopyMark();

            var clipboard = new PartsObjects.LocalClipboard();
            foreach(var item in ctlPartsObjects.SelectedItems.Tap().OfType<ObjectImpl>()) {
                item.CopyMark(true);

                clipboard.AnyEntities.Add(item);
            }

            clipboard.Tag = PartsObjects.LocalClipboard.MOVE + Guid.NewGuid();
            clipboard.SetIOMark(vm.GetCustomIO());
            clipboard.Save();
        }

        /// <summary>
        /// Delete needs a writable IO, a window with a focused FrameworkElement, and no library
        /// cache mode. It is enabled when the list itself has focus and a search object is
        /// selected, or when the focused element is bound to an ObjectImpl, such as an element
        /// inside a row.
        /// </summary>
        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            if(io is Parts4ceptShareIO) {
                return;
            } else if(io is PartsExportIO) {
                return;
            } else if(io.IsReadOnlySpatial()) {
                return;
            }

            var window = this.GetVisualParent<Window>();
            if(window == null)
                return;

            var focusdElement = FocusManager.GetFocusedElement(window) as FrameworkElement;
            if(focusdElement == null)
                return;

            if(vm.IsLibraryCacheMode)
                return;

            if(focusdElement == ctlPartsObjects) {
                if(vm.SelectedSearchObject != null) {
                    e.CanExecute = true;
                }
            }

            if(focusdElement.DataContext is ObjectImpl) {
                e.CanExecute = true;
            }

            return;
        }

        /// <summary>
        /// Deletes the selected objects after a confirmation that names the single object or gives
        /// the count. Before deleting, it picks a neighbouring row to focus afterwards. It then
        /// deletes through the view model's IO, or Parts.DefaultIO, inside a progress navigator,
        /// removes only the objects the IO reports as completed, and finishes with Reincarnation.
        /// </summary>
        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var window = this.GetVisualParent<Window>();
            if(window == null)
                return;

            var focusdElement = FocusManager.GetFocusedElement(window) as FrameworkElement;
            if(focusdElement == null)
                return;

            // Same focus rule as CommandBinding_CanDel: either the list itself or an element bound
            // to an ObjectImpl must have focus.
            if(focusdElement != ctlPartsObjects && focusdElement.DataContext is ObjectImpl == false)
                return;

            var items = new List<ObjectImpl>();
            foreach(var item in ctlPartsObjects.SelectedItems.Tap().OfType<ObjectImpl>()) {
                items.Add(item);
            }

            var selected_items = items.ToArray();
            switch(selected_items.Length) {
                case 0:
                    return;
                case 1:
                    var selected_impl = selected_items.First();
                    if(Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(LM.Message.E47).F(selected_impl.Name), Renrano.Utility.Dialog.MessageDialog.CaptionType.CONFIRMATION, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        return;
                    break;
                default:
                    if(Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(LM.Message.E50).F(selected_items.Length), Renrano.Utility.Dialog.MessageDialog.CaptionType.CONFIRMATION, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        return;
                    break;
            }

            using(var client = ProgressNavigator.CreateNavigator(null)) {
                {
                    var uiitems = ctlPartsObjects.GetDescendantsByType<ListViewItem>().ToArray();
                    ListViewItem next_focus_item = null;
                    // Pairs each row container with the next one; the last pair has no second item
                    // and is skipped. At each edge between a selected and an unselected row, the
                    // unselected side is chosen, and later edges overwrite earlier ones. Example:
                    // rows A, B, C, D with B and C selected give A at the A|B edge and then D at
                    // the C|D edge, so D gets focus.
                    foreach(var item in uiitems.ZipAll(uiitems.Skip(1))) {
                        if(item.Type1 == null)
                            continue;

                        if(item.Type2 == null)
                            continue;

                        var pre_item_ui_model = item.Type1.DataContext as ListViewItemModel;
                        if(pre_item_ui_model == null)
                            continue;
                        var post_item_ui_model = item.Type2.DataContext as ListViewItemModel;
                        if(post_item_ui_model == null)
                            continue;

                        if(selected_items.Contains(post_item_ui_model) && selected_items.Contains(pre_item_ui_model) == false) {
                            next_focus_item = item.Type1;
                        }
                        if(selected_items.Contains(pre_item_ui_model) && selected_items.Contains(post_item_ui_model) == false) {
                            next_focus_item = item.Type2;
                        }
                    }

                    // The sub navigator is created with 1 and the number of selected items, which
                    // scales the progress to the selection.
                    using(client.CreateSubNavigator(1, selected_items.Length)) {
                        var io = vm.GetCustomIO() ?? Parts.DefaultIO;

                        var keys = new List<ObjectKey>();
                        var args = new IPartsIO_DeleteArgs { objects = keys };

                        // Paths that do not yield an ObjectKey are left out. When none is left,
                        // the method returns before any delete and skips the focus move and
                        // Reincarnation.
                        foreach(var obj in selected_items) {
                            var key = ObjectKey.Create(obj.Path);
                            if(key != null)
                                keys.Add(key);
                        }
                        if(keys.Count == 0)
                            return;

                        var result = io.Delete(args);
                        if(result != null) {
                            if(result.completes != null) {
                                foreach(var src in selected_items) {
                                    // An object is removed from the list only when its ID and
                                    // Version appear in result.completes, so objects the IO failed
                                    // to delete stay visible.
                                    if(result.completes.Contains(new ObjectKey(src.ID, src.Version)))
                                        vm.SearchObjects.Remove(src);
                                }

                                vm.OnPropertyChanged("ReloadPlacedParts");
                            }
                        }
                    }

                    next_focus_item?.Focus();

                    vm.Reincarnation();
                }
            }
        }

        /// <summary>
        /// Rename follows the delete rules for IO and focus, and it also needs at most one selected
        /// row. In library cache mode it needs Parts.UseProjectIO. When UCR or CCM attributes are
        /// not editable there, any selected object whose path exists in Ccm2IO disables it.
        /// </summary>
        private void CommandBinding_CanRename(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            if(io is Parts4ceptShareIO) {
                return;
            } else if(io is PartsExportIO) {
                return;
            } else if(io.IsReadOnlySpatial()) {
                return;
            }

            var window = this.GetVisualParent<Window>();
            if(window == null)
                return;

            var focusdElement = FocusManager.GetFocusedElement(window) as FrameworkElement;
            if(focusdElement == null)
                return;

            if(ctlPartsObjects.SelectedItems != null && 1 < ctlPartsObjects.SelectedItems.Count) {
                return;
            }
            if(vm.IsLibraryCacheMode && Parts.UseProjectIO == false) {
                return;
            }
            if(vm.IsLibraryCacheMode && Parts.EditableUcrOrCcmAttributeInLibraryCache == false) {
                foreach(var item in ctlPartsObjects.SelectedItems.OfType<ObjectImpl>()) {
                    if(Parts.UseCcm2IO) {
                        if(Parts.Ccm2IO.Exists(item.Path))
                            return;
                    }
                }
            }

            if(focusdElement == ctlPartsObjects) {
                if(vm.SelectedSearchObject != null) {
                    e.CanExecute = true;
                }
            }

            if(focusdElement.DataContext is ObjectImpl) {
                e.CanExecute = true;
                return;
            }

            return;
        }

        /// <summary>
        /// Only switches the row's EditableTextBlock into edit mode;
        /// CanRenameTextBlock_BeforeRenameEvent validates and saves the name later. In both focus
        /// cases, the object renamed is the view model's SelectedSearchObject.
        /// </summary>
        private void CommandBinding_DoRename(object sender, ExecutedRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var window = this.GetVisualParent<Window>();
            if(window == null)
                return;

            var focusdElement = FocusManager.GetFocusedElement(window) as FrameworkElement;
            if(focusdElement == null)
                return;

            ObjectImpl impl = null;
            if(focusdElement == ctlPartsObjects) {
                if(vm.SelectedSearchObject == null)
                    return;

                impl = vm.SelectedSearchObject;
            } else if(focusdElement.DataContext is ObjectImpl) {
                if(vm.SelectedSearchObject == null)
                    return;

                impl = vm.SelectedSearchObject;
            }

            if(impl == null)
                return;

            //編集モードへ
            var ctl = (ctlPartsObjects.ItemContainerGenerator.ContainerFromItem(impl) as ListViewItemEx).GetDescendantByType<EditableTextBlock>();
            if(ctl != null && ctl.IsEditable) {
                ctl.IsInEditMode = true;
            }
        }

        /// <summary>
        /// Enables unlock when a selected row shows as locked and the IO confirms a lock that the
        /// current session does not hold. Each check asks the IO with need_touch set. When the IO
        /// says the object is no longer locked, the stale IsLocked flag on the row is cleared
        /// instead. With several locked rows, each confirmed lock sets CanExecute in turn, so the
        /// last one checked decides.
        /// </summary>
        private void CommandBinding_CanUnLock(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            if(io == null)
                io = Parts.DefaultIO;

            if(io.IsReadOnlySpatial()) {
                return;
            }

            var window = this.GetVisualParent<Window>();
            if(window == null)
                return;

            var focusdElement = FocusManager.GetFocusedElement(window) as FrameworkElement;
            if(focusdElement == null)
                return;
            if(ctlPartsObjects == null)
                return;

            if(ctlPartsObjects.SelectedItems != null) {
                foreach(var item in ctlPartsObjects.SelectedItems.OfType<ObjectImpl>()) {
                    if(item.IsLocked) {
                        var isLocked = io.IsLocked(new IPartsIO_IsLockedArgs { key = ObjectKey.Create(item.Path), need_touch = true });
                        if(isLocked.locked) {
                            e.CanExecute = isLocked.IsLockedWithCurrentSession() == false;
                        } else {
                            item.IsLocked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlocks every selected row that shows as locked. The row's flag is cleared only when
        /// io.UnLock returns true, or when the IO reports that no lock was left.
        /// </summary>
        private void CommandBinding_DoUnLock(object sender, ExecutedRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var io = vm.GetCustomIO();
            if(io == null)
                io = Parts.DefaultIO;

            if(ctlPartsObjects.SelectedItems != null) {
                foreach(var item in ctlPartsObjects.SelectedItems.OfType<ObjectImpl>()) {
                    if(item.IsLocked) {
                        var isLocked = io.IsLocked(new IPartsIO_IsLockedArgs { key = ObjectKey.Create(item.Path), need_touch = true });
                        if(isLocked.locked) {
                            if(io.UnLock(item.Path, true, false))
                                item.IsLocked = false;
                        } else {
                            item.IsLocked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the text block commits a new name; returning true accepts the name. Share
        /// and export IO refuse renames, and an unchanged name returns false without saving. The
        /// new name is trimmed and must pass IsEnableFileName, otherwise E720 is shown. On a
        /// successful Save, the view model is notified, any open document for the same path gets
        /// the new header and name, and true is returned. When Save fails, the old name is put
        /// back. Any exception is shown and the rename refused.
        /// </summary>
        private bool CanRenameTextBlock_BeforeRenameEvent(object sender, string ChangeName) {
            var entity_name = sender as EditableTextBlock;
            if(entity_name == null) {
                return false;
            }

            var model_entity = Renrano.Utility.Wpf.WpfUtility.GetDataContext(sender) as ObjectImpl;
            if(model_entity == null)
                return false;

            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return false;

            var io = vm.GetCustomIO() ?? Parts.DefaultIO;
            if(io is Parts4ceptShareIO) {
                return false;
            } else if(io is PartsExportIO) {
                return false;
            }

            try {
                var oldString = entity_name.GetOldText();
                // The comparison uses the untrimmed input. So " pump" against an old name "pump"
                // continues past this check and saves the trimmed name "pump" again.
                if(oldString == ChangeName) {
                    return false;
                }

                var newString = ChangeName.ToTrimOrEmpty();
                if(Renrano.Utility.IO.Path.IsEnableFileName(newString) == false) {
                    MessageDialog.Show(LM.GetResource(LM.Message.E720), MessageDialog_CaptionType.Error);
                    return false;
                }

                model_entity.Name = newString;
                // The name is assigned before Save so that Save writes it. The else branch undoes
                // the assignment when Save returns false.
                if(model_entity.Save()) {
                    vm.OnPropertyChanged("ReloadPlacedParts");
                    vm.OnPropertyChanged(nameof(vm.Reincarnation));

                    //オープン状態なら変更する
                    var application = System.Windows.Application.Current as IRenranoApplication;
                    if(application != null && application.IRenranoWindow != null) {
                        var document = application.IRenranoWindow.DocumentManager.GetDocument(model_entity.Path);
                        if(document != null) {
                            document.Header = model_entity.ToPartsHeader();
                            document.Rename(model_entity.Path, model_entity.Name);
                        }
                    }

                    vm.Reincarnation();
                    return true;
                } else {
                    model_entity.Name = oldString;
                }
            } catch(Exception exception) {
                exception.Trap_ShowMessage();
            }

            return false;
        }

        private void CommandBinding_CanPost(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;
        }

        private void CommandBinding_DoPost(object sender, ExecutedRoutedEventArgs e) {

        }

        private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;
        }

        private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e) {

        }

        /// <summary>
        /// Diff needs exactly two selected rows, and both must parse into Parts headers whose
        /// SubType is projects. Any other object returns early with CanExecute left false.
        /// </summary>
        private void CommandBinding_CanDiff(object sender, CanExecuteRoutedEventArgs e) {
            var vm = this.DataContext as SearchImpl;
            if(vm == null)
                return;

            var selected = ctlPartsObjects.SelectedItems;
            if(selected == null)
                return;

            if(2 == ctlPartsObjects.SelectedItems.Count) {
                foreach(var src in ctlPartsObjects.SelectedItems.OfType<ObjectImpl>()) {
                    var header = Renrano.Data.IO.Parts.Header.Create(src.Path, null);

                    if(header == null)
                        return;

                    if(header.SubType != Parts.Header.SubTypes.projects)
                        return;
                }

                e.CanExecute = true;
            }

            return;
        }

        /// <summary>
        /// Opens a modal project diff of the two selected objects. The row that is the list's
        /// SelectedItem is taken as the original, and the other as the new one. Example: selected
        /// rows X and Y with SelectedItem Y give original Y and new X.
        /// </summary>
        private void CommandBinding_DoDiff(object sender, ExecutedRoutedEventArgs e) {
            var new_diff_path = string.Empty;
            var org_diff_path = string.Empty;

            {
                var items = ctlPartsObjects.SelectedItems.OfType<ObjectImpl>().ToArray();
                if(items[0] == ctlPartsObjects.SelectedItem) {
                    org_diff_path = items[0].Path;
                    new_diff_path = items[1].Path;
                } else {
                    org_diff_path = items[1].Path;
                    new_diff_path = items[0].Path;
                }
            }

            var application = System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication;
            if(application == null || application.IRenranoWindow == null)
                return;

            var diffDialog = new ProjectDiffDialog(application.IRenranoWindow, org_diff_path, new_diff_path);
            diffDialog.ShowDialog();
        }

        /// <summary>
        /// The five part-number lookup commands are always enabled; whether a value exists is left
        /// to the dialog each one opens.
        /// </summary>
        private void CommandBinding_CanDigikey(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true; //明示的
        }

        private void CommandBinding_CanChipOne(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true; //明示的
        }
        
        private void CommandBinding_CanRs(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true; //明示的
        }
        
        private void CommandBinding_CanMouser(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true; //明示的
        }
        
        private void CommandBinding_CanCoreStaff(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true; //明示的
        }

        /// <summary>
        /// The parameter is the cell value bound as CommandParameter in the template built by
        /// initAttributes, turned into a string with ToStringOrEmpty. Errors from the dialog are
        /// reported with Trap_ShowMessage instead of propagating. The next four handlers do the
        /// same for their own dialogs.
        /// </summary>
        private void CommandBinding_DoDigikey(object sender, ExecutedRoutedEventArgs e) {
            var part_number = e.Parameter.ToStringOrEmpty();

            try {
                ProductDetailDigikeyDialog.Show(part_number, false);
            } catch(Exception exception) {
                exception.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoChipOne(object sender, ExecutedRoutedEventArgs e) {
            var part_number = e.Parameter.ToStringOrEmpty();

            try {
                ProductDetailChipOneDialog.Show(part_number, false);
            } catch(Exception exception) {
                exception.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoRs(object sender, ExecutedRoutedEventArgs e) {
            var part_number = e.Parameter.ToStringOrEmpty();

            try {
                ProductDetailRSDialog.Show(part_number, false);
            } catch(Exception exception) {
                exception.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoMouser(object sender, ExecutedRoutedEventArgs e) {
            var part_number = e.Parameter.ToStringOrEmpty();

            try {
                ProductDetailMouserDialog.Show(part_number, false);
            } catch(Exception exception) {
                exception.Trap_ShowMessage();
            }
        }
        private void CommandBinding_DoCoreStaff(object sender, ExecutedRoutedEventArgs e) {
            var part_number = e.Parameter.ToStringOrEmpty();

            try {
                ProductDetailCoreStaffDialog.Show(part_number, false);
            } catch(Exception exception) {
                exception.Trap_ShowMessage();
            }
        }

        /// <summary>
        /// Enabled only in place-object mode, with a single SelectedItem that is an ObjectImpl of
        /// SubType symbols.
        /// </summary>
        private void CommandBinding_CanWatchPartsLink(object sender, CanExecuteRoutedEventArgs e) {
            var vm = DataContext as SearchImpl;
            if(vm == null)
                return;

            if(vm.IsPlaceObjectMode == false)
                return;

            if(ctlPartsObjects == null)
                return;

            var impl = ctlPartsObjects.SelectedItem as ObjectImpl;
            if(impl == null)
                return;

            if(impl.SubType == Renrano.Data.IO.Parts.Header.SubTypes.symbols) {
                e.CanExecute = true;
                return;
            }
        }

        private void CommandBinding_DoWatchPartsLink(object sender, ExecutedRoutedEventArgs e) {
            if(this.DataContext is SearchImpl == false) {
                return;
            }

            // The dialog is shown modally and is disposed by the using block once it closes.
            using(WatchPartsLinkDialog dialog = new WatchPartsLinkDialog(ctlPartsObjects.SelectedItem as ObjectImpl)) {
                dialog.ShowDialog();
            }
        }

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        private void CommandBinding_CanUpdateLibraryCache(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoUpdateLibraryCache(object sender, ExecutedRoutedEventArgs e) {
        }

        private void CommandBinding_CanExtractFromLibraryCacheExecute(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoExtractFromLibraryCacheExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        private void CommandBinding_CanRegistAllExecute(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoRegistAllExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        private void CommandBinding_CanNotRegistAllExecute(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoNotRegistAllExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        private void CommandBinding_CanNotRegistSelectExecute(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoNotRegistSelectExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        private void CommandBinding_CanRegistSelectExecute(object sender, CanExecuteRoutedEventArgs e) {
        }

        private void CommandBinding_DoRegistSelectExecute(object sender, ExecutedRoutedEventArgs e) {
        }

        /// <summary>
        /// Double-clicking a row raises the SearchObjectsExecute routed command with this panel as
        /// the target.
        /// </summary>
        private void ListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            Commands.SearchObjectsExecute.Execute(null, this);
        }

        /// <summary>
        /// Runs when the column chooser popup closes. It saves the order without overwriting widths
        /// and visibility from the grid, then reorders, rebuilds the columns and searches again.
        /// </summary>
        private void cv_Closed(object sender, EventArgs e) {
            if(this.DataContext is SearchImpl == false)
                return;

            SaveAndLoadListViewColumn(false);
        }

        /// <summary>
        /// Runs when the popup opens. It copies the grid's current widths and visibility into the
        /// header models and reorders them, so the chooser starts from what is on screen. Columns
        /// are not rebuilt here.
        /// </summary>
        private void cv_Opened(object sender, EventArgs e) {
            if(this.DataContext is SearchImpl == false)
                return;

            if(sender as Popup == null)
                return;

            SaveAndLoadListViewColumn(true);
        }

        /// <summary>
        /// Gives keyboard focus to the first CheckBox in the popup when the popup content is
        /// visible. The loop runs at most once and only serves as a block to break out of.
        /// </summary>
        private void cv_Loaded(object sender, RoutedEventArgs e) {
            var element = sender as FrameworkElement;
            while(element != null) {
                if(element.IsVisible == false)
                    break;

                var tempElement = (sender as FrameworkElement).GetDescendantByType<CheckBox>();
                if(tempElement == null)
                    return;

                tempElement.Focus();
                break;
            }
        }

        /// <summary>
        /// Escape closes the popup and is marked handled so it stops routing. Other keys pass
        /// through.
        /// </summary>
        private void cv_KeyDown(object sender, KeyEventArgs e) {
            var popup = sender as Popup;
            while(popup != null) {
                if(e.Key != Key.Escape)
                    break;

                e.Handled = true;
                popup.IsOpen = false;
                break;
            }
        }

        /// <summary>
        /// Moves keyboard focus to the row that shows the given entity. UpdateLayout runs pending
        /// layout first, so a row selected just before has a container to find. Only the first
        /// match is focused, and errors are ignored.
        /// </summary>
        private void Focus(Entity entity) {
            if(this.DataContext == null)
                return;

            if(this.DataContext is SearchImpl == false)
                return;

            if(entity == null)
                return;

            try {
                ctlPartsObjects.UpdateLayout();

                var items = ctlPartsObjects.GetDescendantsByType<ListViewItem>();
                foreach(var item in items) {
                    if(item.DataContext == entity) {
                        item.Focus();
                        break;
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Rebuilds all grid columns from vm.CustomAttributes and skips the hidden ones.
        /// Part-number attributes get a template with a lookup button. Custom attributes get
        /// CustomAttributeTemplate. Five named columns take header and template resources from this
        /// control, and anything else binds to a property named by its tag. Every column gets a
        /// sort key, and the column that matches the pager's saved order gets the sort mark.
        /// </summary>
        private void initAttributes() {
            try {
                var vm = this.DataContext as SearchImpl;
                if(vm == null)
                    return;

                var vw = ctlPartsObjects.View as GridView;
                if(vw == null)
                    return;

                var columns = vw.Columns;
                columns.Clear();
                CollapsableGridViewColumn collapsableColumn = null;
                string sortColumnName = string.Empty;
                ListSortDirection sortDirection = ListSortDirection.Ascending;
                // Type1 is the value written into the ItemList[...] binding paths below, and Type2
                // is the attribute model. Both come from the full vm.CustomAttributes sequence,
                // before hidden attributes are skipped.
                foreach(var col in vm.CustomAttributes.ToIndexPair()) {
                    if(col.Type2.Visibility == Visibility.Visible) {

                        // 属性名を取得
                        var convertAttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(col.Type2.Name);
                        // The first character of Pager.Order is a direction sign and the rest is
                        // the column name. Example: "-TimeStamp_Modified" gives column
                        // TimeStamp_Modified in descending order; any other first character leaves
                        // the direction ascending. The same values are recomputed for each visible
                        // column.
                        if(!string.IsNullOrEmpty(vm.Pager.Order)) {
                            sortColumnName = vm.Pager.Order.Substring(1);
                            if(vm.Pager.Order.StartsWith("-")) {
                                sortDirection = ListSortDirection.Descending;
                            }
                        }

                        // Widths below 20 are raised to 20, so a saved width of 0 yields a 20-wide
                        // column.
                        var column = new CollapsableGridViewColumn {
                            Header = new GridViewColumnHeader {
                                Content = NewAttributeNameConverter.Convert(convertAttributeName),
                                Tag = col.Type2
                            },
                            Visibility = Visibility.Visible,
                            Width = Math.Max(col.Type2.Width, 20)
                        };
                        // Sort key for the column. It stays empty for part-number and custom
                        // attribute columns, which therefore never match the saved sort column.
                        var tx = "";
                        // The template puts a small button before the value. Its command is a
                        // static command of this panel, and its CommandParameter binds to the same
                        // ItemList entry, so a click reaches one of the lookup handlers with the
                        // cell's value. The next four branches differ only in command and icon.
                        if(col.Type2.Name == DefinitionedAttribute.Digi_Key_Part_Number.ToString()) {
                            // デジキー
                            var dt = (DataTemplate)System.Windows.Markup.XamlReader.Parse($@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:rs=""clr-namespace:Quadcept.UI;assembly=Quadcept.UI"" xmlns:rsdialog=""clr-namespace:Quadcept.UI.Dialog;assembly=Quadcept.UI"" xmlns:b=""http://schemas.microsoft.com/expression/2010/interactions""><StackPanel Background=""White"" Orientation=""Horizontal""><Button Command=""{{x:Static rsdialog:SearchObjectsPanel.DigikeyCommand}}"" CommandParameter=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" BorderBrush=""Transparent"" BorderThickness=""0.0"" Background=""{{x:Null}}"" Width=""14"" Height=""14"" Margin=""0,0,0,0"" Padding=""0,0,0,0"" Focusable=""False"" IsTabStop=""False""><Button.Content><Image Source=""pack://application:,,,/Quadcept.Resources;component/Resources/Icon/logo-DigiKey.ico"" Stretch=""UniformToFill""/></Button.Content></Button><Label Content=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" Height=""24"" Padding=""0"" VerticalContentAlignment=""Center""/></StackPanel></DataTemplate>");
                            column.CellTemplate = dt;
                        } else if(col.Type2.Name == DefinitionedAttribute.Chip1Stop_Part_Number.ToString()) {
                            // chip1stop
                            var dt = (DataTemplate)System.Windows.Markup.XamlReader.Parse($@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:rs=""clr-namespace:Quadcept.UI;assembly=Quadcept.UI"" xmlns:rsdialog=""clr-namespace:Quadcept.UI.Dialog;assembly=Quadcept.UI"" xmlns:b=""http://schemas.microsoft.com/expression/2010/interactions""><StackPanel Background=""White"" Orientation=""Horizontal""><Button Command=""{{x:Static rsdialog:SearchObjectsPanel.ChipOneCommand}}"" CommandParameter=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" BorderBrush=""Transparent"" BorderThickness=""0.0"" Background=""{{x:Null}}"" Width=""14"" Height=""14"" Margin=""0,0,0,0"" Padding=""0,0,0,0"" Focusable=""False"" IsTabStop=""False""><Button.Content><Image Source=""pack://application:,,,/Quadcept.Resources;component/Resources/Icon/logo-chip1.png"" Stretch=""UniformToFill""/></Button.Content></Button><Label Content=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" Height=""24"" Padding=""0"" VerticalContentAlignment=""Center""/></StackPanel></DataTemplate>");
                            column.CellTemplate = dt;
                        } else if(col.Type2.Name == DefinitionedAttribute.RS_Components_Part_Number.ToString()) {
                            // RSコンポーネンツ
                            var dt = (DataTemplate)System.Windows.Markup.XamlReader.Parse($@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:rs=""clr-namespace:Quadcept.UI;assembly=Quadcept.UI"" xmlns:rsdialog=""clr-namespace:Quadcept.UI.Dialog;assembly=Quadcept.UI"" xmlns:b=""http://schemas.microsoft.com/expression/2010/interactions""><StackPanel Background=""White"" Orientation=""Horizontal""><Button Command=""{{x:Static rsdialog:SearchObjectsPanel.RSCommand}}"" CommandParameter=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" BorderBrush=""Transparent"" BorderThickness=""0.0"" Background=""{{x:Null}}"" Width=""14"" Height=""14"" Margin=""0,0,0,0"" Padding=""0,0,0,0"" Focusable=""False"" IsTabStop=""False""><Button.Content><Image Source=""pack://application:,,,/Quadcept.Resources;component/Resources/Icon/logo-RS.ico"" Stretch=""UniformToFill""/></Button.Content></Button><Label Content=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" Height=""24"" Padding=""0"" VerticalContentAlignment=""Center""/></StackPanel></DataTemplate>");
                            column.CellTemplate = dt;
                        } else if(col.Type2.Name == DefinitionedAttribute.Mouser_Part_Number.ToString()) {
                            // マウザー
                            var dt = (DataTemplate)System.Windows.Markup.XamlReader.Parse($@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:rs=""clr-namespace:Quadcept.UI;assembly=Quadcept.UI"" xmlns:rsdialog=""clr-namespace:Quadcept.UI.Dialog;assembly=Quadcept.UI"" xmlns:b=""http://schemas.microsoft.com/expression/2010/interactions""><StackPanel Background=""White"" Orientation=""Horizontal""><Button Command=""{{x:Static rsdialog:SearchObjectsPanel.MouserCommand}}"" CommandParameter=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" BorderBrush=""Transparent"" BorderThickness=""0.0"" Background=""{{x:Null}}"" Width=""14"" Height=""14"" Margin=""0,0,0,0"" Padding=""0,0,0,0"" Focusable=""False"" IsTabStop=""False""><Button.Content><Image Source=""pack://application:,,,/Quadcept.Resources;component/Resources/Icon/logo-mouser.ico"" Stretch=""UniformToFill""/></Button.Content></Button><Label Content=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" Height=""24"" Padding=""0"" VerticalContentAlignment=""Center""/></StackPanel></DataTemplate>");
                            column.CellTemplate = dt;
                        } else if(col.Type2.Name == DefinitionedAttribute.CoreStaff_Part_Number.ToString()) {
                            // corestaff
                            var dt = (DataTemplate)System.Windows.Markup.XamlReader.Parse($@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""  xmlns:rs=""clr-namespace:Quadcept.UI;assembly=Quadcept.UI"" xmlns:rsdialog=""clr-namespace:Quadcept.UI.Dialog;assembly=Quadcept.UI"" xmlns:b=""http://schemas.microsoft.com/expression/2010/interactions""><StackPanel Background=""White"" Orientation=""Horizontal""><Button Command=""{{x:Static rsdialog:SearchObjectsPanel.CoreStaffCommand}}"" CommandParameter=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" BorderBrush=""Transparent"" BorderThickness=""0.0"" Background=""{{x:Null}}"" Width=""14"" Height=""14"" Margin=""0,0,0,0"" Padding=""0,0,0,0"" Focusable=""False"" IsTabStop=""False""><Button.Content><Image Source=""pack://application:,,,/Quadcept.Resources;component/Resources/Icon/logo-corestaff.png"" Stretch=""UniformToFill""/></Button.Content></Button><Label Content=""{{Binding Path=ItemList[{col.Type1}],Mode=OneWay}}"" Height=""24"" Padding=""0"" VerticalContentAlignment=""Center""/></StackPanel></DataTemplate>");
                            column.CellTemplate = dt;
                        } else {
                            // Custom attribute columns hand the whole ItemList entry to
                            // CustomAttributeTemplate instead of showing it as text.
                            if(col.Type2 is GridViewColumnHeaderModel_inCustomAttributes) {
                                var dt = (DataTemplate)System.Windows.Markup.XamlReader.Parse($@"
<DataTemplate
	xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""
    xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
	xmlns:rsdialog=""clr-namespace:Quadcept.UI.Dialog;assembly=Quadcept.UI""
	xmlns:rs=""clr-namespace:Quadcept.UI.Dialog.Theme;assembly=Quadcept.UI""
	xmlns:rstype=""clr-namespace:Quadcept.Type;assembly=Quadcept.Type""
	xmlns:uc=""clr-namespace:Quadcept.UserControlLibrary;assembly=Renrano.UserControlLibrary""
	xmlns:b=""http://schemas.microsoft.com/expression/2010/interactions""
	xmlns:i=""http://schemas.microsoft.com/expression/2010/behaviors""
	xmlns:ei=""http://schemas.microsoft.com/expression/2010/interactions"">
<rsdialog:CustomAttributeTemplate Item=""{{Binding Path=ItemList[{col.Type1}]}}""/>
</DataTemplate>");
                                column.CellTemplate = dt;
                            } else {
                                // The lookup key is the model's Tag when it has one, otherwise its
                                // Name, otherwise an empty string.
                                var tag = col.Type2.Tag == null ? (col.Type2.Name == null ? "" : col.Type2.Name) : col.Type2.Tag as string;
                                if(tag.Equals("MasterName")) {
                                    // Each named column takes a header and a cell template from
                                    // this control's Resources. The header's Tag is set to the
                                    // model so SaveListViewColumn can find it again, and tx
                                    // becomes the sort key.
                                    var masterNameHeader = (GridViewColumnHeader)this.Resources["MasterNameHeader"];
                                    var masterNameTemplate = (DataTemplate)this.Resources["GeneralAndSpecializedName"];
                                    masterNameHeader.Tag = col.Type2;
                                    column.Header = masterNameHeader;
                                    column.CellTemplate = masterNameTemplate;
                                    column.Width = 36;
                                    tx = "MasterName";
                                } else if(tag.Equals("Type")) {
                                    var TypeHeader = (GridViewColumnHeader)this.Resources["TypeHeader"];
                                    var TypeTemplate = (DataTemplate)this.Resources["MasterIcon"];
                                    TypeHeader.Tag = col.Type2;
                                    column.Header = TypeHeader;
                                    column.CellTemplate = TypeTemplate;
                                    tx = "Type";
                                } else if(tag.Equals("Location")) {
                                    var LocationHeader = (GridViewColumnHeader)this.Resources["LocationHeader"];
                                    var LocationTemplate = (DataTemplate)this.Resources["Location"];
                                    LocationHeader.Tag = col.Type2;
                                    column.Header = LocationHeader;
                                    column.CellTemplate = LocationTemplate;
                                    tx = "Location";
                                } else if(tag.Equals("TimeStamp_Modified")) {
                                    var timeStampHeader = (GridViewColumnHeader)this.Resources["TimeStampHeader"];
                                    var timeStampTemplate = (DataTemplate)this.Resources["TimeStamp"];
                                    timeStampHeader.Tag = col.Type2;
                                    column.Header = timeStampHeader;
                                    column.CellTemplate = timeStampTemplate;
                                    tx = "TimeStamp_Modified";
                                } else if(tag.Equals("TimeStamp_Update")) {
                                    var updateHeader = (GridViewColumnHeader)this.Resources["UpdateTimeStampHeader"];
                                    var updateTemplate = (DataTemplate)this.Resources["UpdateTimeStamp"];
                                    updateHeader.Tag = col.Type2;
                                    column.Header = updateHeader;
                                    column.CellTemplate = updateTemplate;
                                    tx = "TimeStamp_Update";
                                } else {
                                    // Plain columns bind to the property path given by the tag,
                                    // and tx takes the model's Tag when there is one.
                                    var b = new Binding(tag);
                                    if(col.Type2.Tag.EqualsAny("TimeStamp_Modified", "TimeStamp_Update")) {
                                        b.StringFormat = System.Renrano_.Message(LM.String.S1135);
                                    }
                                    column.DisplayMemberBinding = b;
                                    if(col.Type2.Tag != null) {
                                        tx = col.Type2.Tag;
                                    }
                                }
                            }
                        }
                        // Every column gets a key set, even an empty one.
                        GridViewSortHelper.SetSortKey(column, tx);//setSortKey丁寧に追加
                        columns.Add(column);

                        // ソート項目を記憶（既にソート項目あった場合は前回情報を優先）
                        if(!string.IsNullOrEmpty(sortColumnName)) {
                            // Only the first column whose sort key equals the saved sort column is
                            // remembered.
                            if(collapsableColumn == null) {
                                if(tx != "") {
                                    if(tx == sortColumnName) {
                                        collapsableColumn = column;
                                    }
                                }
                            }
                        }
                    }
                }

                // ソート項目の印をつける
                if(collapsableColumn != null) {
                    // The view model is ordered by the saved column and the header shows the order
                    // mark. When no column matched, no order is applied here.
                    vm.OrderBy(sortColumnName, sortDirection);
                    _gridViewSortHelper.SetOrderMark(collapsableColumn, sortDirection);
                }

                // スクロールバー情報を保持しているので、初期化時は消しておく
                if(_scrollViewer != null) {
                    // Rebuilding the columns can give the list a different ScrollViewer, so the
                    // handler moves from the old instance to whatever is found now.
                    _scrollViewer.ScrollChanged -= ctlPartsObjects_ScrollChanged;
                }
                _scrollViewer = ctlPartsObjects.GetDescendantByType<ScrollViewer>();
                if(_scrollViewer != null) {
                    _scrollViewer.ScrollChanged += ctlPartsObjects_ScrollChanged;
                }
            }
            catch(Exception ex) {
                // Any failure while building columns is logged, and the columns added so far are
                // kept.
                Logger.Default.Out($"列属性初期化エラー {ex.Message}");
            }
        }

        /// <summary>
        /// Saves the current layout, widths and visibility included, into the view model. It is
        /// reached directly through the interface or through the PreSaveUI notification.
        /// </summary>
        public void PreSaveUI() {
            var vm = this.DataContext as SearchImpl;
            SaveListViewColumn(vm, true);
        }

        /// <summary>
        /// Writes the grid's current column order into vm.CustomAttributesOrder, numbering the
        /// columns 0, 1, 2 in display order, so order changes made by dragging headers are kept.
        /// Columns are matched to models through the header's Tag. When isOpen is true, each model
        /// also receives the column's visibility and actual width. A save key seen twice keeps its
        /// first number. Attributes without a column get no entry, and LoadListViewColumnOrder
        /// places them last. Exceptions are swallowed.
        /// </summary>
        private void SaveListViewColumn(SearchImpl vm, bool isOpen) {
            try {
                if(vm == null)
                    return;

                var vw = ctlPartsObjects.View as GridView;
                if(vw == null)
                    return;

                var order = 0;

                // The map is cleared first, so only the columns present now keep a position.
                vm.CustomAttributesOrder.Clear();

                foreach(CollapsableGridViewColumn col in vw.Columns.Tap().OfType<CollapsableGridViewColumn>()) {
                    var header = col.Header as FrameworkElement;
                    if(header == null)
                        continue;
                    var headerModel = header.Tag as GridViewColumnHeaderModel;
                    if(headerModel == null)
                        continue;

                    var saveKey = vm.ConvertAttributeToSaveKey(headerModel);

                    //CloseのときDataGridView のサイズを保存しておく
                    if(isOpen) {
                        headerModel.Visibility = col.Visibility;
                        headerModel.Width = col.ActualWidth;
                    }

                    if(vm.CustomAttributesOrder.ContainsKey(saveKey))
                        continue;

                    vm.CustomAttributesOrder.Add(saveKey, order++);
                }
            } catch {

            }
        }

        /// <summary>
        /// Reorders vm.CustomAttributes by the saved positions. Attributes with a saved number use
        /// it; the others start at 100000, so they come after all saved ones in their current
        /// order. Example: A, B, C, D with saved B:0 and A:1 get keys A 1, B 0, C 100000, D 100001,
        /// giving the order B, A, C, D.
        /// </summary>
        private void LoadListViewColumnOrder(SearchImpl vm) {
            var sortedList = new SortedList<int, GridViewColumnHeaderModel>();

            var keyFactory = 100000;

            foreach(var attribute in vm.CustomAttributes) {
                var saveKey = vm.ConvertAttributeToSaveKey(attribute);

                var key = keyFactory;
                if(vm.CustomAttributesOrder.ContainsKey(saveKey)) {
                    key = vm.CustomAttributesOrder.At(saveKey);
                }

                // On a clash the key moves on through the 100000 range until it finds a free slot.
                // As traced above, a second unsaved attribute lands on 100001.
                while(sortedList.ContainsKey(key)) {
                    key = keyFactory++;
                }

                sortedList.Add(key, attribute);
            }

            // The collection is refilled from the sorted list's values, which come out in
            // ascending key order.
            vm.CustomAttributes = null;
            foreach(var item in sortedList.Values) {
                vm.CustomAttributes.Add(item);
            }
        }

        /// <summary>
        /// The loop body runs at most once; the while is there only to allow break. With isOpen
        /// true, it saves and reorders. With isOpen false, it also rebuilds the columns while
        /// searching is switched off, switches searching back on, and queues Research on the
        /// dispatcher so the search runs after work already queued.
        /// </summary>
        private void SaveAndLoadListViewColumn(bool isOpen) {
            var vm = this.DataContext as SearchImpl;
            while(vm != null) {
                // 保存
                SaveListViewColumn(vm, isOpen);
                LoadListViewColumnOrder(vm);

                if(isOpen)
                    break;

                // 属性を更新で再開したときの問題を回避するために一度止めて初期化する
                vm.SetEnabledSearch(false);
                // 列属性追加
                initAttributes();

                vm.SetEnabledSearch(true);

                // オブジェクトブラウザ開いた時などに、DataContextChanged を実行したときのため
                // 1フレーム後に実行して対応
                Dispatcher.BeginInvoke(new Action<SearchImpl>(Research), vm);
                break;
            }
        }

        /// <summary>
        /// Runs a search with true passed to DoSearch. It is queued by SaveAndLoadListViewColumn.
        /// </summary>
        private void Research(SearchImpl vm) {
            vm.DoSearch(true);
        }

        #region Drag&Drop
        /// <summary>
        /// Static switch shared by every panel. While its State is true, drag_init does nothing, so
        /// newly assigned view models leave drag and drop off.
        /// </summary>
        public static StateCondition<bool> DragOff { get; set; } = new StateCondition<bool>(false, null);
        /// <summary>
        /// Detaches the window handler, releases the five drag-and-drop objects, resets them to
        /// their defaults, and turns AllowDrop off. The forwarding handlers below then do nothing
        /// until drag_init runs again.
        /// </summary>
        private void drag_cancel() {
            if(_window != null) {
                _window.DragEnter -= window_DragEnter;
            }

            {
                dragItemConsumer.SafeDispose(false); dragItemConsumer = default;
                dirImplViewProvider.SafeDispose(false); dirImplViewProvider = default;
                dragItemProvider.SafeDispose(false); dragItemProvider = default;
                dragManager.SafeDispose(false); dragManager = default;
                dropManager.SafeDispose(false); dropManager = default;
            }

            this.AllowDrop = false;
        }

        /// <summary>
        /// Creates a drag provider for the rows and a drop manager with two consumers, objects
        /// first and directories second. Both managers are bound to this panel.
        /// </summary>
        private void drag_init() {
            if(DragOff.State)
                return;

            this.AllowDrop = true;

            dragItemProvider = new ObjectDragProvider();
            dragItemConsumer = new ObjectDropConsumer();
            dirImplViewProvider = new DirectoryImplPanel.DirectoryDropConsumer();

            dragManager = new DragManager(this, dragItemProvider);
            dropManager = new DropManager(this, new IDataConsumer[] { dragItemConsumer, dirImplViewProvider });
        }

        /// <summary>
        /// Sets the drag icon's effect to None when a drag enters the window.
        /// </summary>
        private void window_DragEnter(object sender, DragEventArgs e) {
            var dragIconAdorner = dragItemProvider.DragAdorner as DragIconAdorner;
            if(dragIconAdorner != null) {
                dragIconAdorner.DragDropEffect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// These four overrides run the base handling and then pass the event to the drop manager,
        /// if drag and drop is on.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e) {
            base.OnDragEnter(e);

            dropManager?.DropTarget_DragEnter(this, e);
        }

        protected override void OnDragLeave(DragEventArgs e) {
            base.OnDragLeave(e);

            dropManager?.DropTarget_DragLeave(this, e);
        }

        protected override void OnDragOver(DragEventArgs e) {
            base.OnDragOver(e);

            dropManager?.DropTarget_DragOver(this, e);
        }

        protected override void OnDrop(DragEventArgs e) {
            base.OnDrop(e);

            dropManager?.DropTarget_Drop(this, e);
        }

        /// <summary>
        /// Row-level handlers that forward to the same managers with the row as sender.
        /// </summary>
        private void item_DragLeave(object sender, DragEventArgs e) {
            dropManager?.DropTarget_DragLeave(sender, e);
        }

        private void item_DragEnter(object sender, DragEventArgs e) {
            dropManager?.DropTarget_DragEnter(sender, e);
        }

        private void item_DragOver(object sender, DragEventArgs e) {
            dropManager?.DropTarget_DragOver(sender, e);
        }

        private void item_Drop(object sender, DragEventArgs e) {
            dropManager?.DropTarget_Drop(sender, e);
        }

        private void item_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            dragManager?.DragSource_PreviewMouseLeftButtonDown(sender, e);
        }

        private void item_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            dragManager?.DragSource_PreviewMouseLeftButtonUp(sender, e);
        }

        private void item_PreviewMouseMove(object sender, MouseEventArgs e) {
            dragManager?.DragSource_PreviewMouseMove(sender, e);
        }

        /// <summary>
        /// Accepts drags in DragItemFormat and handles enter, over and drop the same way; only a
        /// drop actually moves or copies anything.
        /// </summary>
        internal class ObjectDropConsumer : DataConsumerBase, IDataConsumer {
            public ObjectDropConsumer() : base(new string[] { DragItemFormat }) {
            }

            public override DataConsumerActions DataConsumerActions {
                get {
                    return DataConsumerActions.DragEnter | DataConsumerActions.DragOver | DataConsumerActions.Drop;
                }
            }

            public override void DropTarget_DragEnter(object sender, DragEventArgs e) {
                DragOverOrDrop(false, sender, e);
            }

            public override void DropTarget_DragOver(object sender, DragEventArgs e) {
                DragOverOrDrop(false, sender, e);
            }

            public override void DropTarget_Drop(object sender, DragEventArgs e) {
                DragOverOrDrop(true, sender, e);
            }

            /// <summary>
            /// Works out the drag effect for the pointer position and, on drop, carries it out. The
            /// source is the panel that owns the dragged row, and all of its selected ObjectImpl
            /// rows are carried, not only the one grabbed. The target directory comes from the
            /// element under the pointer or, with Control held over a search view, from that view's
            /// selected directory. Example: rows dragged from directory P onto Q give Move, onto P
            /// give None, and onto Q with Control give Copy.
            /// </summary>
            private void DragOverOrDrop(bool bDrop, object sender, DragEventArgs e) {
                var provider = GetData(e) as ObjectDragProvider;
                if(provider == null)
                    return;

                var dragIconAdorner = provider.DragAdorner as DragIconAdorner;
                if(dragIconAdorner == null)
                    return;

                var sourceItem = provider.SourceContainer as ListViewItem;
                if(sourceItem == null)
                    return;

                var panel = sourceItem.GetVisualParent<SearchObjectsPanel>();
                if(panel == null)
                    return;

                var sourceVm = panel.DataContext as SearchImpl;
                if(sourceVm == null)
                    return;

                var sourceIO = sourceVm.GetCustomIO() ?? Parts.DefaultIO;
                if(sourceIO == null)
                    return;

                var items = panel.ctlPartsObjects.SelectedItems.OfType<ObjectImpl>().ToArray();
                if(items.Length == 0)
                    return;

                // The adorner shows how many objects are carried; CreateAdorner starts it at 1.
                dragIconAdorner.Count = items.Length;

                // The directory is taken from the DataContext of the element under the pointer,
                // and the view model or object from the DataContext of the routed source.
                var sourceContext = WpfUtility.GetDataContext(e.Source);
                var originalContext = WpfUtility.GetDataContext(e.OriginalSource);

                var targetVm = sourceContext as SearchImpl;
                var targetDirectory = originalContext as PartsObjects.Directory;
                var targetObject = sourceContext as ObjectImpl;
                // When the routed source carried no view model, a hovered object row leads to its
                // parent SearchImpl.
                if(targetObject != null) {
                    targetVm = targetVm ?? targetObject.GetParent<SearchImpl>(false);
                }

                if(targetVm != null) {
                    if((targetVm.GetCustomIO() ?? Parts.DefaultIO).Shadow != sourceIO.Shadow) {
                        dragIconAdorner.DragDropEffect = DragDropEffects.None;
                    }
                    if(KeyState.Instance.IsControlKeyDown) {
                        targetDirectory = targetVm.Directory.SelectedDirectory;
                    }
                }

                // Later assignments replace earlier ones, so the effect left after this block is
                // the one a drop carries out. Control gives Copy, a different directory gives
                // Move, and a target directory on another IO gives None.
                if(targetDirectory == null) {
                    dragIconAdorner.DragDropEffect = DragDropEffects.None;
                } else {
                    dragIconAdorner.TargetName = targetDirectory.Name;

                    if(KeyState.Instance.IsControlKeyDown) {
                        dragIconAdorner.DragDropEffect = DragDropEffects.Copy;
                    } else if(targetDirectory != sourceVm.Directory.SelectedDirectory) {
                        dragIconAdorner.DragDropEffect = DragDropEffects.Move;
                    } else {
                        dragIconAdorner.DragDropEffect = DragDropEffects.None;
                    }

                    if((targetDirectory.GetCustomIO() ?? Parts.DefaultIO).Shadow != sourceIO.Shadow) {
                        dragIconAdorner.DragDropEffect = DragDropEffects.None;
                    }
                }

                if(bDrop) {
                    try {
                        switch(dragIconAdorner.DragDropEffect) {
                            // Copy keeps the originals and runs the same attribute cleanup as a
                            // paste. The source list reloads only when the target is its selected
                            // directory or it lists child directories too, since only then can the
                            // copies show up in it.
                            case DragDropEffects.Copy: {
                                    var directory = targetDirectory.ToPartsHeader();
                                    if(directory == null)
                                        break;

                                    var headers = new List<Parts.Header>();
                                    foreach(var item in items) {
                                        headers.Add(Parts.Header.Create(item.Path, item.Name));
                                    }

                                    var result = sourceIO.Copy(headers, directory);
                                    if(result != null) {
                                        QdbUtility.RemoveExcuduedAttributesFromDB(result.CompleteObjectIDs.Type2s<ObjectKey, ObjectKey>(), sourceIO);

                                        var needCleaningObjectKeys = QdbUtility.GetNeedCleaningObjectKeys(result.CompleteObjectIDs);
                                        if(needCleaningObjectKeys.Any()) {
                                            QdbUtility.CleaningIOObject(needCleaningObjectKeys, sourceIO);
                                        }
                                    }

                                    if(sourceVm.Directory.IncludeChilds || sourceVm.Directory.SelectedDirectory == targetDirectory) {
                                        sourceVm.OnPropertyChanged("Reload");
                                    }
                                    break;
                                }
                            // Move asks for confirmation naming the target directory (E726), and
                            // only OK continues. Objects whose paths the IO reports as completed
                            // are removed from the source list; failed ones stay.
                            case DragDropEffects.Move: {
                                    var directory = targetDirectory.ToPartsHeader();
                                    if(directory == null)
                                        break;

                                    if(MessageDialog.Show(System.Renrano_.Message(LM.Message.E726, targetDirectory.Name), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                                        break;

                                    var headers = new List<Parts.Header>();
                                    foreach(var item in items) {
                                        headers.Add(Parts.Header.Create(item.Path, item.Name));
                                    }

                                    var result = sourceIO.Move(headers, directory);
                                    if(result != null) {
                                        var completedPaths = new HashSet<string>();
                                        foreach(var header in result.completes) {
                                            completedPaths.Add(header.Path);
                                        }

                                        foreach(var item in items) {
                                            if(completedPaths.Contains(item.Path)) {
                                                sourceVm.SearchObjects.Remove(item);
                                            }
                                        }
                                    }
                                    break;
                                }
                        }
                    } catch(Exception exception) {
                        exception.Trap_ShowMessage();
                    }
                }

                // Marked handled for every event that gets this far, so parent drop targets do not
                // process it again.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Drag source for the result rows. It draws a DragIconAdorner, watches for mouse leave,
        /// allows Copy and Move, and takes part in QueryContinueDrag and GiveFeedback.
        /// </summary>
        private class ObjectDragProvider : DataProviderBase<SearchObjectsPanel, ListViewItem>, IDataProvider {
            public override bool AddAdorner {
                get {
                    return true;
                }
            }

            public override bool NeedsHookMouseLeave {
                get {
                    return true;
                }
            }

            public ObjectDragProvider() : base(DragItemFormat) {
            }

            public override DragDropEffects AllowedEffects {
                get {
                    return DragDropEffects.Copy | DragDropEffects.Move;
                }
            }

            public override DataProviderActions DataProviderActions {
                get {
                    return DataProviderActions.QueryContinueDrag | DataProviderActions.GiveFeedback;
                }
            }

            /// <summary>
            /// Over a SearchObjectsPanel or a DirectoryImplPanel, the default cursors are switched
            /// off so the adorner shows the effect. Anywhere else, the adorner's effect is set to
            /// None.
            /// </summary>
            public override void DragSource_GiveFeedback(object sender, GiveFeedbackEventArgs e) {
                if(e.Source is SearchObjectsPanel || e.Source is DirectoryImplPanel) {
                    e.UseDefaultCursors = false;
                    e.Handled = true;
                    return;
                }

                e.Handled = true;

                var dragIconAdorner = DragAdorner as DragIconAdorner;
                if(dragIconAdorner != null) {
                    dragIconAdorner.DragDropEffect = DragDropEffects.None;
                }
            }

            /// <summary>
            /// Removes the source from its parent ItemsControl only when it is a TreeViewItem; for
            /// other sources nothing happens.
            /// </summary>
            public override void Unparent() {
                var item = SourceObject as TreeViewItem;
                var parent = DragDropUtilities.FindParentControlExcludingMe<ItemsControl>(item);
                if(parent != null && item != null) {
                    parent.Items.Remove(item);
                }
            }

            /// <summary>
            /// Count starts at 1; ObjectDropConsumer replaces it with the number of selected rows
            /// once the drag enters a target.
            /// </summary>
            public override DefaultAdorner CreateAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin) {
                return new DragIconAdorner(adornedElement, DragIconAdorner.Icons.Parts) { Count = 1 };
            }
        }

        #endregion
    }
}
