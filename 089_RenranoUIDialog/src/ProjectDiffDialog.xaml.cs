/*
 * Shows the differences between two project data sets in a sortable list and applies the entries
 * marked to take the other side's version. The other side is always read from a path. Our side is
 * either a live project manager or a second file, and which constructor was used decides the merge
 * path on OK. One constructor sets _ours and the other sets _ours_bone, so exactly one of the two
 * save methods runs. Undo and Redo swap in the view model's Prev or Next snapshot, and
 * DataContextChanged moves the PropertyChanged subscription to whichever view model is current.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Renrano.Data.IO.Parts;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ProjectDiffDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ProjectDiffDialog : RenranoWindow, IProjectDiffDialog
    {
        private IRenranoWindow _renranoWindow;
        private IProjectManager _ours;
        private ProjectBone _ours_bone;
        private ProjectBone _theirs;
        private GridViewSortHelper _sortHelper;
        private ProjectDiffViewModel _vm;
        private bool _remakingProjectTree;

        /// <summary>
        /// Builds a fresh collection from the current view model on each read, so callers get a
        /// snapshot that later Undo or Redo swaps or edits do not change.
        /// </summary>
        public ObservableCollection<IDiffItemBase> Diffs
        {
            get
            {
                var tmp = new ObservableCollection<IDiffItemBase>();
                foreach (var d in _vm.Diffs)
                    tmp.Add(d);
                return tmp;
            }
        }


        /// <summary>
        /// ProjectDiffDialogのインスタンス作成する
        /// </summary>
        /// <param name="ours"></param>
        /// <param name="theirs_path"></param>
        /// <exception cref="Renrano.Utility.InvalidOperationException"></exception>
        public ProjectDiffDialog(IProjectManager ours, string theirs_path)
        {
            // This constructor needs the manager for its parent window and for Merge on OK, so it
            // rejects null before any loading starts.
            if (ours == null)
                throw new Renrano.Utility.InvalidOperationException();
            _renranoWindow = ours.ParentWindow;
            _ours = ours;

            InitializeComponent();

            {
                // The IO settings are changed before reading so that the read of the other
                // project's path is made with TouchReadonlyPath enabled.
                DefaultIO.DBInfo(new IPartsIO_DBInfoArgs() { TouchReadonlyPath = true });
                // The cast yields null when the file is not a ProjectBone, and CommandBinding_DoOK
                // then skips both merge paths.
                _theirs = DefaultIO.At(theirs_path) as ProjectBone;
            }

            _vm = ProjectDiffViewModel.LoadView(_ours, _theirs);

            _sortHelper = new GridViewSortHelper(ctlDiffs);
            _sortHelper.AutoRegistHandler();

            // The handler is attached before DataContext is assigned, so the first view model also
            // gets its PropertyChanged subscription.
            this.DataContextChanged += this.window_DataContextChanged;
            DataContext = _vm;

            ctlOk.Focus();
        }

        /// <summary>
        /// Compares two files without a live project manager; _ours stays null, so OK takes the
        /// saveBone path.
        /// </summary>
        public ProjectDiffDialog(IRenranoWindow parent, string ours_path, string theirs_path)
        {
            _renranoWindow = parent;

            InitializeComponent();

            {
                DefaultIO.DBInfo(new IPartsIO_DBInfoArgs() { TouchReadonlyPath = true });
                _ours_bone = DefaultIO.At(ours_path) as ProjectBone;
                _theirs = DefaultIO.At(theirs_path) as ProjectBone;
            }

            _vm = ProjectDiffViewModel.LoadView(_ours_bone, _theirs);

            _sortHelper = new GridViewSortHelper(ctlDiffs);
            _sortHelper.AutoRegistHandler();

            this.DataContextChanged += this.window_DataContextChanged;
            DataContext = _vm;

            ctlOk.Focus();
        }

        void IDisposable.Dispose()
        {
            // Clearing DataContext first raises DataContextChanged, which unsubscribes from the
            // current view model before the handler itself is removed.
            DataContext = null;
            this.DataContextChanged -= this.window_DataContextChanged;
            _sortHelper.SafeDispose(false);
            _sortHelper = null;
            this.DeepDispose();
            QuickCheckBox.Dispose("olduse");
            QuickCheckBox.Dispose("use");
        }

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to the Project property trigger a tree rebuild; other property changes
            // are ignored here.
            if (e.PropertyName == "Project")
                remake_project_tree();
        }

        private void remake_project_tree()
        {
            // The flag coalesces a burst of Project changes into one queued rebuild. For example,
            // three changes in a row schedule a single Background call.
            if (_remakingProjectTree)
                return;
            _remakingProjectTree = true;
            this.Dispatcher.BeginInvoke(new Action(this.remake_project_tree_call), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void remake_project_tree_call()
        {
            // The flag is reset before rebuilding, so a Project change raised during or after the
            // rebuild queues another pass.
            _remakingProjectTree = false;
            _vm?.RemakeProjectTree();
        }

        #region Project マージダイアログのボタン用コマンド定義群

        /// <summary>
        /// ok有効
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// 取り込む
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            // At most one branch can match, because each constructor fills only one of _ours and
            // _ours_bone.
            if (_ours_bone != null && _theirs != null)
                saveBone();
            if (_ours != null && _theirs != null)
                saveIProject();
        }

        private void saveBone()
        {
            // Deletions run before additions, so a node removed by ID is not mistaken for one just
            // added from the other side. Entries whose node is no longer found are skipped.
            foreach (var item in _vm.Diffs.OfType<DelItem>())
            {
                if (item.UseTheirs == true)
                {
                    var rm = _ours_bone.GetNodeAtID(item.NodeID);
                    if (rm == null)
                        continue;

                    _ours_bone.Nodes.Remove(rm);
                }
            }
            foreach (var item in _vm.Diffs.OfType<AddItem>())
            {
                if (item.UseTheirs == true)
                {
                    // The node object from the other project is added as is, so it keeps the other
                    // project's ID.
                    var add = _theirs.GetNodeAtID(item.NodeID);
                    if (add == null)
                        continue;

                    _ours_bone.Nodes.Add(add);
                }
            }
            foreach (var item in _vm.Diffs.OfType<EditItem>())
            {
                if (item.UseTheirs == true)
                {
                    var target = _ours_bone.GetNodeAtID(item.NodeID);
                    if (target == null)
                        continue;

                    var edit = _theirs.GetNodeAtID(item.NodeID);
                    if (edit == null)
                        continue;

                    // An edit does not replace the node in the list; it keeps our node and stores
                    // the other side's node in its Tag.
                    target.Tag = edit;
                }
            }

            foreach (var item in _vm.Diffs.OfType<ProjectEnvItem>())
            {
                if (item.UseTheirs == true)
                {
                    // A "Project" entry carries over both the project and schematic environment
                    // nodes, and an "ErrorDataDictionary" entry carries over the error dictionary.
                    // Each node is taken only when both sides have one.
                    switch (item.Type)
                    {
                        case "Project":
                            var ours_pe = _ours_bone.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault();
                            var theirs_pe = _theirs.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault();
                            var ours_se = _ours_bone.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault();
                            var theirs_se = _theirs.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault();

                            if (ours_pe != null && theirs_pe != null)
                                ours_pe.Tag = theirs_pe;
                            if (ours_se != null && theirs_se != null)
                                ours_se.Tag = theirs_se;
                            break;
                        case "ErrorDataDictionary":
                            var ours_ed = _ours_bone.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault();
                            var theirs_ed = _theirs.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault();

                            if (ours_ed != null && theirs_ed != null)
                                ours_ed.Tag = theirs_ed;
                            break;
                        default:
                            Renrano.Utility.Debug.Setting.Break();
                            break;
                    }
                }
            }

            // The list is re-keyed by ID and then rebuilt. ToDictionary throws if two nodes
            // produce the same key.
            var parent = _ours_bone.Nodes.ToDictionary(AbstractHeader.GetObject2IDKey);
            _ours_bone.Nodes.Clear();

            foreach (var node in parent.Values)
            {
                // The listed object types are re-added as they are. Net, Group, Layer and
                // RuleGroup nodes are held back here and come back only through the tree loop
                // below.
                switch (node.Type)
                {
                    case "Renrano.CommonObject.Link":
                    case "Renrano.CommonObject.Wire":
                    case "Renrano.CommonObject.Via":
                    case "Renrano.CommonObject.Ratline":
                    case "Renrano.CommonObject.Floor":
                    case "Renrano.CommonObject.Error":
                    case "Renrano.CommonObject.Fill":
                    case "Renrano.CommonObject.Jump":
                    case "Renrano.CommonObject.Pad":
                        _ours_bone.Nodes.Add(node);
                        break;
                    case "Renrano.CommonObject.Net":
                    case "Renrano.CommonObject.Group":
                    case "Renrano.CommonObject.Layer":
                    case "Renrano.CommonObject.RuleGroup":
                        break;
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        break;
                }
            }

            // Walks the view model's project tree as parent and child pairs. Each node found by ID
            // takes its name and parent from the tree, and a pair whose parent is not a
            // ProjectNodeBase gets a null ParentID.
            foreach (var item in _vm.Project.GetAllObjectsParentSet())
            {
                var to = (ProjectNodeBase)item.Type2;
                if (parent.ContainsKey(to.ID))
                {
                    var node = parent[to.ID];
                    node.Name = to.Name;
                    node.ParentID = (item.Type1 as ProjectNodeBase)?.ID;
                    _ours_bone.Nodes.Add(node);
                }
            }

            // Saving happens only after the node list is fully rebuilt. Setting DialogResult
            // afterwards closes the dialog with a positive result.
            _ours_bone.MergeAndSave(null);

            this.DialogResult = true;
        }

        private void saveIProject()
        {
            if (_ours == null)
                return;
            // The merge is handed the whole view model. The dialog closes only on an explicit
            // true; on any other result it shows the failure message and stays open so the user
            // can retry or cancel.
            if (_ours.Merge(_theirs, _vm) == true)
            {
                this.DialogResult = true;
                return;
            }
            else
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.ProjectMergeFailed), MessageDialog_CaptionType.Error, MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// キャンセル有効
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }


        /// <summary>
        /// Returns false without merging, so the generic OK route does nothing for this dialog and
        /// merging happens only through the OK command binding.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Routes cancel through the Cancel command, so it ends in CommandBinding_DoCancel and
            // sets DialogResult to false.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Redo 有効
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            // With no view model, CanExecute is left at its default and the command stays
            // disabled.
            if (_vm == null)
                return;
            e.CanExecute = _vm.Next != null;
        }

        /// <summary>
        /// Undo 有効
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null)
                return;
            e.CanExecute = _vm.Prev != null;
        }

        /// <summary>
        /// Undo 実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Prev is ProjectDiffViewModel vm)
            {
                // Reassigning DataContext rebinds the view and, through window_DataContextChanged,
                // moves the PropertyChanged subscription to the restored snapshot.
                _vm = vm;
                this.DataContext = _vm;
            }
        }

        /// <summary>
        /// Redo 実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is ProjectDiffViewModel vm)
            {
                _vm = vm;
                DataContext = _vm;
            }
        }

        #endregion

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The old view model is unhooked so that a Project change on a snapshot that is no
            // longer shown does not rebuild the tree.
            if (e.OldValue is ProjectDiffViewModel old_vm)
                old_vm.PropertyChanged -= _vm_PropertyChanged;
            if (e.NewValue is ProjectDiffViewModel new_vm)
            {
                // Removing before adding keeps the subscription single if the same view model is
                // assigned again, for example after Undo and Redo return to it.
                new_vm.PropertyChanged -= _vm_PropertyChanged;
                new_vm.PropertyChanged += _vm_PropertyChanged;
            }
        }
    }
}
