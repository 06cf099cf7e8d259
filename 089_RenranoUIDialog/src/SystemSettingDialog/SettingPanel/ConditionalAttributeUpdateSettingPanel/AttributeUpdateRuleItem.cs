/*
 * Wraps an attribute update rule for editing as a reactive target attribute name plus a reactive
 * list of rule items. The item is built from the model, or from a bare name, and converted back
 * with GetModel.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ConditionalAttributeUpdateSettingPanel {
    public class AttributeUpdateRuleItem : AbstractReactivePropertyViewItem {
        public ReactiveProperty<string> TargetAttributeName { get; private set; }
        public ReactiveCollection<UpdateRuleItem> UpdateRules { get; private set; }

        /// <summary>
        /// Starts with a name and no rules. Both constructors assign into the properties directly,
        /// so _create_property must have created them before a constructor body runs.
        /// </summary>
        public AttributeUpdateRuleItem(string attribute_name) {
            TargetAttributeName.Value = attribute_name;
            _subscribe();
        }

        public AttributeUpdateRuleItem(AttributeUpdateRule update_rule) {
            TargetAttributeName.Value = update_rule.TargetAttribute;
            UpdateRules.AddRange(update_rule.UpdateRules.Select(rule => new UpdateRuleItem(rule)));
            _subscribe();
        }

        /// <summary>
        /// Builds a new model on each call, converting every rule item through its own GetModel in
        /// list order.
        /// </summary>
        public AttributeUpdateRule GetModel() {
            var attribute_update_rule = new AttributeUpdateRule {
                TargetAttribute = TargetAttributeName.Value
            };
            attribute_update_rule.UpdateRules.AddRange(UpdateRules.Select(item => item.GetModel()));

            return attribute_update_rule;
        }
        /// <summary>
        /// Both properties are added to _cd so they are released together with it.
        /// </summary>
        protected override void _create_property() {
            TargetAttributeName = new ReactiveProperty<string>().AddTo(_cd);
            UpdateRules = new ReactiveCollection<UpdateRuleItem>().AddTo(_cd);
        }
        private void _subscribe() {
            TargetAttributeName.Subscribe(_event_changed_target_attribute_name);
        }
        private void _event_changed_target_attribute_name(string attribute_name) {

        }
    }
}
