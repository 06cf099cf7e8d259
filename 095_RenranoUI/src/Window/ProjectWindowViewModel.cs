/*
 * Builds and keeps the view model for the project tree window: one root node per open project, the
 * window's visibility flags, and two commands. LoadView sorts the window's project managers by
 * priority, builds a node tree for each, and restores which roots were collapsed from a UI cache
 * keyed by the type name. Each root's expand event writes the collapsed set back to that cache.
 * CreateSection_LazySave and _save_view share _lazySaveToken, so that a burst of saves inside a
 * section becomes a single save when the section ends.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Renrano.Data.Extension;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using RenranoModule = Renrano.Interface.RenranoModule;
using Project = Renrano.Data.IO.Project;

namespace Renrano.UI.Window
{
    public partial class ProjectWindowViewModel : AbstractReactivePropertyViewModel
    {
        private ReactiveProperty<Visibility> _v9ProjectOperationVisibility;

        private ReactiveProperty<Visibility> _recoveryWorkspaceVisibility;

        private ReactiveProperty<Visibility> _normalOpenProjectButtonVisibility;

        private ReactiveProperty<bool> _useCpm;

        private ReactiveProperty<bool> _enableBatchPrintV2;

        private ReactiveProperty<bool> _enableObl3dCadConnectorLink;

        private ReactiveCommand _recoveryWorkspaceCommand;

        private ReactiveProperty<bool> _enableRecoveryWorkspace;

        private ReactiveProperty<IProjectEntity> _selectedProjectEntity;

        private ReactiveCommand _openProjectCommand;

        private ReactiveProperty<ReactiveCollection<AbstractProjectNode>> _projects;

        /// <summary>
        /// Non-empty only while a lazy-save section is open; _save_view replaces it with a new GUID
        /// to mark that a save was deferred.
        /// </summary>
        private string _lazySaveToken;

        public ReactiveProperty<Visibility> V9ProjectOperationVisibility
        { get => _v9ProjectOperationVisibility; private set => _v9ProjectOperationVisibility = value; }

        public ReactiveProperty<Visibility> RecoveryWorkspaceVisibility
        { get => _recoveryWorkspaceVisibility; private set => _recoveryWorkspaceVisibility = value; }

        public ReactiveProperty<Visibility> NormalOpenProjectButtonVisibility
        { get => _normalOpenProjectButtonVisibility; private set => _normalOpenProjectButtonVisibility = value; }

        public ReactiveProperty<bool> UseCPM
        { get => _useCpm; private set => _useCpm = value; }

        public ReactiveProperty<bool> EnableBatchPrintV2
        { get => _enableBatchPrintV2; private set => _enableBatchPrintV2 = value; }

        public ReactiveProperty<bool> EnableObl3dCadConnectorLink
        { get => _enableObl3dCadConnectorLink; private set => _enableObl3dCadConnectorLink = value; }

        public ReactiveCommand RecovertyWorkspaceCommand
        { get => _recoveryWorkspaceCommand; private set => _recoveryWorkspaceCommand = value; }

        public ReactiveProperty<bool> EnableRecoveryWorkspace
        { get => _enableRecoveryWorkspace; private set => _enableRecoveryWorkspace = value; }

        public ReactiveProperty<IProjectEntity> SelectedProjectEntity
        { get => _selectedProjectEntity; private set => _selectedProjectEntity = value; }

        public ReactiveCommand OpenProjectCommand
        { get => _openProjectCommand; private set => _openProjectCommand = value; }


        /// <summary>
        /// The property must already exist when this runs, since only _create_property assigns it.
        /// </summary>
        internal ProjectWindowViewModel() : base()
        {
            RecoveryWorkspaceVisibility.Value = Visibility.Visible;
            
            _initialize();
        }

        internal ProjectWindowViewModel(Visibility recovery_workspace_visibility) : base()
        {
            RecoveryWorkspaceVisibility.Value = recovery_workspace_visibility;

            _initialize();
        }

        /// <summary>
        /// Values are set before _subscribe, and ReactiveProperty pushes its current value to a new
        /// subscriber. So NormalOpenProjectButtonVisibility is recomputed at once: with UseCpmIO
        /// true it ends Collapsed, otherwise Visible.
        /// </summary>
        private void _initialize()
        {
            V9ProjectOperationVisibility.Value = Visibility.Collapsed;
            
            EnableRecoveryWorkspace.Value = false;

            NormalOpenProjectButtonVisibility.Value = Visibility.Visible;
            
            UseCPM.Value = Project.UseCpmIO;

            EnableBatchPrintV2.Value = GlobalFlag.Instance.EnableBatchPrintV2;

            EnableObl3dCadConnectorLink.Value = GlobalFlag.Instance.EnableObl3DCadConnectorLink;

            _subscribe();
        }

        public ReactiveProperty<ReactiveCollection<AbstractProjectNode>> Projects
        {
            get => _projects;
            private set => _projects = value;
        }

        /// <summary>
        /// Returns null when a section is already open, so only the outermost caller's section
        /// controls the save. For example, three expand changes inside one section each call
        /// _save_view, which only refreshes the token. When the section ends, the token differs
        /// from the captured one, so exactly one save runs.
        /// </summary>
        public IDisposable CreateSection_LazySave()
        {
            if (!_lazySaveToken.IsEmpty())
                return null;

            string token = _lazySaveToken = Guid.NewGuid().ToString();

            // The token is cleared before _save_view so that the call saves instead of deferring
            // again. The deferred save passes no cache, so it reloads one through _save_ui.
            return new CallbackSection(delegate
            {
                if (token != _lazySaveToken)
                {
                    _lazySaveToken = null;
                    _save_view();
                }
                else
                    _lazySaveToken = null;
            });
        }

        /// <summary>
        /// Matches the root node by the ID in the parent project's FixPath header, then descends by
        /// the SubID taken from the core's document path. Returns null when the core has no parent
        /// data core or the document header yields no project node. Throws when either path does
        /// not parse into a Header.
        /// </summary>
        public ProjectNodeBase AtNode(IDeviceDataCore core)
        {
            IDataCore mostParentDataCore = core.MostParentDataCore;
            if (mostParentDataCore == null)
                return null;

            Header header = Header.Create(mostParentDataCore.ParentProject.Project.FixPath) ?? throw new Exception(StringResources.LookupString(683));
            Header_projects header_Projects = (Header.Create(core.DocumentPath) ?? throw new Exception(StringResources.LookupString(683))).ToProjectNode();
            if (header_Projects == null)
                return null;

            foreach (AbstractProjectNode item in Projects.Value)
            {
                if (((ProjectNodeBase)item).ID == header.ID)
                    return item.AtNode(header_Projects.SubID);
            }

            return null;
        }

        /// <summary>
        /// A node header takes precedence. If ToProjectNode succeeds, only SubID lookup is tried
        /// and the bone header is ignored, even when no root matches. Roots must match both the
        /// IOShadow and the ID. Every root's Path is parsed, and any unparsable path throws.
        /// </summary>
        public ProjectNodeBase AtNode(Header ioheader)
        {
            if (ioheader == null)
                return null;

            Header.Spatials spatial = ioheader.Spatial;
            if (spatial == Header.Spatials.None)
                return null;

            Header_projects header_Projects = ioheader.ToProjectBone();
            Header_projects header_Projects2 = ioheader.ToProjectNode();
            if (header_Projects2 != null)
            {
                foreach (AbstractProjectNode item in Projects.Value)
                {
                    if ((Header.Create(item.Path) ?? throw new Exception(StringResources.LookupString(693))).IOShadow == ioheader.IOShadow && ((ProjectNodeBase)item).ID == header_Projects2.ID)
                        return item.AtNode(header_Projects2.SubID);
                }

                return null;
            }

            if (header_Projects != null)
            {
                foreach (AbstractProjectNode item2 in Projects.Value)
                {
                    if ((Header.Create(item2.Path) ?? throw new Exception(StringResources.LookupString(693))).IOShadow == ioheader.IOShadow && ((ProjectNodeBase)item2).ID == header_Projects.ID)
                        return item2;
                }
            }

            return null;
        }

        /// <summary>
        /// Deferred iterator: the selection is read when enumerated, not when this is called.
        /// </summary>
        public IEnumerable<TreeViewItemModel> SelectedNodes()
        {
            foreach (TreeViewItemModel item in TreeViewItemModel.GetSelectedAllObjects(Projects.Value))
                yield return item;
        }

        /// <summary>
        /// List.Sort is not stable, so managers with equal ProjectWindow_ViewOrderPriority may
        /// appear in any order.
        /// </summary>
        public static ProjectWindowViewModel LoadView(IRenranoWindow window, Visibility recovery_workspace_visibility = Visibility.Visible)
        {
            ProjectWindowViewModel vm = new ProjectWindowViewModel(recovery_workspace_visibility);
            List<IProjectManager> projects = new List<IProjectManager>(window.Projects.Values);
            projects.Sort(OrderBy_IProjectManager);
            string expands = vm._load_ui().GetMetaValue(StringResources.LookupString(671)) ?? string.Empty;
            // The stored keys are those of collapsed roots, as written by
            // _pnode_isexpandedchanged.
            HashSet<UniqKeyForProjectWindow> unique_keys = new HashSet<UniqKeyForProjectWindow>(expands.Split(',').Select((string value) => new UniqKeyForProjectWindow(value)));
            foreach (IProjectManager item in projects)
            {
                // Managers whose project does not build into an AbstractProjectNode get no root.
                AbstractProjectNode projectNode = ProjectNodeBase.CreateDeep(item.Project) as AbstractProjectNode;
                if (projectNode != null)
                {
                    projectNode.Path = item.Project.FixPath;
                    projectNode.ToolTip = _create_project_node_tooltip(item);
                    projectNode.UniqKeyForProjectWindow = new UniqKeyForProjectWindow(item);
                    // This is set before the expand handler is attached, so restoring the saved
                    // state does not trigger a save.
                    if (unique_keys.Contains(projectNode.UniqKeyForProjectWindow))
                        projectNode.IsExpanded = false;
                    vm.Projects.Value.Add(projectNode);
                    ((TreeViewItemModel)projectNode).IsExpandedChanged += vm._pnode_isexpandedchanged;
                }
            }

            return vm;
        }

        /// <summary>
        /// Rebuilds the collapsed set from the root nodes only; expand state of deeper nodes is not
        /// stored. Every change rewrites the whole value.
        /// </summary>
        private void _pnode_isexpandedchanged(object sender, TreeViewItemModel.ExpandChangEventArg e)
        {
            Cache cache = _save_ui();
            HashSet<UniqKeyForProjectWindow> hashSet = new HashSet<UniqKeyForProjectWindow>();
            foreach (AbstractProjectNode item in Projects.Value)
            {
                if (!item.IsExpanded)
                {
                    hashSet.Add(item.UniqKeyForProjectWindow);
                    continue;
                }
            }

            cache.SetMetaValue(StringResources.LookupString(658), string.Join(StringResources.LookupString(357), hashSet.Select((UniqKeyForProjectWindow v) => v.ToString()).ToArray()));
            _save_view(cache);
        }

        /// <summary>
        /// Inside a lazy-save section this only marks the save as pending. Otherwise it saves the
        /// given cache, or a freshly loaded one when none is passed.
        /// </summary>
        private void _save_view(Cache history = null)
        {
            if (!_lazySaveToken.IsEmpty())
            {
                _lazySaveToken = Guid.NewGuid().ToString();
                return;
            }

            if (history == null)
                history = _save_ui();

            history.SafeSave();
        }

        /// <summary>
        /// Each property is added to _cd so it is released together with the others. Projects
        /// starts with an empty collection that LoadView fills.
        /// </summary>
        protected override void _create_property()
        {
            Projects = new ReactiveProperty<ReactiveCollection<AbstractProjectNode>>(new ReactiveCollection<AbstractProjectNode>() ).AddTo(_cd);
            V9ProjectOperationVisibility = new ReactiveProperty<Visibility>().AddTo(_cd);
            RecoveryWorkspaceVisibility = new ReactiveProperty<Visibility>().AddTo(_cd);
            NormalOpenProjectButtonVisibility = new ReactiveProperty<Visibility>().AddTo(_cd);
            EnableRecoveryWorkspace = new ReactiveProperty<bool>().AddTo(_cd);
            SelectedProjectEntity = new ReactiveProperty<IProjectEntity>().AddTo(_cd);
            UseCPM = new ReactiveProperty<bool>().AddTo(_cd);
            EnableBatchPrintV2 = new ReactiveProperty<bool>().AddTo(_cd);
            EnableObl3dCadConnectorLink = new ReactiveProperty<bool>().AddTo(_cd);
        }
        
        protected override void _create_command()
        {
            // The command can execute only while EnableRecoveryWorkspace is true. _initialize sets
            // that to false, so the command stays disabled until the flag is raised.
            RecovertyWorkspaceCommand = EnableRecoveryWorkspace.ToReactiveCommand().AddTo(_cd);
            OpenProjectCommand = new ReactiveCommand().AddTo(_cd);
        }

        /// <summary>
        /// Disposes the root nodes held in the collection.
        /// </summary>
        public override void Dispose()
        {
            Projects.Value.SafeDispose();
        }

        private void _subscribe()
        {
            RecovertyWorkspaceCommand.Subscribe(delegate
            {
                try
                {
                    IRenranoApplication application = Application.Current as IRenranoApplication;
                    if (application != null)
                    {
                        // The visibility is collapsed before the recovery call, so it stays
                        // collapsed even if RecoveryWorkspace throws. Nothing happens when the
                        // current application is not an IRenranoApplication.
                        RecoveryWorkspaceVisibility.Value = Visibility.Collapsed;
                        ((IRenranoService)application.IRenranoWindow).ProjectEden.RecoveryWorkspace();
                    }
                }
                catch (Exception exception)
                {
                    ExceptionTool.Trap_ShowMessage(exception);
                }
            });
            OpenProjectCommand.Subscribe(delegate
            {
                try
                {
                    // The dialog's flag follows V9ProjectOperationVisibility. A cancelled or null
                    // dialog result maps to false and leaves SelectedProjectEntity unchanged.
                    using (ICpmExplorerProjectDialog cpmExplorerProjectDialog = RenranoModule.UIDialog.CreateCpmExplorerProjectDialog(V9ProjectOperationVisibility.Value == Visibility.Visible))
                    {
                        if (cpmExplorerProjectDialog.ShowDialog().GetValueOrDefault())
                            SelectedProjectEntity.Value = cpmExplorerProjectDialog.SelectedProjectEntity;
                    }
                }
                catch (Exception exception)
                {
                    ExceptionTool.Trap_ShowMessage(exception);
                }
            });
            // This handler and the UseCPM handler below apply the same rule, each reading the
            // other input's current value. The normal open button is visible only when V9
            // operations are hidden and CPM is off.
            V9ProjectOperationVisibility.Subscribe(delegate(Visibility v)
            {
                if (v == Visibility.Visible || UseCPM.Value)
                    NormalOpenProjectButtonVisibility.Value = Visibility.Collapsed;
                else
                    NormalOpenProjectButtonVisibility.Value = Visibility.Visible;
            });
            UseCPM.Subscribe(delegate(bool use)
            {
                if (V9ProjectOperationVisibility.Value == Visibility.Visible || use)
                    NormalOpenProjectButtonVisibility.Value = Visibility.Collapsed;
                else
                    NormalOpenProjectButtonVisibility.Value = Visibility.Visible;
            });
        }

        /// <summary>
        /// Sorts ascending by ProjectWindow_ViewOrderPriority, for example priorities 2, 0, 1 order
        /// as 0, 1, 2. A null on either side compares as equal. Each access returns a new delegate.
        /// </summary>
        public static Comparison<IProjectManager> OrderBy_IProjectManager => (IProjectManager a, IProjectManager b) => (a == null) ? 0 : ((b != null) ? ((a.ProjectWindow_ViewOrderPriority < b.ProjectWindow_ViewOrderPriority) ? (-1) : ((a.ProjectWindow_ViewOrderPriority > b.ProjectWindow_ViewOrderPriority) ? 1 : 0)) : 0);

        /// <summary>
        /// The cache key is the concrete type's full name, so a derived class would get its own
        /// cache.
        /// </summary>
        private string UiTag => GetType().FullName;

        /// <summary>
        /// Identical to _load_ui: both load the cache under UiTag, and saving happens separately
        /// through SafeSave.
        /// </summary>
        private Cache _save_ui()
        {
            return Cache.Load(UiTag);
        }

        private Cache _load_ui()
        {
            return Cache.Load(UiTag);
        }
    }
}
