/*
 * Mirrors the radio buttons of one data core into an observable collection for the list. The
 * constructor fills the collection once and subscribes to the core's object add and remove events,
 * which keep it in step; Dispose removes those subscriptions. Group labels are derived from the
 * core's edit type when the list is built. Setting SelectedItem pans the view to that button.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;

internal sealed class BatchEditRadioButtonsViewModel : ViewModelBase, IDisposable
{
    #region - Instance Field -
    IDataCore _data_core;
    RadioButtonBatchEditDialogModel _selected_item;
    readonly ObservableCollection<RadioButtonBatchEditDialogModel>    _radio_buttons;
    #endregion

    #region - Constructor/Destructor -
    /// <summary>
    /// A null core yields an empty list and no subscriptions, and Dispose checks for the same null.
    /// </summary>
    public BatchEditRadioButtonsViewModel(IDataCore data_core) {
        _radio_buttons = new ObservableCollection<RadioButtonBatchEditDialogModel>();
        if (data_core != null) {
            _init_observable_collection(data_core);
            data_core.DataManager.Objects.AddValue += _objects_add_value;
            data_core.DataManager.Objects.RemoveValue += _objects_remove_value;
        }
        _data_core          = data_core;
    }

    public void Dispose() {
        if (_data_core != null) {
            _data_core.DataManager.Objects.AddValue -= _objects_add_value;
            _data_core.DataManager.Objects.RemoveValue -= _objects_remove_value;
        }
    }
    #endregion

    #region - Instance Property -

    public ObservableCollection<RadioButtonBatchEditDialogModel> RadioButtons { get { return _radio_buttons; } }

    public RadioButtonBatchEditDialogModel SelectedItem {
        get { return _selected_item; }
        set {
            // Pan runs only when the selection actually changes to a non-null item. Reselecting
            // the same item or clearing the selection does nothing.
            if(SetProperty(ref _selected_item, value, nameof(SelectedItem)) && value != null) { 
                value.Pan();
            }
        }
    }
    #endregion

    #region - Instance Method -
    /// <summary>
    /// In Symbol or DeviceBlock mode, items whose CanEdit is true get that mode's name and the rest
    /// get "Schematic". In Schematic mode every item gets "Schematic", and any other mode leaves
    /// Group null. For example, in Symbol mode a button that has a parent object is grouped as
    /// "Schematic".
    /// </summary>
    private void _init_observable_collection(IDataCore data_core) {
        RadioButtons.Clear();
        foreach (var radio_button in RadioButton.AllRadioButtons(data_core)) {
            RadioButtons.Add(new RadioButtonBatchEditDialogModel(radio_button));
        }

        if (data_core.EditType.ToBitType() == EditType.BitType.Symbol) {
            foreach (var item in RadioButtons) {
                item.Group = (item.CanEdit ? EditType.BitType.Symbol : EditType.BitType.Schematic).ToString();
            }

        } else if (data_core.EditType.ToBitType() == EditType.BitType.DeviceBlock) {
            foreach (var item in RadioButtons) {
                item.Group = (item.CanEdit ? EditType.BitType.DeviceBlock : EditType.BitType.Schematic).ToString();
            }
        } else if(data_core.EditType.ToBitType() == EditType.BitType.Schematic) {
            foreach (var item in RadioButtons) {
                item.Group = EditType.BitType.Schematic.ToString();
            }
        }
    }
    #endregion

    #region - Event Handler -

    /// <summary>
    /// Non-radio objects are ignored, and a button already listed is not added twice.
    /// </summary>
    private void _objects_add_value(AbstractData value) {
        RadioButton radio_button = value as RadioButton;
        if(radio_button == null) {
            return;
        }
        if (RadioButtons.Any(x => x.RadioButton == radio_button)) {
            return;
        }
        RadioButtons.Add(new RadioButtonBatchEditDialogModel(radio_button));
    }

    /// <summary>
    /// Removes the row that wraps the removed button; objects without a row are ignored.
    /// </summary>
    private void _objects_remove_value(AbstractData value) {
        RadioButton radio_button = value as RadioButton;
        if (radio_button == null) {
            return;
        }
        var model = RadioButtons.FirstOrDefault(x => x.RadioButton == radio_button);
        if(model == null) {
            return;
        }
        RadioButtons.Remove(model);
    }

    #endregion
}
