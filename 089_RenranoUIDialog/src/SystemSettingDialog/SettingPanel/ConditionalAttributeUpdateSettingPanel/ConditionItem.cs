/*
 * Holds one condition row, an attribute name and the value it is compared with, as reactive string
 * properties for a settings panel. Both constructors assign straight into the properties, so those
 * must already exist from _create_property before the constructor bodies run. When
 * DefinitionedAttribute.Dictionary has a definition for the attribute, InputType receives the name
 * of its edit control type. Subscriptions are attached last, and their handlers do nothing.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ConditionalAttributeUpdateSettingPanel
{
    public class ConditionItem : AbstractReactivePropertyViewItem
    {
        #region Public Property

        public ReactiveProperty<string> AttributeName { get; private set; }
        public ReactiveProperty<string> Value { get; private set; }
        public ReactiveProperty<string> InputType { get; private set; }

        #endregion

        #region Public Constructor

        /// <summary>
        /// Used for a stored condition: the value is kept as given, and no default is filled
        /// whatever the control type.
        /// </summary>
        public ConditionItem(string attribute_name, string value)
        {
            this.AttributeName.Value = attribute_name;
            this.Value.Value = value;

            // The lookup gives null for an attribute with no definition, and InputType then stays
            // unset.
            if (DefinitionedAttribute.Dictionary.At(attribute_name) != null)
            {
                this.InputType.Value = DefinitionedAttribute.Dictionary.At(attribute_name).EditControlType.ToString();
            }
            this._subscribe();
        }

        /// <summary>
        /// Used for a new condition without a value: Value still holds its initial value from
        /// _create_property, so the empty checks below fill a default chosen by the control type.
        /// </summary>
        public ConditionItem(string attribute_name)
        {
            this.AttributeName.Value = attribute_name;

            // The body runs at most once: it binds the definition to a, skips entirely when the
            // lookup is null, and the step a = null ends the loop after one pass.
            for (var a = DefinitionedAttribute.Dictionary.At(attribute_name); a != null; a = null)
            {
                this.InputType.Value = a.EditControlType.ToString();
                switch (a.EditControlType)
                {
                    // Combo-box and triple-state controls default to false.ToString(), which is
                    // "False".
                    case DefinitionedAttribute.ControlType.ComboBox:
                    case DefinitionedAttribute.ControlType.DispersionComboBox:
                    case DefinitionedAttribute.ControlType.IntComboBox:
                    case DefinitionedAttribute.ControlType.TripleState:
                        {
                            if (this.Value.Value.IsEmpty())
                            {
                                this.Value.Value = (false).ToString();
                            }
                        }
                        break;
                    // Check-box controls default to "True"; any other control type leaves Value as
                    // it is.
                    case DefinitionedAttribute.ControlType.CheckBox:
                    case DefinitionedAttribute.ControlType.LabelOnlyCheckBox:
                        {
                            if (this.Value.Value.IsEmpty())
                            {
                                this.Value.Value = (true).ToString();
                            }
                        }
                        break;
                }
            }
            this._subscribe();
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Each property starts at its default value and is added to _cd.
        /// </summary>
        protected override void _create_property()
        {
            this.AttributeName = new ReactiveProperty<string>().AddTo(this._cd);
            this.Value = new ReactiveProperty<string>().AddTo(this._cd);
            this.InputType = new ReactiveProperty<string>().AddTo(this._cd);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// ReactiveProperty sends its current value on subscribe, so each handler runs once at
        /// once; the returned subscriptions stay in locals and are not added to _cd.
        /// </summary>
        private void _subscribe()
        {
            var property_event_listener_attribute_name = this.AttributeName.Subscribe(_event_changed_attribute_name);
            var property_event_listener_value = this.Value.Subscribe(_event_changed_value);
            var property_event_listener_input_type = this.InputType.Subscribe(_event_changed_input_type);
        }

        private void _event_changed_attribute_name(string attribute_name)
        {
            ;
        }

        private void _event_changed_value(string attribute_name)
        {
            ;
        }

        private void _event_changed_input_type(string input_type)
        {
        }

        #endregion
    }
}
