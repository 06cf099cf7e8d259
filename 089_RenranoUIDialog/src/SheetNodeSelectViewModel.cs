/*
 * Builds the list of project nodes a user can pick, together with the current selection and Ok,
 * Cancel and other-project commands. For a non-project type, the constructor gathers the nodes of
 * each IGetableProjectNode whose type flags overlap the requested type. For the project type, it
 * makes one entry per IGetableProjectNode instead. OkCommand is enabled only while a node is
 * selected, and Dispose disposes every listed entry before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.QFileCreator;
using Renrano.UserControlLibrary;
using Renrano.Data.Interface;

internal sealed class SheetNodeSelectViewModel : AbstractReactivePropertyViewModel
{
    /***********************************************************************
     *  メンバーたち
     ***********************************************************************/
    private ReactiveProperty<ReactiveCollection<ProjectNodeViewModel>> _SheetNodes;
    private ReactiveProperty<ProjectNodeViewModel>                     _SelectedNode;
    /// <summary>
    /// Drives whether OkCommand can execute; it is kept equal to "SelectedNode has a value".
    /// </summary>
    private ReactiveProperty<bool>                                     _CanOkCommand;

    /***********************************************************************
     *  プロパティたち
     ***********************************************************************/
    public ReactiveProperty<ReactiveCollection<ProjectNodeViewModel>> SheetNodes
    {
        get
        {
            return this._SheetNodes;
        }
        private set
        {
            this._SheetNodes = value;
        }
    }

    public ReactiveProperty<ProjectNodeViewModel> SelectedNode
    {
        get
        {
            return this._SelectedNode;
        }
        set
        {
            this._SelectedNode = value;
        }
    }

    public ReactiveProperty<bool> CanOkCommand
    {
        get
        {
            return this._CanOkCommand;
        }
        set
        {
            this._CanOkCommand = value;
        }
    }

    /***********************************************************************
     *  コマンドたち
     ***********************************************************************/
    public ReactiveCommand FormOtherProjectCommand { get; private set; }

    public ReactiveCommand OkCommand { get; private set; }

    public ReactiveCommand CancelCommand { get; private set; }

    /***********************************************************************
     * CTOR/DTOR
     ***********************************************************************/
    internal SheetNodeSelectViewModel(ProjectNodeType need_node_type, IEnumerable<IGetableProjectNode> getable_project_nodes)
    {
        var need_node_type_temp = need_node_type;

        // The collection is created empty in _create_property, so this Clear leaves it empty.
        this.SheetNodes.Value.Clear();
        if (need_node_type != ProjectNodeType.ProjectNodeProject)
        {
            // A node qualifies when its flags share any bit with the requested type; for example,
            // a request combining two flags accepts nodes of either kind.
            foreach (var sheet in getable_project_nodes.SelectMany(getable_project_node => getable_project_node.GetProjectNodes().Where(
                node => (node.NodeType & need_node_type_temp) != 0).Select(node => new ProjectNodeViewModel(getable_project_node, node.NodeType, node.Path, node.NodeName, node.ViewName))))
            {
                this.SheetNodes.Value.Add(sheet);
            }
        }
        else foreach (var sheet in getable_project_nodes.Select(node => new ProjectNodeViewModel(node, ProjectNodeType.ProjectNodeProject, node.ProjectPath, node.ProjectName, node.ProjectName)))
        {
            this.SheetNodes.Value.Add(sheet);
        }
    }

    /***********************************************************************
     * プロパティ
     ***********************************************************************/
    protected override void _create_command()
    {
        // The false initial value keeps Ok disabled until CanOkCommand reports a selection, so
        // CanOkCommand must exist before this runs.
        this.OkCommand = new ReactiveCommand((IObservable<bool>)this.CanOkCommand, false).AddTo(this._cd);
        this.FormOtherProjectCommand = new ReactiveCommand().AddTo(this._cd);
        this.CancelCommand = new ReactiveCommand().AddTo(this._cd);
    }

    protected override void _create_property()
    {
        // シートノード一覧(ViewModel版)
        this.CanOkCommand = new ReactiveProperty<bool>().AddTo(this._cd);
        this.SheetNodes = new ReactiveProperty<ReactiveCollection<ProjectNodeViewModel>>(new ReactiveCollection<ProjectNodeViewModel>()).AddTo(this._cd);
        this.SelectedNode = new ReactiveProperty<ProjectNodeViewModel>(default(ProjectNodeViewModel)).AddTo(this._cd);
        // CanOkCommand is created first because this subscription writes it at once: the replayed
        // null selection makes it start as false.
        this.SelectedNode.Subscribe(e => this.CanOkCommand.Value = (this.SelectedNode?.Value != null));
    }

    public override void Dispose()
    {
        // Each entry is disposed before base.Dispose releases the properties registered in _cd.
        if (this.SheetNodes.Value != null)
        {
            foreach (var value in this.SheetNodes.Value)
            {
                Renrano.QFileCreator.Utilitiy_.SafeDispose(value);
            }
        }
        base.Dispose();
    }
}
