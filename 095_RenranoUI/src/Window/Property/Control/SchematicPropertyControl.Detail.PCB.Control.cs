/*
 * Supplies the property-panel rows that edit details of the current PCB selection. Each row builds
 * its WPF input on the first CreateInputElement call and fills it from the selection in
 * _readValue. It writes user edits back in _fixValue, which runs only while _parent.IsSameHashCode
 * holds. Most rows take caller-supplied read and set delegates, so one class can serve many
 * properties. To fill an input, _readValue compares every selected object's value with the first
 * key's object and shows either the shared value or a blank or indeterminate state.
 * DrillDuTextRowInfo listens to the combo box of a DrillRowInfo to work out its own visibility.
 * The input fields are only assigned in CreateInputElement, so it has to run before _readValue or
 * _fixValue.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Command;
using Renrano.Utility.Dialog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        public partial class DrillRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// Maps the chosen drill type to one of four commands that act on the data core's
            /// selected objects, not on a passed-in list; any other value, including the null shown
            /// for a mixed selection, runs nothing.
            /// </summary>
            protected override void _fixValue()
            {
                // When IsSameHashCode is false the edit is dropped and nothing is written.
                if (_parent.IsSameHashCode)
                {
                    var dataCore = _parent.DataCore;
                    var pcbType = _input.SelectedDrillType;

                    if (pcbType == PCBItemType.RoundDrill)
                        dataCore.CommandManager.Commands.SetSelectedObjectsCircleDrillToPadStack.Exucecute();
                    else if (pcbType == PCBItemType.SquareDrill)
                        dataCore.CommandManager.Commands.SetSelectedObjectsSquareDrillToPadStack.Exucecute();
                    else if (pcbType == PCBItemType.SlotDrill)
                        dataCore.CommandManager.Commands.SetSelectedObjectsOvalDrillToPadStack.Exucecute();
                    else if (pcbType == PCBItemType.RectangleDrill)
                        dataCore.CommandManager.Commands.SetSelectedObjectsRectangleDrillToPadStack.Exucecute();
                }
            }

            /// <summary>
            /// The input is enabled before the empty check, so an empty selection returns with the
            /// input enabled and its previous value still shown.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, Data.PCB.PCBSelectedObjectDictionary objs)
            {
                _input.IsEnabled = true;

                if (objs.Keys.Count == 0)
                    return;

                // The first key's object is the reference value; for example, pads whose drills
                // read Round, Round and Square break the loop and show a null (mixed) drill type.
                PCBItemType value = this.GetValue(objs[objs.Keys.First()]);
                bool isSame = true;

                foreach (var item in objs.Objects)
                {
                    PCBItemType itemValue = this.GetValue(item);
                    if (value != itemValue)
                    {
                        isSame = false;
                        break;
                    }
                }

                if (isSame)
                    _input.SelectedDrillType = value;
                else
                    _input.SelectedDrillType = null;

                // The final enabled state comes from the library-in-sheet read-only check and
                // overrides the enable done at the start.
                _input.IsEnabled = !this.ReadOnlyLibraryInSheet(core, objs);
            }

            /// <summary>
            /// Because of the null-conditional, an object with no SharedDrill yields null, which
            /// never equals a real drill type, so a mix of drilled and undrilled objects reads as
            /// mixed; the method is virtual so subclasses can read a different value.
            /// </summary>
            protected virtual PCBItemType GetValue(Data.PCB.AbstractData obj) => ((Data.PCB.AbstractData)obj.SharedDrill)?.ItemType;

            /// <summary>
            /// This row only applies to pad stacks; IsVisibleFunc below shows this kind of mask
            /// being ANDed with each selected object's ItemType.ToBit().
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit => PCBItemType.PadStack.ToBit();

            public override string Name => LM.GetResource(LM.String.Str_DrillShape);
        }

        public class DrillDuTextRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// The drill shape row whose combo box decides whether this row is shown.
            /// </summary>
            private DrillRowInfo RelativeDrillRow;
            protected EditDuTextBox _input;
            /// <summary>
            /// These delegates read one object's value as a long and write a long to the whole
            /// selection; the caller supplies them, so one class serves several drill sizes.
            /// </summary>
            private Func<IPCBDataCore, Data.PCB.AbstractData, long> ReadFunc;
            private Action<IPCBDataCore, long> SetFunc;
            private string RowName;
            private System.Numerics.BigInteger ItemBitMask;

            public DrillDuTextRowInfo(PCBPropertyControl parent, DrillRowInfo relative, string name, System.Numerics.BigInteger enableItemBit, Func<IPCBDataCore, Data.PCB.AbstractData, long> readFunc, Action<IPCBDataCore, long> setFunc)
                : base(parent)
            {
                RowName = name;
                ItemBitMask = enableItemBit;
                ReadFunc = readFunc;
                SetFunc = setFunc;
                RelativeDrillRow = relative;
            }

            /// <summary>
            /// Returns the cached box on repeat calls, so the handlers below are attached only once
            /// per row instance.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;

                _input = new EditDuTextBox { MinValue = 0 };
                _input.SetBinding(NumberText.CurrentUnitProperty, this.GetUnitBind());

                // Subscribes to the element returned by the drill row; if that element is not an
                // EditDrillTypeComboBox, visibility is never recomputed on drill changes.
                var drillComboBox = RelativeDrillRow.CreateInputElement() as EditDrillTypeComboBox;
                if (drillComboBox != null)
                {
                    drillComboBox.SelectedDrillTypeChanged += (a, b) =>
                    {
                        this.IsVisible = this.IsVisibleFunc();
                    };
                }

                // This runs after _input is assigned because IsVisibleFunc writes _input.IsEnabled
                // and may call ReadValue.
                IsVisible = this.IsVisibleFunc();

                _input.FixedValueChanged += (a, b) => this.FixValue();

                return _input;
            }

            /// <summary>
            /// Hides the row if any selected object's type bit is outside EnableItemBit, or if its
            /// BelongDataCore edit type is outside a nonzero EnableEditTypeBit; a zero
            /// EnableEditTypeBit skips that second test. Otherwise CustomVisibleFunc with SELECT
            /// decides. For example, with a pad-stack mask, a selection of one pad stack and one
            /// track returns false at the track.
            /// </summary>
            private bool IsVisibleFunc()
            {
                bool visible = true;
                if (_parent.DataCore != null)
                {
                    foreach (var obj in _parent.DataCore.TempDataManager.SelectedObjects.Objects)
                    {
                        if ((this.EnableItemBit & obj.ItemType.ToBit()) == 0)
                            return false;

                        if (obj.BelongDataCore != null && 0 != this.EnableEditTypeBit)
                            if (0 == (this.EnableEditTypeBit & obj.BelongDataCore.EditType.ToBit()))
                                return false;
                    }
                }

                // The row is hidden when the drill row's element is not the expected combo box or
                // no data core is attached.
                if (RelativeDrillRow.CreateInputElement() is EditDrillTypeComboBox && _parent.DataCore != null)
                    visible = this.CustomVisibleFunc(PCBDetailCmdExecuteType.SELECT, _parent.DataCore.TempDataManager.SelectedObjects);
                else
                    visible = false;

                _input.IsEnabled = visible;

                // This re-reads here because the row can become visible after a drill-type change
                // without a new selection read, and the box would otherwise show stale values.
                if (visible)
                    ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);

                return visible;
            }

            /// <summary>
            /// A cleared box (no FixedValue) is first refilled from the selection, and then the box
            /// value is written, or 0 if the re-read still leaves none. For example, clearing the
            /// box for a single hole of 800 re-reads 800 and writes 800 back.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    var fixedValue = _input.FixedValue;

                    if (!fixedValue.HasValue && _parent.DataCore != null)
                        ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);

                    // The decimal is cast to long, so a fraction is dropped: 12.7 is written as
                    // 12.
                    SetFunc(_parent.DataCore, _input.FixedValue.HasValue ? (long)_input.FixedValue.Value : 0);
                }
            }

            protected override void _readValue(IPCBDataCore core, Data.PCB.PCBSelectedObjectDictionary objs)
            {
                _input.IsEnabled = true;

                if (objs.Keys.Count == 0)
                    return;

                // FixedValue takes the first object's value before the comparison, and a mismatch
                // then sets IsBlank over it.
                var value = ReadFunc(core, objs[objs.Keys.First()]);
                _input.FixedValue = value;

                foreach (var item in objs.Objects)
                {
                    if (value != ReadFunc(core, item))
                    {
                        // A mixed selection returns here after the read-only check.
                        _input.IsBlank = true;
                        _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
                        return;
                    }
                }

                _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
            }

            protected override System.Numerics.BigInteger EnableItemBit => ItemBitMask;

            public override string Name => RowName;
        }

        /// <summary>
        /// This angle row works like the size rows, but it has no unit binding or minimum and never
        /// changes the input's enabled state.
        /// </summary>
        public class AngleRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            protected EditAngleComboBox _input;
            private Func<IPCBDataCore, Data.PCB.AbstractData, long> ReadFunc;
            private Action<IPCBDataCore, long> SetFunc;
            private string RowName;
            private System.Numerics.BigInteger ItemBitMask;

            public AngleRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IPCBDataCore, Data.PCB.AbstractData, long> readFunc, Action<IPCBDataCore, long> setFunc)
                : base(parent)
            {
                RowName = name;
                ItemBitMask = enableItemBit;
                ReadFunc = readFunc;
                SetFunc = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;

                _input = new EditAngleComboBox();

                _input.FixedValueChanged += (a, b) => this.FixValue();

                return _input;
            }

            /// <summary>
            /// FixedValue is set only when every object agrees; on a mismatch only IsBlank is set
            /// and the method returns early.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, Data.PCB.PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;

                var value = ReadFunc(core, objs[objs.Keys.First()]);

                foreach (var item in objs.Objects)
                {
                    if (value != ReadFunc(core, item))
                    {
                        _input.IsBlank = true;
                        return;
                    }
                }

                _input.FixedValue = (decimal)value;
            }

            /// <summary>
            /// Writes the combo's value truncated to a long.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                    SetFunc(_parent.DataCore, (long)_input.FixedValue.Value);
            }

            protected override System.Numerics.BigInteger EnableItemBit => ItemBitMask;

            public override string Name => RowName;
        }

        /// <summary>
        /// Pairs a length box with a title check box that edits a boolean per object; each half has
        /// its own read and set delegates and is written independently.
        /// </summary>
        public class DuAndVisibleRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            protected CheckBox _title;
            protected EditDuTextBox _input;
            private Func<IPCBDataCore, Data.PCB.AbstractData, long> ReadStringFunc;
            private Action<IPCBDataCore, long> SetStringFunc;
            private Func<IPCBDataCore, Data.PCB.AbstractData, bool> ReadBoolFunc;
            private Action<IPCBDataCore, bool> SetBoolFunc;
            private string RowName;
            private System.Numerics.BigInteger ItemBitMask;

            public DuAndVisibleRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IPCBDataCore, Data.PCB.AbstractData, long> readStringFunc, Action<IPCBDataCore, long> setStringFunc, Func<IPCBDataCore, Data.PCB.AbstractData, bool> readBoolFunc, Action<IPCBDataCore, bool> setBoolFunc)
                : base(parent)
            {
                this.RowName = name;
                this.ItemBitMask = enableItemBit;
                this.ReadStringFunc = readStringFunc;
                this.SetStringFunc = setStringFunc;
                this.ReadBoolFunc = readBoolFunc;
                this.SetBoolFunc = setBoolFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;

                _input = new EditDuTextBox();
                _input.SetBinding(NumberText.CurrentUnitProperty, this.GetUnitBind());

                _input.MinValue = 0;

                _input.FixedValueChanged += (a, b) => this.FixValue();

                return _input;
            }


            /// <summary>
            /// The title is a check box showing Name. Only Click pushes the state, and in WPF
            /// setting IsChecked from code does not raise Click, so _readValue updating the box
            /// does not write back.
            /// </summary>
            public override UIElement CreateTitleElement()
            {
                if (_title != null)
                    return _title;

                _title = new TitleCheckBox() { Content = this.Name };

                _title.Click += (sender, e) => this.VisibleChanged();

                return _title;
            }

            /// <summary>
            /// Unlike DrillDuTextRowInfo, a cleared box writes nothing here.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode && _input.FixedValue.HasValue)
                    SetStringFunc(_parent.DataCore, (long)_input.FixedValue.Value);
            }

            /// <summary>
            /// An indeterminate (null) IsChecked is written as false.
            /// </summary>
            private void VisibleChanged()
            {
                if (_parent.IsSameHashCode)
                    SetBoolFunc(_parent.DataCore, _title.IsChecked.GetValueOrDefault());
            }

            /// <summary>
            /// Resets the editable state, compares the sizes, and only when they all match compares
            /// the booleans: all true shows checked, all false unchecked, and a mix shows null
            /// (indeterminate).
            /// </summary>
            protected override void _readValue(IPCBDataCore core, Data.PCB.PCBSelectedObjectDictionary objs)
            {
                _input.IsReadOnly = false;
                _title.IsEnabled = true;

                if (objs.Keys.Count == 0)
                    return;

                long value = ReadStringFunc(core, objs[objs.Keys.First()]);

                foreach (var item in objs.Objects)
                {
                    if (value != ReadStringFunc(core, item))
                    {
                        // For a mixed size the method returns here, so the visibility checkbox is
                        // not updated; the library-in-sheet check still applies.
                        _input.IsBlank = true;
                        _input.IsReadOnly = this.ReadOnlyLibraryInSheet(core, objs);
                        _title.IsEnabled = !this.ReadOnlyLibraryInSheet(core, objs);
                        return;
                    }
                }

                _input.FixedValue = (decimal)value;

                bool visible = ReadBoolFunc(core, objs[objs.Keys.First()]);
                bool isMixed = false;

                foreach (var item in objs.Objects)
                {
                    if (visible != ReadBoolFunc(core, item))
                    {
                        _title.IsChecked = null;
                        isMixed = true;
                        break;
                    }
                }

                if (!isMixed)
                    _title.IsChecked = visible;

                // Read-only locks the text box through IsReadOnly but locks the check box by
                // disabling it.
                _input.IsReadOnly = this.ReadOnlyLibraryInSheet(core, objs);
                _title.IsEnabled = !this.ReadOnlyLibraryInSheet(core, objs);
            }

            protected override System.Numerics.BigInteger EnableItemBit => ItemBitMask;

            public override string Name => RowName;
        }

        /// <summary>
        /// The path box is read-only, so a new image path can only come from the open-file dialog
        /// in imageOpenBtnCommand.
        /// </summary>
        private class ImageRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            protected EditOpenButtonTextBox ImageInput;
            private Func<IPCBDataCore, Data.PCB.AbstractData, string> ReadFunc;
            private Action<IPCBDataCore, string> SetFunc;
            private string RowName;
            private System.Numerics.BigInteger ItemBitMask;

            public ImageRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit,
                Func<IPCBDataCore, Data.PCB.AbstractData, string> readFunc,
                Action<IPCBDataCore, string> setFunc)
                : base(parent)
            {
                this.RowName = name;
                this.ItemBitMask = enableItemBit;
                this.ReadFunc = readFunc;
                this.SetFunc = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (ImageInput != null)
                    return ImageInput;

                ImageInput = new EditOpenButtonTextBox()
                {
                    IsReadOnly = true,
                    OpenButtonCommand = new ArgumentDelegateCommand(imageOpenBtnCommand),
                };

                return ImageInput;
            }

            /// <summary>
            /// Needs a TextBox sender, otherwise it returns. The dialog opens on the current path.
            /// On OK with a different file, the row text is replaced and written; picking the same
            /// file returns without a write. The finally block disposes the dialog on every path,
            /// including that early return.
            /// </summary>
            private void imageOpenBtnCommand(object sender)
            {
                var text = sender as TextBox;

                if (text == null)
                    return;

                var dialog = FileDialog.CreateOpenImageFileDialog();

                try
                {
                    dialog.FileName = text.Text;

                    if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                    {
                        if (ImageInput.Text == dialog.FileName)
                            return;

                        ImageInput.Text = dialog.FileName;

                        this.FixValue();
                    }
                }
                finally
                {
                    dialog.Dispose();
                }
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                    SetFunc(_parent.DataCore, ImageInput.Text);
            }

            /// <summary>
            /// A mixed selection shows an empty path; this row never changes read-only or enabled
            /// state.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, Data.PCB.PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;

                string value = ReadFunc(core, objs[objs.Keys.First()]);

                foreach (var item in objs.Objects)
                {
                    if (value != ReadFunc(core, item))
                    {
                        ImageInput.Text = string.Empty;
                        return;
                    }
                }

                ImageInput.Text = value;
            }

            protected override System.Numerics.BigInteger EnableItemBit => ItemBitMask;

            public override string Name => RowName;
        }

        /// <summary>
        /// LastValue holds the text last read or written, so repeated events with the same text do
        /// not send duplicate writes.
        /// </summary>
        private class NetNameRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            protected TextBox NetNameInput;
            private Func<IPCBDataCore, Data.PCB.AbstractData, string> ReadFunc;
            private Action<IPCBDataCore, string> SetFunc;
            private string RowName;
            private System.Numerics.BigInteger ItemBitMask;
            string LastValue = null;

            public NetNameRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit,
                Func<IPCBDataCore, Data.PCB.AbstractData, string> readFunc,
                Action<IPCBDataCore, string> setFunc)
                : base(parent)
            {
                this.RowName = name;
                this.ItemBitMask = enableItemBit;
                this.ReadFunc = readFunc;
                this.SetFunc = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (NetNameInput != null)
                    return NetNameInput;

                NetNameInput = new EditNetNameTextBox() { };
                // Both events call FixValue, so typing writes on each keystroke and the LastValue
                // check stops the later LostFocus from writing the same text again.
                NetNameInput.TextChanged += (a, b) => this.FixValue();
                NetNameInput.LostFocus += (a, b) => this.FixValue();

                return NetNameInput;
            }

            /// <summary>
            /// For example, reading "GND" stores "GND"; typing "GND1" writes it and stores it, and
            /// losing focus with "GND1" then returns here without writing.
            /// </summary>
            protected override void _fixValue()
            {
                if (LastValue == NetNameInput.Text)
                    return;

                if (_parent.IsSameHashCode)
                    SetFunc(_parent.DataCore, NetNameInput.Text);

                // LastValue is updated even when the write was skipped, so the same text is not
                // retried until it changes.
                LastValue = NetNameInput.Text;
            }

            protected override void _readValue(IPCBDataCore core, Data.PCB.PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;

                string value = ReadFunc(core, objs[objs.Keys.First()]);

                foreach (var item in objs.Objects)
                {
                    if (value != ReadFunc(core, item))
                    {
                        value = string.Empty;
                        break;
                    }
                }

                // LastValue is set before Text because assigning Text raises TextChanged and
                // FixValue; with LastValue already equal, a mixed selection's empty text is not
                // written back over the differing net names.
                LastValue = value;
                NetNameInput.Text = value;
            }

            protected override System.Numerics.BigInteger EnableItemBit => ItemBitMask;

            public override string Name => RowName;
        }

        private partial class FootPrintAssignRowInfo : PCBRow.AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// FootprintItems is shown in the combo, and _fixValue uses the same SelectedIndex to
            /// look up FootprintPaths, so both lists must be kept the same length and order
            /// wherever they are filled.
            /// </summary>
            protected ComboBox AssignComboBox;
            ObservableCollection<string> FootprintItems = new ObservableCollection<string>();
            List<string> FootprintPaths = new List<string>();

            public FootPrintAssignRowInfo(PCBPropertyControl parent) : base(parent)
            {
                CustomVisibleFunc = _is_library;
            }

            public override UIElement CreateInputElement()
            {
                if (AssignComboBox != null)
                    return AssignComboBox;

                AssignComboBox = new ComboBox()
                {
                    ItemsSource = FootprintItems
                };

                // SelectionChanged also fires when the selection is cleared or the items change
                // from code; the negative-index guard in _fixValue stops a cleared selection from
                // writing.
                AssignComboBox.SelectionChanged += (a, b) => this.FixValue();

                return AssignComboBox;
            }

            protected override void OnVisible()
            {
                base.OnVisible();
            }

            /// <summary>
            /// For each selected symbol, the chosen path replaces the top or bottom active
            /// footprint, picked by _is_top_assign, and the other side's current active path is
            /// passed back unchanged. Refresh runs once after the section object is disposed.
            /// </summary>
            protected override void _fixValue()
            {
                if (AssignComboBox.SelectedIndex < 0)
                    return;

                if (_parent.IsSameHashCode)
                {
                    var dataCore = _parent.DataCore;

                    using (var e = dataCore.CreateSection_SheetMultiEntryCommand())
                    {
                        var library = this.FootprintPaths[AssignComboBox.SelectedIndex];

                        // ToArray copies the IDs so the loop does not enumerate the live selection
                        // while commands run.
                        foreach (var item in dataCore.TempDataManager.SelectedObjects.SymbolIDs.ToArray())
                        {
                            var obj = dataCore.DataManager.Objects[item] as Data.PCB.FootPrint;

                            // For example, when the object counts as a top assignment, library
                            // becomes the top path and the bottom keeps its current active path;
                            // otherwise the top is kept and library becomes the bottom.
                            if (_is_top_assign(obj))
                                dataCore.CommandManager.Commands.SetActiveFootprintToLibrary.Exucecute(item, library, (string)(Data.QID.ValueObject<string>)obj.BottomFootprints.GetActivePath());
                            else
                                dataCore.CommandManager.Commands.SetActiveFootprintToLibrary.Exucecute(item, (string)(Data.QID.ValueObject<string>)obj.TopFootprints.GetActivePath(), library);
                        }
                    }

                    dataCore.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }
    }
}
