/*
 * Lets the user choose a project node of the requested type from a list built by
 * SheetNodeSelectViewModel. The window wires the view model's commands before building the view.
 * OK confirms the selection, the other-project command confirms with the selection cleared, and
 * Cancel closes. The node type passed in sets the title, and for ProjectNodeProject it also drops
 * the last list column. Afterwards SelectedProjectNode returns the chosen node, or an
 * EmptyProjectNode when nothing is selected. ProjectNodeViewModel wraps one node's values as
 * reactive properties and exposes them through IProjectNode.
 */
using Renrano.Data.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 書面ウィンドウ選択ダイアログ
    /// </summary>
    public partial class SelectProjectWindowSheetDialog : RenranoWindow, IDisposable, ISelectProjectWindowSheetDialog
    {
        /// <summary>
        /// ビューモデル
        /// </summary>
        private SheetNodeSelectViewModel _spwsvm;

        /// <summary>
        /// 選ばれたシート
        /// </summary>
        public IProjectNode SelectedProjectNode
        {
            get
            {
                // A null selection, including the one left by the other-project command, yields an
                // EmptyProjectNode, so this getter never returns null.
                var selected_node = _spwsvm.SelectedNode.Value;
                if (selected_node != null) return selected_node;
                return new EmptyProjectNode();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="need_node_type">取得したいノードタイプ</param>
        /// <param name="getable_project_nodes">選択対象となる取得可能プロジェクトノード</param>
        public SelectProjectWindowSheetDialog(ProjectNodeType need_node_type, IEnumerable<IGetableProjectNode> getable_project_nodes)
        {
            // 本クラスコンストラクタでビューモデルを生成
            _spwsvm = new SheetNodeSelectViewModel(need_node_type, getable_project_nodes);
            // ビューモデルセット
            DataContext = _spwsvm;

            var completed = _spwsvm.OkCommand.Subscribe(_ => DialogResult = true);
            _spwsvm.FormOtherProjectCommand.Subscribe(
                _ =>
                {
                    // Clears the selection before confirming, so SelectedProjectNode reports an
                    // EmptyProjectNode instead of a listed node.
                    _spwsvm.SelectedNode.Value = null;
                    DialogResult = true;
                });
            _spwsvm.CancelCommand.Subscribe(_ => Close());

            InitializeComponent();

            if (need_node_type == ProjectNodeType.Netlist)
            {
                // A netlist request gets its own title; every other type shares the schematic
                // sheet title.
                Title = LM.GetResource("select_parent_netlist");
            }
            else
            {
                // 本体データからの取得の場合は最後の列を削除する
                if (need_node_type == ProjectNodeType.ProjectNodeProject)
                {
                    // The column can only be removed after InitializeComponent, because
                    // nodeGridView is created from the markup there.
                    nodeGridView.Columns.Remove(nodeGridView.Columns.Last());
                    Title = LM.GetResource("select_schematic_sheet");
                }
                else
                {
                    Title = LM.GetResource("select_schematic_sheet");
                }
            }
        }

        #region IDisposable メンバ

        public void Dispose()
        {
            _spwsvm.SafeDispose();
        }

        #endregion

        private class EmptyProjectNode : IProjectNode
        {
            /// <summary>
            /// Reports node type -1, empty strings and a null parent, so this object stands for no
            /// selection.
            /// </summary>
            public ProjectNodeType NodeType { get { return (ProjectNodeType)(-1); } }

            public string Path { get { return string.Empty; } }

            public string NodeName { get { return string.Empty; } }

            public string ProjectName { get { return string.Empty; } }

            public string ViewName { get { return string.Empty; } }

            public IGetableProjectNode ParentGetableProjectNode { get { return null; } }
        }

        private void _list_view_size_changed(object sender, SizeChangedEventArgs e)
        {
            var list_view = sender as ListViewEx;
            if (list_view == null) return;
            // Splits the list's actual width evenly over the current columns: 600 px with three
            // columns gives 200 each, and 300 each once the last column has been removed.
            var column_width = list_view.ActualWidth / nodeGridView.Columns.Count;
            foreach (var column in nodeGridView.Columns)
            {
                column.Width = column_width;
            }
        }
    }
}

/// <summary>
/// プロジェクトノードビューモデル
/// </summary>
internal sealed class ProjectNodeViewModel : AbstractReactivePropertyViewModel, IProjectNode
{
    #region プロパティ

    /// <summary>
    /// ノードタイプ
    /// </summary>
    public ReactiveProperty<ProjectNodeType> NodeType { get; private set; }

    /// <summary>
    /// パス
    /// </summary>
    public ReactiveProperty<string> Path { get; private set; }

    /// <summary>
    /// ノード名
    /// </summary>
    public ReactiveProperty<string> NodeName { get; private set; }

    /// <summary>
    /// プロジェクト名
    /// </summary>
    public ReactiveProperty<string> ProjectName { get; private set; }

    /// <summary>
    /// Explicit IProjectNode members return the current property values; ViewName comes from a
    /// plain field instead of a reactive property.
    /// </summary>
    ProjectNodeType IProjectNode.NodeType { get { return NodeType.Value; } }

    string IProjectNode.Path { get { return Path.Value; } }

    string IProjectNode.ViewName { get { return _view_name; } }

    string IProjectNode.NodeName { get { return NodeName.Value; } }

    string IProjectNode.ProjectName { get { return ProjectName.Value; } }

    IGetableProjectNode IProjectNode.ParentGetableProjectNode { get { return _getable_project_node; } }

    #endregion

    /// <summary>
    /// 取得元のプロジェクトノード
    /// </summary>
    private IGetableProjectNode _getable_project_node;

    /// <summary>
    /// 表示名
    /// </summary>
    private string _view_name;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal ProjectNodeViewModel(IGetableProjectNode getable_project_node, ProjectNodeType node_type, string path, string node_name, string view_name)
    {
        // Sets the properties created by _create_property; the project name is taken from the
        // source node, and the source node is kept as the parent.
        NodeType.Value = node_type;
        Path.Value = path;
        NodeName.Value = node_name;
        _view_name = view_name;
        ProjectName.Value = getable_project_node.ProjectName;
        _getable_project_node = getable_project_node;
    }

    /// <summary>
    /// コマンド生成
    /// </summary>
    protected override void _create_command()
    {
    }

    /// <summary>
    /// プロパティ生成
    /// </summary>
    protected override void _create_property()
    {
        NodeType = new ReactiveProperty<ProjectNodeType>().AddTo(_cd);
        Path = new ReactiveProperty<string>().AddTo(_cd);
        NodeName = new ReactiveProperty<string>().AddTo(_cd);
        ProjectName = new ReactiveProperty<string>().AddTo(_cd);
    }
}
