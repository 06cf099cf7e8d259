/*
 * Shows a modal tree of directory nodes that the user can navigate, rename, add to, delete from
 * and confirm with the keyboard or mouse, backed by a DirectoryDialogViewModel2 that also serves
 * as DataContext. The constructor builds the view model, loads the nodes and wires its OK, Cancel,
 * selection and rename-finished streams to window actions, while the initial selection is held
 * back until Loaded, when tree containers exist. View-model selection changes flow back into the
 * TreeView by searching generated TreeViewItem containers depth first. The two command dependency
 * properties forward their values into the view model whenever they change.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Utility.Extension;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// BreadCrumbTreeDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class BreadCrumbTreeDialog
        : IBreadCrumbTreeDialog
    {
        private DirectoryDialogViewModel2 _viewmodel;
        /// <summary>
        /// Node returned by LoadDirectoryStructure in the constructor, held until the window has
        /// loaded so the matching TreeViewItem can be selected.
        /// </summary>
        private DirectoryItemViewModel _initial_selected_node;

        public Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog> ImportCommand
        {
            get { return (Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog>)GetValue(ImportCommandProperty); }
            set { SetValue(ImportCommandProperty, value); }
        }

        public static readonly DependencyProperty ImportCommandProperty =
            DependencyProperty.Register("ImportCommand",
                                        typeof(Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog>),
                                        typeof(BreadCrumbTreeDialog),
                                        new PropertyMetadata(null, new PropertyChangedCallback(_on_import_command_changed)));

        /// <summary>
        /// Forwards the new command to the view model, or null when the new value is not a
        /// ReactiveCommand of this dialog type; needs _viewmodel to be assigned already.
        /// </summary>
        private static void _on_import_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = d as BreadCrumbTreeDialog;
            var command = e.NewValue as Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog>;
            owner._viewmodel.ImportCommand = command;
        }

        public Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog> ExportCommand
        {
            get { return (Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog>)GetValue(ExportCommandProperty); }
            set { SetValue(ExportCommandProperty, value); }
        }

        public static readonly DependencyProperty ExportCommandProperty =
            DependencyProperty.Register("ExportCommand",
                                        typeof(Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog>),
                                        typeof(BreadCrumbTreeDialog),
                                        new PropertyMetadata(null, new PropertyChangedCallback(_on_export_command_changed)));

        private static void _on_export_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = d as BreadCrumbTreeDialog;
            var command = e.NewValue as Reactive.Bindings.ReactiveCommand<BreadCrumbTreeDialog>;
            owner._viewmodel.ExportCommand = command;
        }

        /// <summary>
        /// Converts the view model's current selection into an IBreadCrumbNode on each read.
        /// </summary>
        public IBreadCrumbNode SelectedNode { get => _viewmodel.SelectedDirectory.Value.ToNode(); }

        public IEnumerable<IBreadCrumbNode> AllNodes { get => _viewmodel.GetAllNodes(); }

        public BreadCrumbTreeDialog(IBreadCrumbNode parent_node, IEnumerable<IBreadCrumbNode> load_nodes, IBreadCrumbNode selected_node)
        {
            InitializeComponent();

            // The same instance is both the binding source and the object the code-behind calls
            // into, so both see one state.
            this.DataContext = _viewmodel = new DirectoryDialogViewModel2(parent_node);
            _initial_selected_node = _viewmodel.LoadDirectoryStructure(load_nodes, selected_node);

            _viewmodel.OKCommand.Subscribe(_ =>
            {
                // Guards against setting DialogResult again once the dialog is already accepted.
                if (this.DialogResult == true) return;

                this.DialogResult = true;
            });
            _viewmodel.CancelCommand.Subscribe(_ =>
            {
                // Closes without setting DialogResult to true, so the caller does not see an
                // accepted result.
                this.Close();
            });
            _viewmodel.SelectedDirectory.Subscribe(dir =>
            {
                // Only realized containers are searched, so a directory whose TreeViewItem is not
                // generated yet is not selected in the view.
                var selected_item = _find_tree_view_item(DirectoryTree, dir);
                if (selected_item != null)
                {
                    selected_item.IsSelected = true;
                    // Scrolls the selected item into view and moves keyboard focus to it, so the
                    // arrow-key handling below acts on it.
                    selected_item.BringIntoView();
                    selected_item.Focus();
                }
            });
            _viewmodel.EditDirectoryNameFinishCommand.Subscribe(() =>
            {
                // Returns focus to the tree after a rename ends, so key presses reach the tree
                // handlers again.
                DirectoryTree.Focus();
            });
            this.Loaded += _breadcrumbtreedialog_loaded;
        }

        public void Reload(IEnumerable<IBreadCrumbNode> load_nodes)
        {
            // Passes no selected node and discards the returned node, so _initial_selected_node
            // keeps its constructor value.
            _viewmodel.LoadDirectoryStructure(load_nodes, null);
        }

        private void _breadcrumbtreedialog_loaded(object sender, RoutedEventArgs e)
        {
            // Setting the value here runs the SelectedDirectory subscription, which selects,
            // scrolls to and focuses the matching TreeViewItem.
            _viewmodel.SelectedDirectory.Value = _initial_selected_node;
        }

        /// <summary>
        /// TreeView から指定した item に一致する TreeViewItem を探す
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private static TreeViewItem _find_tree_view_item(ItemsControl parent, object item)
        {
            // Depth-first search: each realized container is checked for a reference match with
            // item, then its own children are searched before moving to the next sibling; children
            // of collapsed items have no containers and are skipped.
            foreach (var current_item in parent.Items)
            {
                var current_tree_view_item = parent.ItemContainerGenerator.ContainerFromItem(current_item) as TreeViewItem;
                if (current_tree_view_item != null)
                {
                    // current_item と item が一致した場合は TreeViewItem を返却
                    if (current_item == item)
                    {
                        return current_tree_view_item;
                    }

                    // current_item の子要素を検索
                    var child_tree_view_item = _find_tree_view_item(current_tree_view_item, item);
                    if (child_tree_view_item != null)
                    {
                        return child_tree_view_item;
                    }
                }
            }
            return null;
        }

        public void Dispose()
        {
            _viewmodel.Dispose();
        }

        public override bool DoOk()
        {
            return false;
        }

        #region ViewからViewModelのメソッドを呼び出す（できたらやりたくない処理）

        /// <summary>
        /// DirectoryTreeで選択されたノードを覚えておく
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _directorytree_selecteditemchanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Items that are not DirectoryItemViewModel, and a null selection, are ignored, so the
            // view model keeps its last selection.
            var selected_item = DirectoryTree.SelectedItem as DirectoryItemViewModel;
            if (selected_item != null)
                _viewmodel.SetSelectedDirectory(selected_item);
        }

        public void ExpandParentDirectory(DirectoryItemViewModel parent)
        {
            // Matches by DataContext, not by item, and expands only when the parent's container
            // has been generated.
            var parent_item = _find_tree_view_item(parent);
            if (parent_item != null)
                parent_item.IsExpanded = true;
        }

        private TreeViewItem _find_tree_view_item(object data_context)
        {
            return _find_tree_view_item(DirectoryTree.ItemContainerGenerator, data_context);
        }

        /// <summary>
        /// Same depth-first walk as the static overload, but starts from a generator's Items and
        /// compares each container's DataContext by reference.
        /// </summary>
        private TreeViewItem _find_tree_view_item(ItemContainerGenerator parent_item_container_generator, object data_context)
        {
            foreach (var item in parent_item_container_generator.Items)
            {
                var current_item = parent_item_container_generator.ContainerFromItem(item) as TreeViewItem;
                if (current_item != null)
                {
                    // data_context と一致する場合は current_item を返却
                    if (current_item.DataContext == data_context)
                        return current_item;

                    // current_item の子要素を検索
                    var child_item = _find_tree_view_item(current_item.ItemContainerGenerator, data_context);
                    if (child_item != null)
                        return child_item;
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// EditableTextBlockの名前変更前イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool _renametext_beforerenameevent(object sender, string name)
        {
            // The tree passes the proposed name to the view model's validation, and the result
            // decides whether the rename goes ahead.
            return _viewmodel.IsValidateName(name, false);
        }

        private void _treeitem_mouse_double_click(object sender, MouseButtonEventArgs e)
        {
            // A second double-click after acceptance does nothing; marking the event handled keeps
            // it from reaching outer tree items.
            if (this.DialogResult == true) return;
            this.DialogResult = true;
            e.Handled = true;
        }

        private void _treeitem_key_down(object sender, KeyEventArgs e)
        {
            // 選択されていなければ何もしない
            if (_viewmodel.SelectedDirectory.Value == null) return;

            switch (e.Key)
            {
                case Key.Up:
                    // In rename mode the key is left unhandled so the text box keeps cursor
                    // movement; the same pattern applies to the other navigation and edit keys.
                    if (_viewmodel.IsEditNameMode()) break;
                    _viewmodel.UpNode();    // node upコメンド
                    e.Handled = true;
                    break;

                case Key.Down:
                    if (_viewmodel.IsEditNameMode()) break;
                    _viewmodel.DownNode();    // node downコメンド
                    e.Handled = true;
                    break;

                case Key.Right:
                    if (_viewmodel.IsEditNameMode()) break;
                    _viewmodel.ExpandedNode(true);   // node open/closeコメンド
                    e.Handled = true;
                    break;

                case Key.Left:
                    if (_viewmodel.IsEditNameMode()) break;
                    _viewmodel.ExpandedNode(false);   // node open/closeコメンド
                    e.Handled = true;
                    break;

                case Key.Insert:
                // Ctrl+N is treated the same as Insert; the Control flag is tested by mask, so
                // Ctrl+Shift+N also adds a node.
                case Key.N when (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control:
                    if (_viewmodel.IsEditNameMode() || _viewmodel.SelectedDirectory.Value == null) break;
                    _viewmodel.AddNode();   // node addコメンド
                    e.Handled = true;
                    break;

                case Key.Delete:
                    if (_viewmodel.IsEditNameMode()) break;
                    _viewmodel.DeleteNode();   // node delコメンド
                    e.Handled = true;
                    break;

                case Key.F2:
                    // Toggles rename mode but returns without setting Handled, so the key still
                    // reaches other handlers.
                    _viewmodel.ShiftEditMode();   // node Edit ModeコメンドShift
                    return;

                case Key.Enter:
                    if (_viewmodel.IsEditNameMode() || _viewmodel.SelectedDirectory.Value == null) break;
                    // Accepting with Enter returns the current SelectedNode to the caller; ignored
                    // while renaming so Enter can finish the edit.
                    this.DialogResult = true;
                    e.Handled = true;
                    break;

                default:
                    return;

            }
        }

        /// <summary>
        /// The IDialog result maps directly to the Window's DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
