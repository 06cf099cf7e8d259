/*
 * Keeps the list of diff marks shown by the diff mark list control, and the mark currently picked
 * in it, as reactive properties. _create_property builds both. Only Nodes is passed to AddTo(_cd).
 * SelectedDiffMarkControl refills Nodes whenever its source changes and reads SelectedNode on
 * double-click.
 */
using Prism.Events;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.Windows.Controls;
using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Data.PCB;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using Renrano.Utility.Log;
using Renrano.UI.Dialog;

/// <summary>CSV出力選択一覧コントロールのVM</summary>
internal sealed class DiffMarkViewModel : AbstractReactivePropertyViewModel
{
    #region Field
    private ReactiveProperty<ReactiveCollection<IDiffMark>> _nodes; 
    private ReactiveProperty<IDiffMark> _selected_node;
    #endregion

    #region Property
    public ReactiveProperty<ReactiveCollection<IDiffMark>> Nodes
    {
        get => _nodes;
        private set
        {
            _nodes = value;
        }
    }

    public ReactiveProperty<IDiffMark> SelectedNode
    {
        get => _selected_node;
        private set
        {
            _selected_node = value;
        }
    }
    #endregion

    #region Constructor / Destructor
    internal DiffMarkViewModel() : base() { }

    public override void Dispose() => base.Dispose();
    #endregion

    #region Protected Method
    /// <summary>コマンド類の生成</summary>
    protected override void _create_command()
    {
    }

    /// <summary>プロパティ類の生成</summary>
    protected override void _create_property()
    {
        // One collection instance is created here and wrapped. The control clears and refills this
        // same instance rather than replacing it, so bindings to Nodes.Value keep pointing at one
        // collection.
        Nodes = new ReactiveProperty<ReactiveCollection<IDiffMark>>(new ReactiveCollection<IDiffMark>()).AddTo(_cd);
        // Starts with a null value; the control's double-click handler treats null as nothing
        // selected and does nothing.
        SelectedNode = new ReactiveProperty<IDiffMark>();
    }
    #endregion

}
