/*
 * Mirrors an UpdateRule model as reactive properties so a settings panel can edit it: a name,
 * whether conditions apply, a list of ConditionItem rows, and a value rule that is either a fixed
 * input value or a linked attribute. One constructor copies an existing model in, the other starts
 * a blank rule, and GetModel builds a new UpdateRule from the current values. ValueType decides
 * which of InputValue and LinkedAttribute is used; the other is kept on the item but left out of
 * the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ConditionalAttributeUpdateSettingPanel
{
    public class UpdateRuleItem : AbstractReactivePropertyViewItem
    {
        #region Public Enum

        /// <summary>
        /// Chooses the kind of value rule: InputValue maps to InputValueRule, LinkedValue to
        /// LinkedValueRule.
        /// </summary>
        public enum ValueTypeOption
        {
            InputValue,
            LinkedValue
        }

        #endregion

        #region Public Property

        public ReactiveProperty<string> Name { get; private set; }
        public ReactiveProperty<bool> UseCondition { get; private set; }
        public ReactiveCollection<ConditionItem> Conditions { get; private set; }
        public ReactiveProperty<ValueTypeOption> ValueType { get; private set; }
        public ReactiveProperty<string> InputValue { get; private set; }
        public ReactiveProperty<string> LinkedAttribute { get; private set; }

        #endregion

        #region Public Constructor

        public UpdateRuleItem(UpdateRule model)
        {
            this.Name.Value = model.Name;
            this.UseCondition.Value = model.UseCondition;
            // Each model Condition becomes a ConditionItem through the two-argument constructor,
            // so stored values are kept and no control-type default is filled.
            this.Conditions.AddRange(from condition in model.Conditions
                                     select new ConditionItem(condition.Attribute, condition.Value));
            // Any ValueRule that is not an InputValueRule is classed as LinkedValue.
            this.ValueType.Value = model.ValueRule is InputValueRule ?
                                   ValueTypeOption.InputValue :
                                   ValueTypeOption.LinkedValue;
            // Only the field for the chosen kind is copied; the other keeps the empty string set
            // in _create_property.
            if (this.ValueType.Value == ValueTypeOption.InputValue)
            {
                this.InputValue.Value = (model.ValueRule as InputValueRule).InputValue;
            }
            else
            {
                this.LinkedAttribute.Value = (model.ValueRule as LinkedValueRule).LinkedAttribute;
            }

            this._subscribe();
        }

        /// <summary>
        /// Defaults for a new rule: conditions enabled, input-value kind, empty value fields and an
        /// empty condition list.
        /// </summary>
        public UpdateRuleItem(string name)
        {
            this.Name.Value = name;
            this.UseCondition.Value = true;
            this.ValueType.Value = ValueTypeOption.InputValue;
            this.InputValue.Value = string.Empty;
            this.LinkedAttribute.Value = string.Empty;

            this._subscribe();
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Builds a new model on each call, so later edits to this item do not reach a model
        /// already returned. For example, ValueType LinkedValue with LinkedAttribute "X" gives a
        /// LinkedValueRule for "X", and InputValue is dropped.
        /// </summary>
        public UpdateRule GetModel()
        {
            var model = new UpdateRule();
            model.Name = this.Name.Value;
            model.UseCondition = this.UseCondition.Value;
            // Conditions are rebuilt from each row's current AttributeName and Value, in list
            // order.
            model.Conditions.AddRange(from condition in this.Conditions
                                      select new Condition(condition.AttributeName.Value, condition.Value.Value));
            model.ValueRule = this.ValueType.Value == ValueTypeOption.InputValue ?
                              (AbstractValueRule)new InputValueRule(this.InputValue.Value) :
                              (AbstractValueRule)new LinkedValueRule(this.LinkedAttribute.Value);

            return model;
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// InputValue and LinkedAttribute start as empty strings rather than null, so GetModel has
        /// a value even if they were never set. The other properties start at their type defaults,
        /// and the collection starts empty.
        /// </summary>
        protected override void _create_property()
        {
            this.Name = new ReactiveProperty<string>().AddTo(this._cd);
            this.UseCondition = new ReactiveProperty<bool>().AddTo(this._cd);
            this.Conditions = new ReactiveCollection<ConditionItem>().AddTo(this._cd);
            this.ValueType = new ReactiveProperty<ValueTypeOption>().AddTo(this._cd);
            this.InputValue = new ReactiveProperty<string>(string.Empty).AddTo(this._cd);
            this.LinkedAttribute = new ReactiveProperty<string>(string.Empty).AddTo(this._cd);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Each handler runs once at subscription with the current value and does nothing; the
        /// subscriptions are kept only in locals.
        /// </summary>
        private void _subscribe()
        {
            var property_event_listener_name = this.Name.Subscribe(_event_changed_name);
            var property_event_listener_use_condition = this.UseCondition.Subscribe(_event_changed_use_condition);
            var property_event_listener_is_input_value_type = this.ValueType.Subscribe(_event_changed_is_input_value_type);
            var property_event_listener_input_value = this.InputValue.Subscribe(_event_changed_input_value);
            var property_event_linked_attribute = this.LinkedAttribute.Subscribe(_event_changed_linked_attribute);
        }

        private void _event_changed_name(string name)
        {
            ;
        }

        private void _event_changed_use_condition(bool use_condition)
        {
            ;
        }

        private void _event_changed_is_input_value_type(ValueTypeOption type)
        {
            ;
        }

        private void _event_changed_input_value(string value)
        {
            ;
        }

        private void _event_changed_linked_attribute(string attribute_name)
        {
            ;
        }

        #endregion
    }
}
