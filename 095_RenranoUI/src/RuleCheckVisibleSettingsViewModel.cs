/*
 * Builds the state of a settings dialog for rule-check result visibility. It wraps each incoming
 * IRcVisibleErrorData in a VisibleErrorItemViewModel, keeps the chosen tab index in step with an
 * ISetableTabIndex, and exposes OK, cancel and reset commands. The constructor body uses the
 * properties and commands built by _create_property and _create_command, so those must already
 * exist when it runs. Running InitializeVisibleSettingCommand turns every item back to fully
 * visible.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.UI.Window;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;

internal sealed class RuleCheckVisibleSettingsViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>ReactiveProperty
    /// RCチェック時にVisibleが操作できるインターフェースのリストの買い取り
    /// </summary>
    private ReactiveProperty<ReactiveCollection<VisibleErrorItemViewModel>> visibleViewModels;

    /// <summary>
    /// RCチェック時にVisibleが操作できるインターフェースのリストの買い取り
    /// </summary>
    public ReactiveProperty<ReactiveCollection<VisibleErrorItemViewModel>> VisibleSettingSource
    {
        get => visibleViewModels;
        private set => visibleViewModels = value;
    }

    /// <summary>
    /// シングルクリック時の動作
    /// </summary>
    private ReactiveProperty<RcResultPanelActionType> singleClickAction;
    /// <summary>
    /// シングルクリック時の動作
    /// </summary>
    public ReactiveProperty<RcResultPanelActionType> SingleClickAction
    {
        get => singleClickAction;
        private set => singleClickAction = value;
    }

    /// <summary>
    /// ダブルクリック時の動作
    /// </summary>
    private ReactiveProperty<RcResultPanelActionType> doubleClickAction;
    /// <summary>
    /// ダブルクリック時の動作
    /// </summary>
    public ReactiveProperty<RcResultPanelActionType> DoubleClickAction
    {
        get => doubleClickAction;
        private set => doubleClickAction = value;
    }

    private ReactiveProperty<int> selectedIndex;

    /// <summary>
    /// 表示している選択タブのインザックス
    /// </summary>
    public ReactiveProperty<int> SelectedIndex
    {
        get => selectedIndex;
        private set => selectedIndex = value;
    }

    private ReactiveCommand okCommand;
    /// <summary>
    /// OKコマンド
    /// </summary>
    public ReactiveCommand OkCommand
    {
        get => okCommand;
        private set => okCommand = value;
    }

    private ReactiveCommand cancelCommand;
    /// <summary>
    /// キャンセルコマンド
    /// </summary>
    public ReactiveCommand CancelCommand
    {
        get => cancelCommand;
        private set => cancelCommand = value;
    }

    private ReactiveCommand initializeVisibleSettingCommand;
    /// <summary>
    /// VisibleSettingViewで初期化を通知したときのコマンド
    /// </summary>
    public ReactiveCommand InitializeVisibleSettingCommand
    {
        get => initializeVisibleSettingCommand;
        private set => initializeVisibleSettingCommand = value;
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="settables">Visibleが操作できるインターフェースのリスト</param>
    /// <param name="setable_tab_index">表示タブのインデックスの操作ができるインターフェース</param>
    internal RuleCheckVisibleSettingsViewModel(IEnumerable<IRcVisibleErrorData> settables, ISetableTabIndex setable_tab_index)
    {
        //受け取ったsettablesをViewModelに変換し、
        //VisibleSettingSourceに入れる
        foreach (var data in (from setable in settables select new VisibleErrorItemViewModel(setable)))
            VisibleSettingSource.Value.Add(data);

        // The starting index is set before subscribing. ReactiveProperty pushes its current value
        // to a new subscriber, so the subscription below immediately calls SetTabIndex with this
        // index rather than with the -1 placeholder.
        SelectedIndex.Value = setable_tab_index.TabIndex;
        // From here on, each change of the selected tab is written straight through to
        // setable_tab_index. Equal consecutive values are not pushed again, because
        // ReactiveProperty filters duplicates by default.
        SelectedIndex.Subscribe(x => setable_tab_index.SetTabIndex(x));

        //InitializeVisibleSettingCommandが実行されたら設定の初期化を行う
        InitializeVisibleSettingCommand.Subscribe(_ =>
        {
            // Only the items are reset; SingleClickAction, DoubleClickAction and the tab index
            // keep their values.
            _initialize();
        });
    }

    /// <summary>
    /// Only InitializeVisibleSettingCommand gets a handler in this class; executing OkCommand or
    /// CancelCommand does nothing here.
    /// </summary>
    protected override void _create_command()
    {
        OkCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
        InitializeVisibleSettingCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        // Starts with an empty collection that the constructor fills, with items appended in the
        // order settables enumerates them.
        VisibleSettingSource = new ReactiveProperty<ReactiveCollection<VisibleErrorItemViewModel>>(new ReactiveCollection<VisibleErrorItemViewModel>());
        // Both click actions start at the default RcResultPanelActionType value until something
        // writes them.
        SingleClickAction = new ReactiveProperty<RcResultPanelActionType>().AddTo(_cd);
        DoubleClickAction = new ReactiveProperty<RcResultPanelActionType>().AddTo(_cd);
        // -1 means no tab is selected; the constructor overwrites it with the stored index before
        // anything subscribes.
        SelectedIndex = new ReactiveProperty<int>(-1);
    }

    /// <summary>
    /// Visibleの設定の初期化
    /// </summary>
    private void _initialize()
    {
        // Applies the reset to each item in place; an empty list makes this a no-op.
        foreach (var data in VisibleSettingSource.Value)
            data.Initialize();
    }
}
