/*
 * Handles the project tree's keyboard, mouse, selection and rename events, and rebuilds the tree
 * view model when the project view is refreshed. Key and mouse handlers mostly forward to the
 * shared project commands, with this view as the command target. Selection changes and double
 * clicks find the data core behind a node and send it to the main window's preview. Refresh builds
 * a new view model and copies expansion and other state from the old nodes by node key. It then
 * swaps the DataContext and records per-project path and modified-time entries under a lock.
 * Rename goes through DoRenameMode, which opens the inline editor, and then the before-rename
 * handler, which may change or cancel the new name.
 */
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using xio = Renrano.Utility.IO;
using qio = Renrano.Interface.Manager;
using qp = Renrano.Data.IO.Parts;
using qsp = Renrano.UI.Dialog.PartsObjects;
using qsp_cmd = Renrano.UI.Dialog.PartsObjects.Commands;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Window
{
    /// <summary>
    ///QprojView.xaml の相互作用ロジック
    /// </summary>
    public partial class ProjectQprojView : Grid, IDisposable, IProjectView
    {
        #region Private Method

        private void _ctltreeview_keydown(object sender, KeyEventArgs e)
        {
            // Delete and Enter are always marked handled. Ctrl+C, Ctrl+X and Ctrl+V are marked
            // handled only when Control is held, so a bare C, X or V keeps bubbling.
            switch (e.Key)
            {
                case Key.Delete:
                    // A project node is removed from the view through Project_RemoveProject with
                    // true as its parameter. Any other selection goes through Project_Del instead.
                    if (this.ctlTreeView.SelectedItem is ProjectNode ||
                        this.ctlTreeView.SelectedItem is ProjectNode_v9)
                        qsp_cmd.Project_RemoveProject.Execute(true, this);
                    else qsp_cmd.Project_Del.Execute(null, this);
                    e.Handled = true;
                    break;
                case Key.C: 
                    // The Control state comes from the shared KeyState instance, not from the
                    // event's modifiers.
                    if (KeyState.Instance.IsControlKeyDown)
                    {
                        qsp_cmd.Project_Copy.Execute(null, this);
                        e.Handled = true;
                    }
                    break;
                case Key.X:
                    if (KeyState.Instance.IsControlKeyDown)
                    {
                        qsp_cmd.Project_Cut.Execute(null, this);
                        e.Handled = true;
                    }
                    break;
                case Key.V:
                    // Paste also needs a ProjectNodeBase selected. With nothing selected, or a
                    // non-node item, the key is left unhandled.
                    if (KeyState.Instance.IsControlKeyDown && 
                       (this.ctlTreeView.SelectedItem is ProjectNodeBase))
                         { qsp_cmd.Project_Paste.Execute(null, this); e.Handled = true; }
                    break;
                // Returns at once after starting rename mode on the current selection.
                // DoRenameMode returns quietly if no editable text block is found.
                case Key.F2: e.Handled = true; this.DoRenameMode(this.ctlTreeView.SelectedItem); return;
                case Key.Enter:
                    e.Handled = true; 
                    qsp_cmd.Project_Edit.Execute(null, this);
                    break;
            }
        }

        /// <summary>
        /// CustomTreeViewに対するイベントハンドラです
        /// </summary>
        private void _ctltreeview_selecteditemchanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A cleared selection leaves the current preview as it is. An item that is not a
            // ProjectNodeBase becomes null and is ignored by _set_preview.
            if (e.NewValue != null)
                this._set_preview(e.NewValue as ProjectNodeBase);
        }

        /// <summary>
        /// A device block node is previewed from its own core. Any other node is resolved to its
        /// data identifier, and only schematic, PCB and panel identifiers produce a preview; a null
        /// identifier or any other type does nothing.
        /// </summary>
        private void _set_preview(ProjectNodeBase node)
        {
            if (node == null) return;
            switch (node)
            {
                case DeviceBlockNode deviceBlockNode:
                    this.renranoWindow.PreviewWindow.SetPreviewCore(deviceBlockNode.Core, EditType.Schematic);
                    break;
                default:
                    var identifer = this._find_identifer(node);
                    switch (identifer)
                    {
                        case SchematicFileIdentifier schematicFileIdentifier:
                            // Schematic cores use the IDataCore overload with EditType.Schematic.
                            // PCB and panel cores use the IPCBDataCore overload, which takes no
                            // edit type.
                            this.renranoWindow.PreviewWindow.SetPreviewCore((IDataCore)schematicFileIdentifier.Core, EditType.Schematic);
                            break;
                        case PCBFileIdentifier pcbFileIdentifier:
                            this.renranoWindow.PreviewWindow.SetPreviewCore((IPCBDataCore)pcbFileIdentifier.Core);
                            break;
                        case PanelFileIdentifier panelFileIdentifier:
                            this.renranoWindow.PreviewWindow.SetPreviewCore((IPCBDataCore)panelFileIdentifier.Core);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the same dispatch as _set_preview but calls SetForcePreviewCore. It returns true
        /// only when one of the four cases set a preview, so callers can tell whether the node had
        /// anything to show.
        /// </summary>
        private bool _set_force_preview(ProjectNodeBase node)
        {
            if (node == null) return false;
            switch (node)
            {
                case DeviceBlockNode deviceBlockNode:
                    this.renranoWindow.PreviewWindow.SetForcePreviewCore(deviceBlockNode.Core, EditType.Schematic);
                    return true;
                default:
                    var identifer = this._find_identifer(node);
                    switch (identifer)
                    {
                        case SchematicFileIdentifier schematicFileIdentifier:
                            this.renranoWindow.PreviewWindow.SetForcePreviewCore((IDataCore)schematicFileIdentifier.Core, EditType.Schematic);
                            return true;
                        case PCBFileIdentifier pcbFileIdentifier:
                            this.renranoWindow.PreviewWindow.SetForcePreviewCore((IPCBDataCore)pcbFileIdentifier.Core);
                            return true;
                        case PanelFileIdentifier panelFileIdentifier:
                            this.renranoWindow.PreviewWindow.SetForcePreviewCore((IPCBDataCore)panelFileIdentifier.Core);
                            return true;
                    }
                    break;
            }
            return false;
        }
        #endregion

        #region Private Method

        private void _initialize_binding()
        {
        }
        #endregion

        #region IProjectView Members
        void IProjectView.Refresh()
        {
            // The counter is shared across calls and threads, so the first refresh gets 1 and
            // later ones get 2, 3 and so on. Newly appearing nodes are auto-expanded only when
            // this value is above 1.
            long index = Interlocked.Increment(ref this.RefreshCount);
            var temp_cached_nodes = new List<Pair<qsp.AbstractProjectNode, string, DateTime>>();
            ProjectNodeBase last_selected_item = null;
            // The selection is remembered only while the tree has keyboard focus, so a refresh
            // does not pull focus back to the tree.
            if (this.ctlTreeView.IsKeyboardFocusWithin)
                last_selected_item = this.ctlTreeView.SelectedItem as ProjectNodeBase;
            #region Expaned関係
            
            // Maps each node key in the current view model to its node. If two nodes share a key,
            // the later one wins, and that one's state is restored into the new tree.
            Dictionary<string, ProjectNodeBase> node_map = new Dictionary<string, ProjectNodeBase>();
            foreach (AbstractProjectNode project in ViewModel.Projects.Value)
            {
                foreach (var v in project.GetAllObjects().OfType<ProjectNodeBase>())
                {
                    string key = v.GetNodeKeyForProjectWindow();
                    node_map[key] = v;
                }
            }
            var viewModel = ProjectWindowViewModel.LoadView(this.renranoWindow, this.ViewVisibility);

            viewModel.SelectedProjectEntity.Subscribe(x => { this._view_mode_elected_project_entity(x); });


            // The lazy-save section is disposed at the end of the using block, after all node
            // states have been restored and before the view model is swapped.
            using (var lazyInvoker = viewModel.CreateSection_LazySave())
            {
                foreach (var project in viewModel.Projects.Value)
                {
                    AbstractDataIdentifier identfier = this._find_identifer(project);
                    if (identfier != null)
                        identfier.IsUpdated = identfier.IsUpdated;

                    foreach (var item in project.GetAllObjects().OfType<ProjectNodeBase>())
                    {
                        var node_key = item.GetNodeKeyForProjectWindow();
                        // Example: a node whose key existed before copies the old node's state
                        // through Restore. A new key on the first refresh (index 1) stays
                        // collapsed, while on the second refresh (index 2) it is expanded.
                        if (node_map.ContainsKey(node_key))
                        {
                            ProjectNodeBase prev_node = node_map[node_key];
                            item.Restore(prev_node);
                        }
                        else
                            if (1L < index) item.IsExpanded = true;
                        
                        // Builds a header from the node's project ID, version and ID, and resolves
                        // its path through the project's custom IO. The path is then used to ask
                        // the document manager whether that document is open.
                        var sharedheader = new qp.Header_project_nodes(
                           Data.IO.Parts.Header.Spatials.None, item.ProjectID, item.ProjectVersion, item.ID);
                        sharedheader.TouchSpatialAndIOShadow(project.GetCustomIO());
                        // Sets the item's IsOpened first. The |= then keeps the project marked as
                        // opened once any of its items is open.
                        project.IsOpened |= (item.IsOpened = this.renranoWindow.DocumentManager.IsExists(sharedheader.Path));
                    }
                    // Only projects with an identifier get a cache entry, holding the fixed path
                    // and the shared modified time. A missing time becomes DateTime's default
                    // value.
                    if (identfier != null)
                        temp_cached_nodes.Add(Pair.New(project, identfier.FixPath, identfier.Header.SharedModifiedAt.GetValueOrDefault()));
                }
            }

            // The old view model is disposed only after its nodes have been read into node_map and
            // restored into the new tree.
            ViewModel.SafeDispose();
            ViewModel = viewModel;

            this.DataContext = viewModel;

            #endregion
            #region 選択項目の復元

            // The selection is found again by node key, because the old node objects belong to the
            // disposed view model.
            if (this.ctlTreeView.IsKeyboardFocusWithin && last_selected_item != null)
            {
                string id = last_selected_item.GetNodeKeyForProjectWindow();
                foreach (var project in ViewModel.Projects.Value)
                    foreach (var item in project.GetAllObjects().OfType<ProjectNodeBase>())
                        if (item.GetNodeKeyForProjectWindow() == id)
                        {
                            Action activate = () => this.Activate(item);
                            // Activation is posted to the dispatcher so it runs after the new
                            // DataContext has produced the tree's item containers.
                            this.Dispatcher.BeginInvoke(activate);
                            break;
                        }
            }
            #endregion

            // 複数スレッドからのアクセス
            // リファレンスの取得ではあるが念のためロック
            lock (this.refreshLock) { this.cachedNodes = temp_cached_nodes; }
        }

        /// <summary>
        /// Rebuilds the children of every DirectoryCachesNode from the project's SQLite data. A
        /// project whose IO is not a PartsExportCompressIO, or whose read-only connection is null,
        /// ends up with that node's children cleared.
        /// </summary>
        void IProjectView.RefreshForCache()
        {
            foreach (var project in this.ViewModel.Projects.Value)
            {
                foreach (var item in project.GetAllObjects().OfType<ProjectNodeBase>())
                {
                    if (item is DirectoryCachesNode)
                    {
                        var nodes = new List<ProjectNodeBase>();

                        var parent = this._find_identifer(project) as Project;
                        if (parent != null)
                        {
                            var parentpartsio = parent.IO;
                            if (parentpartsio is PartsExportCompressIO)
                                using (var sql = parentpartsio.CreateReadonlySQLite())
                                if (sql != null)
                                {
                                    // 一旦データを取得しおいて、Nodeに反映させていく
                                    Dictionary<Data.IO.Parts.Header.SubTypes, List<SQLite.SearchResult.Object>> query_dic =
                                         new Dictionary<Data.IO.Parts.Header.SubTypes, List<SQLite.SearchResult.Object>>();
                                    // Objects are counted per subtype in four fixed buckets. The
                                    // ContainsKey check below drops any other subtype.
                                    var typeschematic = Data.IO.Parts.Header.SubTypes.Schematic;
                                    var typepcb = Data.IO.Parts.Header.SubTypes.PCB;
                                    var typedevice = Data.IO.Parts.Header.SubTypes.Device;
                                    var typepackage = Data.IO.Parts.Header.SubTypes.Package;

                                    query_dic.Add(typeschematic, new List<SQLite.SearchResult.Object>());
                                    query_dic.Add(typepcb, new List<SQLite.SearchResult.Object>());
                                    query_dic.Add(typedevice, new List<SQLite.SearchResult.Object>());
                                    query_dic.Add(typepackage, new List<SQLite.SearchResult.Object>());

                                    foreach (var v in sql.Search(SQLite.Ops.all_objects).OfType<SQLite.SearchResult.Object>())
                                    {
                                        var subtype = v.GetSubType();
                                        if (query_dic.ContainsKey(subtype))
                                            query_dic[subtype].Add(v);
                                    }
                                    // Each child's label is a resource string formatted with its
                                    // bucket count. For example, three schematic objects make the
                                    // first child's format string receive 3, and an empty bucket
                                    // receives 0.
                                    nodes.Add(new QdbItemNode(typeschematic,
                                        StringResources.LookupString(1202).F(query_dic[typeschematic].Count), typeschematic.ToString()));
                                    nodes.Add(new QdbItemNode(typepcb,
                                        StringResources.LookupString(1154).F(query_dic[typepcb].Count), typepcb.ToString()));
                                    nodes.Add(new QdbItemNode(typedevice,
                                        StringResources.LookupString(1173).F(query_dic[typedevice].Count), typedevice.ToString()));
                                    nodes.Add(new QdbItemNode(typepackage,
                                        StringResources.LookupString(869).F(query_dic[typepackage].Count), typepackage.ToString()));
                                }
                        }
                        // Old children are cleared before the new ones are parented and added, so
                        // repeated calls do not pile up entries.
                        item.Items.Clear();
                        foreach (var node in nodes)
                        {
                            node.SetParent(item);
                            item.ItemsAdd(node, false);
                        }
                    }

                }
            }
        }

        #endregion

        private void _ctltreeview_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            TreeViewItem source = sender as TreeViewItem;
            if (sender == null) return;
            // Only the selected item acts, because the double-click event also reaches the
            // ancestor TreeViewItems of the clicked one.
            if (!source.IsSelected) return;

            var obj = WpfUtility.GetDataContext(source);
            // Project and directory nodes are not opened for editing and the event is left
            // unhandled. Every other node runs Project_Edit.
            if (!(obj is qsp.AbstractProjectNode || obj is qsp.DirectoryNode))
            { 
                qsp_cmd.Project_Edit.Execute(null, this);
                e.Handled = true;
            }
            // マウスダブルクリック時の選択アイテムを表示対象に設定
            _set_preview(source.DataContext as ProjectNodeBase);
        }

        /// <summary>
        /// Focuses the item under the pointer and marks the event handled, so ancestor
        /// TreeViewItems do not focus themselves. If the sender is not a TreeViewItem, the tree
        /// itself takes focus.
        /// </summary>
        private void _ctltreeview_mouserightbuttondown(object sender, MouseButtonEventArgs e)
        {
            if (sender is TreeViewItem source)
          { source.Focus(); e.Handled = true; return; }
            this.ctlTreeView.Focus();
        }

        private IEnumerable<ProjectNodeBase> _get_parent_nodes(ProjectNodeBase target)
        {
            // Nodes inside a project are gathered by matching the project's unique key. Nodes
            // without a project ancestor fall back to their chain of parents.
            qsp.AbstractProjectNode project_node = target.GetParent<qsp.AbstractProjectNode>(true);
            if (project_node == null) return this._get_parent_nodes_by_node_id(target);
            else return this._get_parent_nodes_by_uniq_key(target, project_node);
        }
        /// <summary>
        /// つながっているすべてのノードを返却します。
        /// ProjectNodeは除外されます。
        /// </summary>
        private IEnumerable<ProjectNodeBase> _get_parent_nodes_by_node_id(ProjectNodeBase target)
        {
            // 親ノードから目的のノードを探す
            ProjectNodeBase parent = target.GetParent<ProjectNodeBase>();
            // Yields parents nearest first, up to the root. A node with no parent yields nothing.
            while (parent != null)
            {
                yield return parent; parent = parent.GetParent<ProjectNodeBase>();
            }
        }

        /// <summary>
        /// つながっているすべてのノードを返却します。
        /// ProjectNodeは除外されます。
        /// </summary>
        private IEnumerable<ProjectNodeBase> _get_parent_nodes_by_uniq_key(ProjectNodeBase target, qsp.AbstractProjectNode project_node)
        {
            // Walks every descendant of the project's items in order and yields the nodes whose
            // key matches the project's. Project nodes are skipped, and the walk stops when it
            // reaches the target, so only nodes visited before the target are returned.
            string project_uniq_key = _uniq_key(project_node);
            // ProjectNode以外の親ノードから、同一プロジェクトノードに紐づくノードを探す
            foreach (TreeViewItemModel entity in project_node.Items)
                foreach (var node in entity.GetAllObjects().OfType<ProjectNodeBase>())
                    if (_uniq_key(node) == project_uniq_key)
                        if (node == target) yield break;
                        else if (!(node is qsp.AbstractProjectNode)) yield return node;
        }

        #region UnitTest Members

        /// <summary>
        /// これは単体テスト用です。
        /// キーイベント実施時のViewModel処理と等価となるメソッドです。
        /// </summary>
        /// <param name="viewmodel"></param>
        public void DoRenameMode(object viewmodel)
        {
            if (viewmodel is qsp.AbstractProjectNode node)
            {
                qio::IProjectManager pm;
                pm = this._find_project_manager(viewmodel);
                // A project whose manager is temporary is saved instead of entering edit mode. The
                // user has to press F2 again afterwards.
                if (pm?.IsTemp ?? false)
                {
                    // 未保存のプロジェクトを編集した場合は保存して、保存した時点で編集可能にする
                    pm.Commands.SaveProject.Exucecute();
                    return;
                }
            }

            // requirement : SBOC00-667 デバイス配置ブロックはrename不可
            if (viewmodel is qsp.DeviceBlockNode) return;

            // Needs a realized container for the view model. A node inside a collapsed branch may
            // have none, and then nothing happens.
            TreeViewItemEx item = this.ctlTreeView.FindContainer(viewmodel);
            if (item == null) return;

            EditableTextBlock block = WpfUtility.GetDescendantByType<EditableTextBlock>(item);
            if (block == null) return;
            if (!block.IsEditable) return;
            block.IsInEditMode = true;
            // Drag stays suppressed while editing. The before-rename handler clears the flag
            // again.
            this.isDragSuppressed = true;
        }

        /// <summary>
        /// The while loop is a breakable block. Every break reaches e.Cancelled = true and rejects
        /// the new name, while each return accepts it.
        /// </summary>
        private void _canrenametextblock_beforerenameevent(object sender, EditableTextBlock.BeforeRenameEventArgs e)
        {
            qsp.ProjectNodeBase project_node = WpfUtility.GetDataContext(sender) as qsp.ProjectNodeBase;

            // project file改名時は別処理
            while (project_node != null)
            {
                this.isDragSuppressed = false;

                bool isproject = false;
                bool isfile = false;
                bool keepextension = false;

                qio::IProjectManager pm;
                pm = this._find_project_manager(project_node);

                // A node counts as a project only when a manager is found and the manager is a CPM
                // manager or its type name contains a resource string. Project names always keep
                // their extension.
                if (pm != null && project_node is qsp.AbstractProjectNode)
                    isproject = pm.GetType().Name.Contains(StringResources.LookupString(882)) || pm is qio::ICpmProjectManager;

                isfile |= project_node is qsp.FileNode;

                keepextension |= isproject;

                //requirement: SBOC00-180	改名時に拡張子が除去される

                if (project_node.Name == e.NewName) break;

                if (!xio.Path.IsEnableFileName(e.NewName))
                {
                    MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_InvalidFileName),
                        MessageDialog.CaptionType.Warning);
                    break;
                }

                // Example: renaming "a.x" to "b" or to "b.y" gives "b.x" and "b.y.x", because the
                // old extension is appended whenever the two differ.
                if (keepextension)
                {
                    // 拡張子が同一であれば抜ける
                    string oldExtension = Path.GetExtension(project_node.Name);
                    string newExtension = Path.GetExtension(e.NewName);
                    if (oldExtension != newExtension) e.NewName = e.NewName + oldExtension;

                    if (project_node.Name == e.NewName) break;
                }
                else if (isfile && Path.GetExtension(e.NewName).IsEmpty())
                {
                    e.NewName += Path.GetExtension(project_node.Name);
                    if (project_node.Name == e.NewName) break;
                }
                if (isproject)
                {
                    if (pm == null) break;
                    // For CPM projects, the rename command runs with the project header ID, and
                    // then Move is called with an empty path. The node name changes only if Move
                    // succeeds, but the edit is never cancelled on this path.
                    if (pm is Interface.Manager.ICpmProjectManager)
                    {
                        if (!pm.Commands.CpmRename.Exucecute(
                            pm.Project.Header.ID, e.NewName))
                            break;
                        if (pm.Move(string.Empty))
                            project_node.Name = e.NewName;
                        return;
                    }
                    // Other projects are moved to the new name inside their current directory. A
                    // failed move cancels the rename.
                    var parent = Path.GetDirectoryName(pm.ProjectPath);
                    var path = e.NewName;

                    if (pm.Move(Path.Combine(parent, path)) == false)
                        break;
                    project_node.Name = path;
                    return;
                }

                // Non-project nodes need a data identifier. CPM-managed data is renamed through
                // the rename command and other data through Rename, and then the node name is
                // updated.
                AbstractDataIdentifier data = this._find_identifer(project_node);
                if (data == null) break;
                if (pm is Interface.Manager.ICpmProjectManager)
                {
                    if (!pm.Commands.CpmRename.Exucecute(data.Header.ID, e.NewName))
                        break;
                }
                else data.Rename(e.NewName);

                project_node.Name = e.NewName;
                return;
            }
            e.Cancelled = true;
        }
        #endregion

        /// <summary>
        /// Always previews the core as a schematic first. Device cores are then matched to a node
        /// directly, while other cores are matched through a header built from their document path.
        /// </summary>
        public void ActivateSheet(IDataCore data_core)
        {
            if (data_core == null) return;

            this.renranoWindow.PreviewWindow.SetPreviewCore(data_core, EditType.Schematic);

            // デバイス情報から該当ノードを引っ張ってきてアクティベートさせる
            if (data_core is IDeviceDataCore)
            {
                var device_node = this._find_node(data_core);
                this.Activate(device_node);
                return;
            }
            qp.Header header = qp.Header.Create(data_core.DocumentPath, null);
            ProjectNodeBase node = this.ViewModel.AtNode(header);
            this.Activate(node);
        }
    }
}
