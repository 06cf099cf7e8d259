/*
 * Keeps a project tree view in step with open documents, data cores and project files by mapping
 * each incoming object to the tree node that stands for it. Message handlers and
 * NotifyPropertyChanged receive the change, the _find_* helpers resolve the sender to a node,
 * project node, project manager or identifier, and the handler then updates flags such as
 * IsOpened, IsDirty, ModifiedAt or InformationIconTag. The Activate methods turn a path, header or
 * data core into a node, expand its ancestors and select it in the tree. Work triggered by file or
 * core changes is posted to the dispatcher at background priority, so it runs after the current UI
 * work.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Interface.Messages;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using static Renrano.Utility.CSharp.Observer;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Window
{
    /// <summary>
    /// ProjectQprojView.xaml の相互作用ロジック
    /// </summary>
    public partial class ProjectQprojView : Grid, IDisposable, IProjectView
    {
        #region IProject

        /// <summary>
        /// Hands the core to the preview window before the node lookup, so the preview is updated
        /// even when no tree node matches the document path.
        /// </summary>
        public void ActivateSheet(IPCBDataCore data_core)
        {
            if (data_core == null)
                return;
            renranoWindow.PreviewWindow.SetPreviewCore(data_core);
            Header header = Header.Create(data_core.DocumentPath);
            ProjectNodeBase node = ViewModel.AtNode(header);
            Activate(node);
        }

        public void ActivateProject(IProjectManager iproject)
        {
            Header project_header = Header.Create(iproject.ProjectPath);
            Activate(ViewModel.AtNode(project_header));
        }

        public void ActivateSheet(string sheet_path)
        {
            Header header = Header.Create(sheet_path);
            ProjectNodeBase node = ViewModel.AtNode(header);
            Activate(node);
        }

        public void ActivateProject(string project_path)
        {
            Header project_header = Header.Create(project_path);
            Activate(ViewModel.AtNode(project_header));
        }

        /// <summary>
        /// Returns early for a null node and for one that is already selected, so repeated
        /// activation messages do not refocus the tree.
        /// </summary>
        public void Activate(ProjectNodeBase node)
        {
            if (node == null)
                return;
            if (node.IsSelected)
                return;
            //親階層のノードを開く
            foreach (ProjectNodeBase parent in _get_parent_nodes(node))
                parent.IsExpanded = true;
            //フォーカスをノードに割り当てる
            using (AutoFocusTreeViewItem.CreateSection_DisableCustomAction())
            {
                // The whole visual tree is scanned and every container whose DataContext is this
                // node is acted on. Keyboard focus is moved only when the tree already holds
                // focus; otherwise the item is just marked selected, so focus is not pulled from
                // another control.
                foreach (TreeViewItem item in ctlTreeView.GetDescendantsByType<TreeViewItem>())
                {
                    if (item.DataContext as ProjectNodeBase == node)
                    {
                        if (ctlTreeView.IsKeyboardFocusWithin)
                            item.Focus();
                        else
                            item.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the selected nodes in order and stops at the first one for which
        /// _set_force_preview reports success; entries that are not ProjectNodeBase are skipped.
        /// </summary>
        public void SetPreviewSelected()
        {
            foreach (var node in ViewModel.SelectedNodes())
            {
                var s = node as ProjectNodeBase;
                if (s == null)
                    continue;
                if (_set_force_preview(s))
                    return;
            }
        }

        #endregion IProject

        #region privates

        #region functions

        /// <summary>
        /// Finds the open project manager that owns a node. The owning project node is taken from
        /// the node's parents, or from the node itself when it is a project node. Its Path is
        /// compared against each open project's FixPath and ProjectPath. If no project node is
        /// found, the path stays empty and is compared as it is. Any other input, or no match,
        /// gives null.
        /// </summary>
        private IProjectManager _find_project_manager(object needle)
        {
            //at first
            var node = needle as ProjectNodeBase;
            if (node != null)
            {
                //to found belong project
                string path = string.Empty;
                var project_node = node.GetParent<AbstractProjectNode>(false) ?? node as AbstractProjectNode;
                if (project_node != null)
                    path = project_node.Path;
                //search from opend project(new project may not found it)
                foreach (var p in renranoWindow.Projects.Values)
                    if (p.Project.FixPath == path || p.ProjectPath == path)
                        return p;
            }
            return null;
        }

        /// <summary>
        /// Resolves either a tree node or a project manager to its project node. A node that is
        /// itself a project node is returned directly; otherwise the first project whose
        /// GetAllObjects contains it wins. A manager is matched by the ID and Version of the header
        /// built from its ProjectPath, and null is returned if that header cannot be created.
        /// </summary>
        private AbstractProjectNode _find_project_node(object needle)
        {
            //at first
            var node = needle as ProjectNodeBase;
            if (node != null)
            {
                //to found belong project
                var project_node = node as AbstractProjectNode;
                if (project_node != null)
                    return project_node;
                foreach (AbstractProjectNode p in ViewModel.Projects.Value)
                    if (p.GetAllObjects().Contains(node))
                        return p;
            }
            var manager = needle as IProjectManager;
            if (manager != null)
            {
                var header = Header.Create(manager.ProjectPath);
                if (header == null)
                    return null;
                foreach (AbstractProjectNode p in ViewModel.Projects.Value)
                    if (p.ID == header.ID && p.Version == header.Version)
                        return p;
            }
            return null;
        }

        /// <summary>
        /// Maps a tree node to the data identifier behind it through the owning project manager;
        /// null is returned when no manager is found.
        /// </summary>
        private AbstractDataIdentifier _find_identifer(object needle)
        {
            //at first
            var node = needle as ProjectNodeBase;
            if (node != null)
            {
                var manager = _find_project_manager(node);
                if (manager != null)
                {
                    // This case is tested before the project and directory cases, so a settings
                    // node resolves to its own identifier by ID. Project and directory nodes
                    // resolve to the project itself, and any other node is looked up by its ID.
                    if (node is DirectorySettingsNode_CPM) return manager.Project.GetIdentifierAtID(node.ID);
                    if (node is AbstractProjectNode) return manager.Project;
                    if (node is DirectoryNode) return manager.Project;
                    return manager.Project.GetIdentifierAtID(node.ID);
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a header from whatever object raised a change and asks the view model for the
        /// matching node. Device documents and device cores are looked up directly. Schematic and
        /// PCB drawing documents use their library manager's document path, turned into a
        /// project-node header. Identifiers return at once if a header can be built from FixPath
        /// and FixName. Tree nodes get a qproj header, with a child path for non-project nodes.
        /// </summary>
        private ProjectNodeBase _find_node(object needle)
        {
            //schematicdocument.getdocument() is IDeviceBlockDocument to datacore
            var schematic_device = needle as IDeviceBlockDocument;
            if (schematic_device != null)
                return ViewModel.AtNode(schematic_device.LibraryManager as IDeviceDataCore);
            var device_core = needle as IDeviceDataCore;
            if (device_core != null)
                return ViewModel.AtNode(device_core);

            //can't search untouched document
            Header header = null;

            //schematic document's sheet
            var document = needle as IDocument;
            if (document != null)
            {
                //document cast
                var schematic = document as ISchematicDocument;
                // Both document casts are tried, so if an object passed both, the drawing header
                // set below would replace the schematic one.
                if (schematic != null && schematic.LibraryManager != null)
                    header = Header.Create(schematic.LibraryManager.DocumentPath).ToProjectNode();

                //pcb drawing document's sheet
                var drawing = document as IPCBDrawingDocument;
                if (drawing != null && drawing.LibraryManager != null)
                    header = Header.Create(drawing.LibraryManager.DocumentPath).ToProjectNode();
            }

            //normal sheet
            var identifer = needle as AbstractDataIdentifier;
            if (identifer != null)
            {
                var found = Header.Create(identifer.FixPath, identifer.FixName);
                if (found != null)
                    return ViewModel.AtNode(found);
            }

            //normal node
            var project = needle as ProjectNodeBase;
            if (project != null)
            {
                if (project is AbstractProjectNode)
                {
                    header = new Header_projects(Header.Spatials.qproj, project.ID, project.Version);
                }
                else
                {
                    header = new Header_projects(Header.Spatials.qproj, project.ProjectID, project.ProjectVersion).CreateNodes(project.ID);
                }
                // Applies the node's custom IO to the header before lookup, presumably so the
                // header matches the node's storage layout.
                header.TouchSpatialAndIOShadow(project.GetCustomIO());
            }

            // Any unmatched input reaches this call with a null header, and the result then
            // depends on AtNode.
            return ViewModel.AtNode(header);
        }

        #endregion functions

        #region methods

        //パーツデータコアの状態に応じてデータ上のプロパティに変更を反映する
        public void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string property_name = e.PropertyName;
            if (property_name == null)
                return;
            // Each branch compares the property name against a string looked up by resource id, so
            // the match depends on the resource table rather than on literal names.
            if (property_name == StringResources.LookupString(841))
            {
                var editing = _find_node(sender) as INode_CPM;
                if (editing != null)
                    editing.UpdateEditingState();
            }
            else if (property_name == StringResources.LookupString(860))
            {
                ProjectNodeBase node = _find_node(sender);
                var identifier = sender as AbstractDataIdentifier;
                if (node != null && identifier != null)
                {
                    node.Name = identifier.Name;
                    node.OnPropertyChanged(StringResources.LookupString(1007));
                }
            }
            else if (property_name == StringResources.LookupString(852))
            {
                ProjectNodeBase node = _find_node(sender);
                if (node == null)
                    return;
                var identifier = sender as AbstractDataIdentifier;
                var device_document = sender as IDeviceBlockDocument;
                var device_core = sender as IDeviceDataCore;
                // The dirty flag is read from the first type the sender matches: identifier first,
                // then the device document's library manager, then the device core.
                if (identifier != null)
                    node.IsDirty = identifier.IsUpdated;
                else if (device_document != null)
                    node.IsDirty = device_document.LibraryManager.IsDirty;
                else if (device_core != null)
                    node.IsDirty = device_core.IsDirty;
            }
            else if (property_name == StringResources.LookupString(810))
            {
                ProjectNodeBase node = _find_node(sender);
                var file = sender as FileIdentifier;
                if (node != null && file != null)
                    node.IsOpened = !file.EditingFilePath.IsEmpty();
            }
            else if (property_name == StringResources.LookupString(826))
            {
                AbstractProjectNode project_node = _find_project_node(sender);
                if (project_node == null)
                    return;
                IProjectManager manager = _find_project_manager(project_node);
                if (manager == null || manager.Project == null || manager.Project.Header == null)
                    return;
                // Copies the project header's shared timestamp onto the project node, then copies
                // the ModifiedAt of each identifier whose header is a PartsBase onto the child
                // node with the same ID. Identifiers without a matching child are left alone.
                project_node.ModifiedAt = manager.Project.Header.SharedModifiedAt;
                foreach (AbstractDataIdentifier identifier in manager.Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>())
                {
                    var parts = identifier.Header as PartsBase;
                    if (parts == null)
                        continue;
                    ProjectNodeBase child = project_node.AtNode(parts.ID);
                    if (child != null)
                        child.ModifiedAt = parts.ModifiedAt;
                }
            }
            else if (property_name == StringResources.LookupString(772))
            {
                AbstractProjectNode project_node = _find_project_node(sender);
                if (project_node != null)
                    project_node.InformationIconTag = null;
            }
            else if (property_name == StringResources.LookupString(783))
            {
                AbstractProjectNode project_node = _find_project_node(sender);
                if (project_node != null)
                    project_node.InformationIconTag = null;
            }
        }

        //ツリーノードの情報アイコンのクリックイベント
        private void _informationbtn_click(object sender, RoutedEventArgs e)
        {
        }

        private void _observee(Args e)
        {
        }

        //メッセージの受け取り
        private void _messagee(GenericMessage<object> message)
        {
            // Dispatches on the message target; a null target becomes an empty string, so it
            // matches no branch unless a looked-up string is empty.
            string target = message.Target.ToStringOrEmpty();
            if (target == StringResources.LookupString(1002))
            {
                ((IProjectView)this).Refresh();
            }
            else if (target == StringResources.LookupString(1013))
            {
                ((IProjectView)this).RefreshForCache();
            }
            else if (target == StringResources.LookupString(955))
            {
                // The content is tested as a data core, a PCB data core and a path string
                // independently, so a payload matching more than one form activates a sheet for
                // each.
                string path = message.Content as string;
                var core = message.Content as IDataCore;
                if (core != null)
                    ActivateSheet(core);
                var pcore = message.Content as IPCBDataCore;
                if (pcore != null)
                    ActivateSheet(pcore);
                if (path.IsPresent())
                    ActivateSheet(path);
            }
            else if (target == StringResources.LookupString(984))
            {
                string project_path = message.Content as string;
                if (project_path.IsPresent())
                    ActivateProject(project_path);
            }
            else if (target == StringResources.LookupString(896))
            {
                var node = message.Content as ProjectNodeBase;
                if (node != null)
                    Activate(node);
            }
            else if (target == StringResources.LookupString(618))
            {
                SetPreviewSelected();
            }
            else if (target == StringResources.LookupString(586))
            {
                // Forwards an embedded property change with the message sender as the source,
                // reusing the same node-update logic as direct property notifications.
                var args = message.Content as PropertyChangedEventArgs;
                if (args != null)
                    NotifyPropertyChanged(message.Sender, args);
            }
        }

        //ローカルファイル変更メッセージ受取
        private void _messagee(HitProjectinQdbLocalChangedMessage message)
        {
            // The view model is read once into a local before the callback is posted. The queued
            // work therefore uses the instance captured here, even if the property changes later.
            var t = ViewModel;
            if (t == null)
                return;
            //無視かフリーズをする。新規DataCoreはバインディングしないと読込内容が変わらない
            Dispatcher.BeginInvoke(new Action(() =>
            {
                t.ReadHomeDirectory(true);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        //Core内のプロパティ変更を検出したときのメッセージ受取
        private void _messagee(ProjectEdenChangedMessage message)
        {
            var t = ViewModel;
            //nullの場合、処理かの順番で起こる場合があるっぽい
            if (t == null)
                return;
            //通知元を読み込んで情報アイコンを更新する
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // The core is looked up as a project key. A project is found only if the core is a
                // project manager, and then its information icon tag is cleared.
                var proj = _find_project_node(message.Core as IProjectKey);
                if (proj == null)
                    return;
                proj.InformationIconTag = null;
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        //DocumentのActiveStateが変わったときのメッセージ受取
        private void _messagee(ActiveDocumentChangedMessage message)
        {
            // Ignores deactivation, when no new document is given. Otherwise the window's current
            // core is activated, with the schematic core taking priority over the PCB core.
            if (message.NewDocument == null)
                return;
            if (renranoWindow.CurrentDataCore != null)
                ActivateSheet(renranoWindow.CurrentDataCore);
            else if (renranoWindow.CurrentPCBDataCore != null)
                ActivateSheet(renranoWindow.CurrentPCBDataCore);
        }

        //ドキュメントが開かれたときのメッセージ受取
        private void _messagee(DocumentOpenedMessage message)
        {
            // Marks both the document's node and its project as opened.
            ProjectNodeBase node = _find_node(message.Document);
            if (node != null)
            {
                node.IsOpened = true;
                AbstractProjectNode project = _find_project_node(node);
                if (project != null)
                    project.IsOpened = true;
            }
        }

        //ドキュメントが閉じられたときのメッセージ受取
        private void _messagee(DocumentClosedMessage message)
        {
            // Clears the document's node, then recomputes the project's opened flag from its
            // direct items only. For example, with items A closed and B open, found becomes true
            // and the project stays marked opened.
            ProjectNodeBase node = _find_node(message.Document);
            if (node != null)
            {
                node.IsOpened = false;
                AbstractProjectNode project = _find_project_node(node);
                if (project != null)
                {
                    bool found = false;
                    foreach (ProjectNodeBase item in project.Items.OfType<ProjectNodeBase>())
                        found |= item.IsOpened;
                    project.IsOpened = found;
                }
            }
        }

        //ストレージプロパティの変化を検知して、表示を切り替える
        private void _update_strage_setting()
        {
            // isLoaded holds the last seen value of the global UseProjectIO flag, so the cache
            // nodes are rebuilt only when that flag actually changes.
            bool before = isLoaded;
            bool after = Data.IO.Parts.UseProjectIO;
            if (before != after)
            {
                isLoaded = Data.IO.Parts.UseProjectIO;
                _update_directory_cachenode();
            }
        }

        //データストレージの状態でディレクトリキャッシュノードの見た目を切り替える
        private void _update_directory_cachenode()
        {
            // Every node in every project gets directory cache nodes added when project IO is in
            // use, and removed when it is not. The cache view is refreshed after each project.
            foreach (AbstractProjectNode p in ViewModel.Projects.Value)
            {
                foreach (ProjectNodeBase c in p.GetAllObjects().OfType<ProjectNodeBase>())
                {
                    if (isLoaded)
                    {
                        c.CreateDirectoryCacheNode();
                        continue;
                    }
                    c.RemoveDirectoryCacheNode();
                }
                ((IProjectView)this).RefreshForCache();
            }
        }

        //プロジェクト設定ノードのどこかをダブルクリック
        private void _directorysettingsnode_mouseleftbuttondown(object sender, MouseButtonEventArgs e)
        {
            // Single clicks return without marking the event handled, so normal selection still
            // works; only a double-click opens the project settings command and consumes the
            // event.
            if (e.ClickCount != 2)
                return;
            // Assumes the handler is attached to a Grid whose DataContext is a
            // DirectorySettingsNode; the cast throws otherwise.
            var n = (DirectorySettingsNode)((Grid)sender).DataContext;
            var manager = _find_project_manager(n);
            if (manager != null)
                manager.Commands.ProjectSetting.Exucecute();
            e.Handled = true;
        }

        #endregion methods

        #endregion privates
    }
}
