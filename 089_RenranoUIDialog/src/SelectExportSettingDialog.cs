/*
 * Lets the user pick one Gerber export layer setting and previews which layers it checks. The
 * dialog wraps each entry of the environment's ExportLayerSettings in an
 * ExportSettingNodeViewModel, passes the list to SelectExportSettingViewModel and sets that as the
 * data context. Every change of the selected node rebuilds the layer tree from the environment's
 * layer stack and applies that node's check state. OK and a list double click confirm with a true
 * DialogResult, while Cancel only closes. The caller then reads the chosen node's checkable layers
 * through SelectedSettingNode.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

/// <summary>
/// ExportSettingノードビューモデル
/// </summary>
internal sealed class ExportSettingNodeViewModel : AbstractReactivePropertyViewModel, IGetableExportSettingNode
{
    #region プロパティ

    /// <summary>
    /// NodeType
    /// </summary>
    public ReactiveProperty<ExportSettingNodeType> NodeType { get; private set; }

    /// <summary>
    /// 選択肢の表示名
    /// </summary>
    public ReactiveProperty<string> ViewName { get; private set; }

    /// <summary>
    /// The interface members return the reactive properties' current values, so code that only
    /// knows IGetableExportSettingNode sees plain data.
    /// </summary>
    ExportSettingNodeType IGetableExportSettingNode.NodeType { get { return NodeType.Value; } }

    string IGetableExportSettingNode.ViewName { get { return ViewName.Value; } }

    /// <summary>
    /// ユーザー出力設定
    /// </summary>
    public ICheckableShowLayer ChekableShowLayer { get { return _getable_node.ChekableShowLayer; } }

    #endregion

    /// <summary>
    /// ExportSetting ノード
    /// </summary>
    private IGetableExportSettingNode _getable_node;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="node"></param>
    /// <param name="type"></param>
    public ExportSettingNodeViewModel(IGetableExportSettingNode node, ExportSettingNodeType type)
    {
        // Writes into the properties that _create_property creates; the view name is copied once
        // here, while ChekableShowLayer is read from the wrapped node on every access.
        _getable_node = node;
        NodeType.Value = type;
        ViewName.Value = _getable_node.ViewName;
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
        NodeType = new ReactiveProperty<ExportSettingNodeType>().AddTo(_cd);
        ViewName = new ReactiveProperty<string>().AddTo(_cd);
    }
}

/// <summary>
/// ExportSetting選択ダイアログビューモデル
/// </summary>
internal sealed class SelectExportSettingViewModel : AbstractReactivePropertyViewModel
{
    #region プロパティ

    /// <summary>
    /// Okコマンド
    /// </summary>
    public ReactiveCommand OkCommand { get; private set; }

    /// <summary>
    /// Cancelコマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }

    /// <summary>
    /// ビューの選択候補となるノードリスト
    /// </summary>
    public ReactiveProperty<ReactiveCollection<ExportSettingNodeViewModel>> SheetNodes { get; private set; }

    /// <summary>
    /// 選択されたノード
    /// </summary>
    public ReactiveProperty<ExportSettingNodeViewModel> SelectedNode { get; set; }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal SelectExportSettingViewModel(IEnumerable<ExportSettingNodeViewModel> nodes)
    {
        // Empties the collection, then fills it in the order the nodes are given.
        SheetNodes.Value.Clear();
        foreach (var node in nodes)
        {
            SheetNodes.Value.Add(node);
        }
        // Preselects the first entry; with no nodes SelectedNode stays null.
        SelectedNode.Value = SheetNodes.Value.FirstOrDefault();
    }

    /// <summary>
    /// コマンド生成
    /// </summary>
    protected override void _create_command()
    {
        OkCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// プロパティ生成
    /// </summary>
    protected override void _create_property()
    {
        // The collection is created once and held as the property's value, and the constructor
        // fills it rather than replacing it.
        SheetNodes = new ReactiveProperty<ReactiveCollection<ExportSettingNodeViewModel>>(new ReactiveCollection<ExportSettingNodeViewModel>()).AddTo(_cd);
        SelectedNode = new ReactiveProperty<ExportSettingNodeViewModel>().AddTo(_cd);
    }
}

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportSetting選択ダイアログ
    /// </summary>
    public partial class SelectExportSettingDialog : RenranoWindow, IDisposable, ISelectExportSettingDialog
    {
        /// <summary>
        /// ビューモデル
        /// </summary>
        private SelectExportSettingViewModel _sesvm;

        /// <summary>
        /// PCBレイヤー設定
        /// </summary>
        private LayerStack _layer_stack;

        /// <summary>
        /// 選ばれたExportSetting
        /// </summary>
        public ICheckableShowLayer SelectedSettingNode { get { return _sesvm.SelectedNode.Value.ChekableShowLayer; } }

        public SelectExportSettingDialog(PCBEnvironment environment)
        {
            _layer_stack = environment.LayerSetting;
            // ToArray runs the lazy iterator once here, so exactly one view model is created per
            // export setting before the view model and its command hooks are set up.
            DataContext = _sesvm = new SelectExportSettingViewModel(_get_settint_nodes(environment).ToArray());
            _sesvm.OkCommand.Subscribe(_ => DialogResult = true);
            _sesvm.CancelCommand.Subscribe(_ => Close());

            InitializeComponent();

            // The subscription fires at once with the current value; with no export settings that
            // value is null and only the layer tree is shown.
            _sesvm.SelectedNode.Subscribe(_ => _change_selected_node(_sesvm.SelectedNode.Value));
        }

        #region IDisposable メンバ

        public void Dispose()
        {
            _sesvm.SafeDispose();
        }

        #endregion

        private void _change_selected_node(IGetableExportSettingNode node)
        {
            // The tree is initialized again on every selection change, before the selected node's
            // checks are applied to it.
            ctlTreeView.Initalize(_layer_stack, true, true, false);
            if (node != null)
            {
                ctlTreeView.ShowExportCheck(node.ChekableShowLayer);
            }
        }

        /// <summary>
        /// Yields one node view model per export layer setting, each tagged as an export setting
        /// node.
        /// </summary>
        private IEnumerable<ExportSettingNodeViewModel> _get_settint_nodes(PCBEnvironment environment)
        {
            foreach (var setting in environment.GerberSetting.ExportLayerSettings)
            {
                yield return new ExportSettingNodeViewModel(setting,ExportSettingNodeType.ExportSettingNode);
            }
        }

        /// <summary>
        /// Mouse double click handler; confirms the current selection the same way OK does.
        /// </summary>
        private void _listviewex_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            DialogResult = true;
        }
    }
}
