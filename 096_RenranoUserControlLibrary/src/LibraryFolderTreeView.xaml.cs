/*
 * Shows the registered library folders from the PCBSymbol config as a tree and exposes the current
 * selection as a folder path or as a list of files. The constructor subscribes to the config's
 * FolderPaths collection so that any change rebuilds the tree through Refresh, and Dispose
 * detaches that handler again. Drag-and-drop on the tree is passed to a DropManager, which is
 * built before the ViewModel and the tree's event hookups. Selection changes on the inner tree are
 * re-raised as this control's SelectedItemChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.TreeViewWPF;
using Renrano.Data.Serialize.Config;
using Renrano.UI.UserControlLibrary.DeviceBlock;
using Renrano.Utility;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// ファイル階層TreeView
    /// </summary>
    public partial class LibraryFolderTreeView : Grid, IDisposable
    {
        /// <summary>
        /// Keeps the exact delegate added to FolderPaths.CollectionChanged so that Dispose can
        /// remove the same instance.
        /// </summary>
        NotifyCollectionChangedEventHandler collectionChangedEventHandler;
        DropManager _Manager;

        /// <summary>ViewModel</summary>
        public ViewModel ViewModel { get; set; }

        /// <summary>TreeViewの選択アイテムが変更されたとき</summary>
        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;

        string _Extension;
        /// <summary>拡張子</summary>
        public string Extension
        {
            get => _Extension;
            set => _Extension = value;
        }

        /// <summary>
        /// 選択中のディレクトリニ存在するシートのファイルパスを取得
        /// </summary>
        public List<string> SelectedDirectorySheets
        {
            get
            {
                List<string> list = new();
                if (this.ctlTree.SelectedItem != null)
                {
                    // A root selection expands to its child folders. Each child is searched
                    // recursively only when its VisibleSubFolder is set.
                    var node = this.ctlTree.SelectedItem as FolderNodeViewModel;
                    if (node is RootNodeViewModel)
                    {
                        // RootNodeならその下にNodeを含む。
                        foreach (var n in node.Nodes)
                        {
                            Add(n.FolderPath, n.VisibleSubFolder);
                        }
                    }
                    else
                    {
                        // A single folder selection lists only the files directly inside that
                        // folder.
                        Add(node.FolderPath, false);
                    }
                }
                return list;

                // Local helper that appends into the list being built by the getter, so results
                // from several folders accumulate in visiting order.
                void Add(string directoryPath, bool searchSubDirectory)// 指定したフォルダのファイルを取得
                {
                    // A folder that no longer exists adds no files. With a null or empty Extension
                    // the pattern is "*", which matches every file.
                    if (!Directory.Exists(directoryPath))
                    {
                        return;
                    }
                    list.AddRange(Directory.GetFiles(
                        directoryPath,
                        $"*{this.Extension}",
                        searchSubDirectory ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
                }
            }
        }

        /// <summary>
        /// 選択中のディレクトリのパスを取得 or 設定
        /// </summary>
        public string SelectedDirectory
        {
            get
            {
                if (this.ctlTree.SelectedItem is not null)
                {
                    FolderNodeViewModel node = this.ctlTree.SelectedItem as FolderNodeViewModel;
                    if (node is RootNodeViewModel)// RootNodeなら""を返す。
                    {
                        // A root selection and no selection both return an empty string, so
                        // callers cannot tell these two cases apart from the result.
                        return string.Empty;
                    }
                    else// RootNode以外ならそのパスを返す。
                    {
                        return node.FolderPath;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // An empty or null value means "select the first folder". The flag is cleared
                // after the first non-root node is visited.
                bool isRoot = string.IsNullOrEmpty(value);
                Select(ViewModel.Root);

                void Select(FolderNodeViewModel node)
                {
                    // RootNodeのときは選択を解除して子Nodeを探索
                    if (node is RootNodeViewModel)
                    {
                        node.IsSelected = false;
                    }
                    else
                    {
                        // Paths are compared case-insensitively. With an empty value, the first
                        // non-root node in depth-first order is selected and every later node is
                        // deselected. For example, with children A, B and value "", A is selected
                        // and B is not.
                        node.IsSelected = isRoot || string.Compare(node.FolderPath, value, true) == 0;
                        isRoot = false;
                    }
                    // Leaf nodes may have a null Nodes collection, and this check ends the
                    // recursion for them.
                    if (node.Nodes is not null)
                    {
                        foreach (var child in node.Nodes)
                        {
                            Select(child);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LibraryFolderTreeView()
        {
            InitializeComponent();

            // コレクションが変更された際にTreeViewを再構築
            Loaded += LibraryFolderTreeView_Loaded;

            var config = AbstractConfig.PCBSymbol;
            // The handler is read from the static config object. Without the matching removal in
            // Dispose, that object would keep this control reachable.
            config.FolderPaths.CollectionChanged += collectionChangedEventHandler = FolderPaths_CollectionChanged;

            InitalizeTree();
            this.ViewModel = new ViewModel(this, config);
            this.ctlTree.SelectedItemChanged += (sender, e) => RaiseSelectedItemChanged();
            // The control is its own binding source, so XAML bindings resolve against members such
            // as ViewModel.
            this.ctlTree.DataContext = this.DataContext = this;
        }

        void InitalizeTree()
        {
            // ここを上からしたに処理されるのでフレームワークの下にフォルダで上にファイル
            var folderConsumer = new TreeViewDataConsumer<ItemsControl, TreeViewItem>(new[] { "System.Windows.Controls.TreeViewWPF.CustomTreeView" });
            var libConsumer = new ListViewItemToTreeViewItem<ListView, ListViewItem>(new[] { "System.Windows.Controls.ListView" });
            var fileConsumer = new FileDropConsumer(new string[] { "System.Windows.Controls.TreeViewWPF.TreeViewItem", "System.Windows.Controls.TreeView" });
            _Manager = new DropManager(this.ctlTree, new IDataConsumer[] { folderConsumer, libConsumer, fileConsumer });
        }

        /// <summary>
        /// Forwards with null event args. Subscribers must read the selection from the control's
        /// properties, not from the arguments.
        /// </summary>
        internal void RaiseSelectedItemChanged() => SelectedItemChanged?.Invoke(this, null);

        private void LibraryFolderTreeView_Loaded(object sender, RoutedEventArgs e)
        {
            // Drop is enabled only once the control is loaded. The DragOver and Drop handlers
            // below then route every drag event to the DropManager.
            this.ctlTree.AllowDrop = true;
        }

        private void ctlTree_DragOver(object sender, DragEventArgs e) => _Manager.DropTarget_DragOver(sender, e);

        private void ctlTree_Drop(object sender, DragEventArgs e) => _Manager.DropTarget_Drop(sender, e);

        /// <summary>
        /// Every kind of collection change, including add, remove and reset, rebuilds the whole
        /// tree from the full current FolderPaths list.
        /// </summary>
        private void FolderPaths_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var config = AbstractConfig.PCBSymbol;
            this.Refresh(config.FolderPaths);
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~LibraryFolderTreeView()
        {
            // Runs Dispose on finalization, so the event detach and the ViewModel cleanup also
            // happen when Dispose was never called.
            this.Dispose();
        }

        /// <summary>
        /// パスの情報を元に再構築
        /// </summary>
        /// <param name="folders">登録フォルダ</param>
        public void Refresh(IEnumerable<AbstractDirectoryConfig.RegistFolder> folders)
        {
            this.ViewModel.Refresh(folders);
        }

        /// <summary>
        /// 使用済みリソースを解放
        /// </summary>
        public void Dispose()
        {
            var config = AbstractConfig.PCBSymbol;
            config.FolderPaths.CollectionChanged -= collectionChangedEventHandler;
            // Cleanup of the ViewModel runs after the config handler is detached, so no Refresh
            // can reach it while it is being disposed.
            this.ViewModel.Dispose();
        }
    }
}
