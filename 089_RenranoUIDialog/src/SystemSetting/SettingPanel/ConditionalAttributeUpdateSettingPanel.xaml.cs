/*
 * Hosts a settings panel whose state lives in a view model built from the supplied config, and
 * makes that view model the data context. The code-behind copies each list's selection into the
 * view model's reactive selection properties. It turns the add-rule command into a list focus
 * followed by a deferred rename, and binds F2 on the rule list to the rename command. DoOK commits
 * through DoFix, while SaveDefault and ReadDefault do nothing and report success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Data;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ConditionalAttributeUpdateSettingPanel;
using Renrano.UserControlLibrary;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// SetivePanel の相互作用ロジック
    /// </summary>
    public partial class ConditionalAttributeUpdateSettingPanel : AbstractSettingPanel, IDisposable
    {
        #region Private Field

        private ConditionalAttributeUpdateViewModel _presentation;

        #endregion

        #region Constructor

        public ConditionalAttributeUpdateSettingPanel(ConditionalAttributeUpdateSetting config)
        {
            InitializeComponent();

            // The field and the DataContext share one instance, so the bindings and the
            // subscriptions below act on the same view model.
            DataContext = _presentation = new ConditionalAttributeUpdateViewModel(config);

            // notify property
            _presentation.NotifyPropertyChangedCommand.Subscribe(_ => OnPropertyChanged("AddRuleButtonEnable"));

            _presentation.RenameUpdateRuleCommand.Subscribe(_rename_update_rule);
            _presentation.AddUpdateRuleCommand.Subscribe(_add_update_rule);

            // F2 runs the rename command, which reaches _rename_update_rule through the
            // subscription above.
            ctlRuleList.InputBindings.Add(new InputBinding(_presentation.RenameUpdateRuleCommand, new KeyGesture(Key.F2)));

            // In the community role the whole panel, including every child control, is disabled.
            IsEnabled = !ApplicationRole.IsCommunity();
        }

        #endregion

        #region Public Method

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            _presentation.DoFix();
            return true;
        }

        void IDisposable.Dispose() => _presentation.Dispose();

        #endregion

        #region Private Method - Event

        /// <summary>
        /// Only items of the expected type are copied into a fresh array; an empty selection yields
        /// an empty array rather than null.
        /// </summary>
        private void _ctl_attribute_list_selection_changed(object sender, SelectionChangedEventArgs e) =>
            _presentation.SelectedAttributeUpdateRules.Value =
                ((ListBox)ctlAttributeRuleList)
                    .SelectedItems
                    .OfType<AttributeUpdateRuleItem>()
                    .ToArray();

        private void _ctl_rule_list_selection_changed(object sender, SelectionChangedEventArgs e) =>
            _presentation.SelectedUpdateRules.Value =
                ((ListBox)ctlRuleList)
                    .SelectedItems
                    .OfType<UpdateRuleItem>()
                    .ToArray();

        private void _ctl_condition_list_selection_changed(object sender, SelectionChangedEventArgs e) =>
            _presentation.SelectedConditions.Value =
                ((ListBox)ctlConditionList)
                    .SelectedItems
                    .OfType<ConditionItem>()
                    .ToArray();

        #endregion

        #region Private Method
        /// <summary>
        /// アップデートルールを追加して、すぐ名前を変更できるように追加したアイテムをフォーカスする
        /// </summary>
        private void _add_update_rule()
        {
            // The rename is queued at Loaded priority so that it runs after pending layout; item
            // containers then exist when _rename_update_rule looks them up.
            ctlRuleList.Focus();
            Dispatcher.InvokeAsync(() =>
            {
                // RenameCommand実行
                _presentation.RenameUpdateRuleCommand.Execute();
            }, DispatcherPriority.Loaded); // 描画完了後 (描画が完了してからDispatcherのキューの処理)
        }
        /// <summary>
        /// 選択されたアップデートルールをリネームする
        /// </summary>
        private void _rename_update_rule()
        {
            // 対象のアイテムのテキストフィールドを取得し、インライン編集を始める
            if (ctlRuleList.SelectedItem is { } target)
            {
                // ContainerFromItem returns null for an item whose container is not generated, and
                // the null-conditional then skips the edit.
                var visible_grid = (ctlRuleList.ItemContainerGenerator.ContainerFromItem(target) as ListViewItemEx)
                    ?.GetDescendantByType<EditableTextBlock>();
                if (visible_grid is { IsEditable: true })
                {
                    visible_grid.IsInEditMode = true;
                }
            }
        }

        /// <summary>
        /// Returns false when no update rule is selected; otherwise it raises the
        /// ApplyRuleButtonEnable change and allows the rename.
        /// </summary>
        private bool _can_rename_update_rule(object sender, string name)
        {
            // update rule が選択されていないなら
            if (_presentation.SelectedUpdateRule.Value is not { } update_rule)
            {
                return false;
            }

            OnPropertyChanged("ApplyRuleButtonEnable");

            return true;
        }
        #endregion

        public override ExtensionType FileExtension => ExtensionType.config;

        public override List<string> TargetElements => TargetElements_static;

        /// <summary>
        /// Each read builds a new list, so callers cannot change a shared instance.
        /// </summary>
        public static List<string> TargetElements_static => new()
        {
            "ConditionalAttributeUpdate"
        };

        public override string Name => LM.GetResource(LM.String.SettingPanel_ConditionalAttributeUpdate);
    }
}
