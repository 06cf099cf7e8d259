using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ConditionalAttributeUpdateSettingPanel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Model of ConditionalAttributeUpdateSettingPanel (in no file): the setting's attribute rules as
    /// AttributeUpdateRuleItem rows, the selections the panel hands in, the add/rename commands it subscribes to,
    /// and DoFix, which writes the rows back into the setting's rule list (the panel's DoOK).
    /// </summary>
    public class ConditionalAttributeUpdateViewModel : IDisposable
    {
        private readonly CompositeDisposable _cd = new CompositeDisposable();
        private readonly ConditionalAttributeUpdateSetting _config;

        public ReactiveCollection<AttributeUpdateRuleItem> AttributeUpdateRules { get; }
        public ReactiveProperty<AttributeUpdateRuleItem[]> SelectedAttributeUpdateRules { get; }
        public ReadOnlyReactiveProperty<AttributeUpdateRuleItem> SelectedAttributeUpdateRule { get; }
        public ReactiveProperty<UpdateRuleItem[]> SelectedUpdateRules { get; }
        public ReadOnlyReactiveProperty<UpdateRuleItem> SelectedUpdateRule { get; }
        public ReactiveProperty<ConditionItem[]> SelectedConditions { get; }

        /// <summary>Raised after a rule list changed, so the panel re-raises its button states.</summary>
        public ReactiveCommand NotifyPropertyChangedCommand { get; }
        public ReactiveCommand RenameUpdateRuleCommand { get; }
        /// <summary>Adds a new update rule to the selected attribute rule (enabled while one is selected).</summary>
        public ReactiveCommand AddUpdateRuleCommand { get; }

        public ConditionalAttributeUpdateViewModel(ConditionalAttributeUpdateSetting config)
        {
            _config = config;
            AttributeUpdateRules = new ReactiveCollection<AttributeUpdateRuleItem>().AddTo(_cd);
            foreach (var rule in config.Rules) AttributeUpdateRules.Add(new AttributeUpdateRuleItem(rule));
            SelectedAttributeUpdateRules = new ReactiveProperty<AttributeUpdateRuleItem[]>(new AttributeUpdateRuleItem[0]).AddTo(_cd);
            SelectedAttributeUpdateRule = SelectedAttributeUpdateRules.Select(a => a?.FirstOrDefault()).ToReadOnlyReactiveProperty().AddTo(_cd);
            SelectedUpdateRules = new ReactiveProperty<UpdateRuleItem[]>(new UpdateRuleItem[0]).AddTo(_cd);
            SelectedUpdateRule = SelectedUpdateRules.Select(a => a?.FirstOrDefault()).ToReadOnlyReactiveProperty().AddTo(_cd);
            SelectedConditions = new ReactiveProperty<ConditionItem[]>(new ConditionItem[0]).AddTo(_cd);
            NotifyPropertyChangedCommand = new ReactiveCommand().AddTo(_cd);
            RenameUpdateRuleCommand = SelectedUpdateRule.Select(r => r != null).ToReactiveCommand().AddTo(_cd);
            AddUpdateRuleCommand = SelectedAttributeUpdateRule.Select(r => r != null).ToReactiveCommand().AddTo(_cd);
            AddUpdateRuleCommand.Subscribe(_ =>
            {
                var target = SelectedAttributeUpdateRule.Value;
                var name = "Rule" + (target.UpdateRules.Count + 1);
                target.UpdateRules.Add(new UpdateRuleItem(name));
                NotifyPropertyChangedCommand.Execute();
            }).AddTo(_cd);
        }

        public void DoFix()
        {
            _config.Rules.Clear();
            _config.Rules.AddRange(AttributeUpdateRules.Select(item => item.GetModel()));
        }

        public void Dispose() => _cd.Dispose();
    }
}
