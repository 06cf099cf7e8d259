/*
 * Wraps one radio button as a list row. Getters read the button directly, while setters skip
 * unchanged values and otherwise apply edits through the data core's commands. It listens to the
 * button's PropertyChanged and re-raises changes to Style, IsChecked, Name and GroupName, so
 * bindings refresh after a command changes the button. CanEdit is fixed when the wrapper is
 * created.
 */
using System;
using System.ComponentModel;

using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Dialog;

using Renrano.Utility.Type;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    internal sealed class RadioButtonBatchEditDialogModel : ViewModelBase
    {
        #region - Instance Field -
        readonly RadioButton _radio_button;
        /// <summary>
        /// True when the button has no parent object; it is computed once, so later reparenting is
        /// not reflected.
        /// </summary>
        readonly bool _can_edit;

        IDataCore _data_core;
        string _group;

        #endregion

        #region - Constructor/Destructor -
        public RadioButtonBatchEditDialogModel(RadioButton radio_button) {
            _radio_button   = radio_button;
            // The cast throws InvalidCastException if BelongDataCore is not an IDataCore.
            _data_core      = (IDataCore)radio_button.BelongDataCore;
            _can_edit       = radio_button.GetParentObject() == null;
            _radio_button.PropertyChanged += _radio_button_property_changed;
        }
        #endregion

        #region - Instance Property -

        public bool CanEdit { get { return _can_edit; } }
        /// <summary>
        /// A plain field with no change notification; the view model sets it after building the
        /// list.
        /// </summary>
        public string Group {
            get { return _group; }
            set {
                _group = value;
            }
        }


        public string GroupName {
            get { return _radio_button.GroupName; }
            set {
                if (GroupName == value) {
                    return;
                }

                // The command runs inside the section that CreateSection_SheetMultiEntryCommand
                // opens, and the using block closes that section after the command executes.
                using (_data_core.CreateSection_SheetMultiEntryCommand()) {
                    new SetRadioButtonGroupNameCommand().Execute(_data_core, _radio_button.ID, value);
                }
            }
        }

        public bool IsChecked {
            get { return _radio_button.IsChecked; }
            set {
                if (IsChecked == value) {
                    return;
                }

                // Goes through the command that sets IsChecked on the selected objects, passing
                // the new value rather than this button's ID.
                _data_core.CommandManager.Commands.SetSelectedObjectsIsChecked.Exucecute(value);
            }
        }

        public string Name {
            get { return _radio_button.Name; }
            set {
                if (Name == value) {
                    return;
                }

                using (_data_core.CreateSection_SheetMultiEntryCommand()) {
                    var state = new SetCheckableObjectNameCommand().Execute(_data_core, _radio_button.ID, value);
                    // When the command reports Failed, a message shows the rejected name formatted
                    // into the name-used text.
                    if (state == OperationResult.Failed) {
                        MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Schematic_NameUsed), value));
                    }
                }
            }
        }

        public RadioButton RadioButton { get { return _radio_button; } }

        public RadioButtonStyle Style {
            // The button stores its style as a string, which is converted to the enum here.
            get { return _radio_button.Style.ToEnum<RadioButtonStyle>(); }
            set {
                if(Style == value) {
                    return;
                }
                var state = new SetPropertyCommand<RadioButton, string>().Execute(_data_core, "Style", value.ToString());
            }
        }
        #endregion

        #region - Instance Method -

        public void Pan() {
            // Runs the Pan command on this button's ID; the view model calls this when the row
            // becomes selected.
            _data_core.CommandManager.Commands.Pan.Exucecute(_radio_button.ID);
        }

        private void _radio_button_property_changed(object sender, PropertyChangedEventArgs e) {
            // Forwarding works because these property names match the button's own property names;
            // other property changes are ignored.
            switch (e.PropertyName) {
                case nameof(Style):
                case nameof(IsChecked):
                case nameof(Name):
                case nameof(GroupName):
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion
    }
}
