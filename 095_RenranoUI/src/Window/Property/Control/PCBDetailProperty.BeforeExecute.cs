/*
 * Builds property rows for the PCB detail view. Bitmask fields group item types so each row can
 * declare which selected item types it applies to. Each Create method pairs an editor control with
 * a row whose read lambda takes a shared value from a selected object and whose write lambda runs
 * a command on the whole selection. Each control's change event calls the row's FixValue to push
 * the edit back, and the row is then added to RowInfos. TypeAndVisibleRowInfo adds a title check
 * box that edits a second, boolean property, and DrillRowInfo is shown only while some selected
 * object has a drill.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        /// <summary>
        /// Runs once before any row is built, so the masks are ready when the Create methods pass
        /// them as enable bits. The order matters: NetItemBit and PointItemBit OR in
        /// PadStackItemBit, and PointItemBit also ORs in TextItemBit. Those two must therefore be
        /// assigned first, or the combined masks would lack their bits.
        /// </summary>
        static PCBDetailProperty()
        {
            TextItemBit = PCBItemType.Text.ToBit() | PCBItemType.AttributeText.ToBit();
            DimensionItemBit = PCBItemType.LengthDimension.ToBit() | PCBItemType.DistanceDimension.ToBit() | PCBItemType.CircleDimension.ToBit() | PCBItemType.CornerCDimension.ToBit() | PCBItemType.CornerRDimension.ToBit() | PCBItemType.AngleDimension.ToBit() | PCBItemType.PadDimension.ToBit() | PCBItemType.FreeDimension.ToBit() | PCBItemType.RectangleDimension.ToBit();
            CopperItemBit = PCBItemType.DynamicCopper.ToBit() | PCBItemType.FillingShape.ToBit() | PCBItemType.StaticCopper.ToBit();
            PadStackItemBit = PCBItemType.PadStack.ToBit() | PCBItemType.ViaStack.ToBit();
            RouteItemBit = PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.PolyRoute.ToBit();
            NetItemBit = PadStackItemBit | PCBItemType.DynamicCopper.ToBit() | PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.PolyRoute.ToBit() | PCBItemType.TearDrop.ToBit() | PCBItemType.ThermalLine.ToBit() | PCBItemType.Rat.ToBit();
            PointItemBit = PadStackItemBit | PCBItemType.Circle.ToBit() | PCBItemType.Arc.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.FootPrint.ToBit() | PCBItemType.Image.ToBit() | PCBItemType.MountPoint.ToBit() | PCBItemType.Rectangle.ToBit() | PCBItemType.Panel.ToBit() | TextItemBit;
            SEPointItemBit = PCBItemType.Line.ToBit() | PCBItemType.Arc.ToBit() | PCBItemType.ThermalLine.ToBit() | PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.TearDrop.ToBit();
            RestrictedAreaItemBit = PCBItemType.RouteRestrictedArea.ToBit() | PCBItemType.ComponentRestrictedArea.ToBit() | PCBItemType.DrillRestrictedArea.ToBit() | PCBItemType.HeightLimitArea.ToBit();
        }

        /// <summary>
        /// Adds the row for the second target point type, which applies only to distance
        /// dimensions. The shown value comes from SharedTargetPointType2, and a change is written
        /// to every selected object through one command.
        /// </summary>
        protected void CreateTargetPointType2()
        {
            var control = new Renrano.UserControlLibrary.EditTargetPointTypeComboBox();
            var item = new TypeRowInfo<TargetPointType>(
                this,
                control,
                () => control.SelectedTargetPointType,
                v => control.SelectedTargetPointType = v,
                System.LM.GetResource(System.LM.String.TargetPointType),
                PCBItemType.DistanceDimension.ToBit(),
                (core, obj) => obj.SharedTargetPointType2,
                (core, v) => core.CommandManager.Commands.SetSelectedObjectsTargetPointType2.Exucecute(v));

            // Without this hook an edit in the combo box would never reach the selection.
            control.SelectedTargetPointTypeChanged += (a, b) => { item.FixValue(); };
            RowInfos.Add(item);
        }
        /// <summary>
        /// Adds the net name row, enabled for net items except rats and thermal lines, and only in
        /// PCB and panel edit. Before renaming, it asks for confirmation when the selection holds
        /// pads that sit in a footprint and already have a net.
        /// </summary>
        protected void CreateNetName()
        {
            var control = new Renrano.UserControlLibrary.EditNetNameComboBox();
            var item = new TypeRowInfo<string>(
                this,
                control,
                () => control.Value,
                v => control.Value = v,
                System.LM.GetResource(System.LM.String.Str_Name),
                NetItemBit & ~PCBItemType.Rat.ToBit() & ~PCBItemType.ThermalLine.ToBit(),
                EditType.PCB.ToBit() | EditType.Panel.ToBit(),
                (core, obj) => obj.SharedDisplayNetName,
                (core, v) =>
                {
                    // names lists each affected pad as reference.pin, for example R1.2. excludedN
                    // ends as the net name those pads share, or empty when their nets differ, and
                    // the box falls back to it on cancel.
                    var names = new List<string>();
                    var excludedN = string.Empty;

                    foreach (var obj in core.TempDataManager.SelectedObjects.Objects)
                    {
                        // Only pad stacks are inspected; every other item type passes through the
                        // switch with no effect.
                        switch (obj.ItemType.ToBitType())
                        {
                            case PCBItemType.BitType.PadStack:
                                {
                                    // Skips pads with no net or with no footprint parent; continue
                                    // here moves on to the next selected object.
                                    if (string.IsNullOrEmpty(obj.SharedNetName) || obj.ParentData == null || !(obj.ParentData is FootPrint))
                                        continue;

                                    // Trace: pads on GND and GND keep excludedN as GND. A third
                                    // pad on VCC clears it, and once it is empty it stays empty.
                                    if (names.Any())
                                    {
                                        if (!(string.IsNullOrEmpty(excludedN) || excludedN == obj.SharedNetName))
                                            excludedN = string.Empty;
                                    }
                                    else
                                        excludedN = obj.SharedNetName;

                                    names.Add($"{obj.ParentData.SharedReference}.{obj.SharedPinNo}");
                                    break;
                                }
                        }
                    }

                    // The dialog lists one pad per line. Any answer but OK cancels the rename and
                    // restores the box to excludedN, so no command runs. With no such pads, the
                    // rename goes ahead without asking.
                    if (names.Any() && RenranoModule.UIDialog.MessageDialog_Show(string.Format(System.LM.GetResource(System.LM.Message.Mes_PadRenameNet), string.Join(Environment.NewLine, names)), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Confirm, System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
                    {
                        control.Value = excludedN;
                        return;
                    }

                    // The box is set to v after the command so the control matches what was
                    // applied.
                    core.CommandManager.Commands.SetSelectedObjectsNetName.Exucecute(v);
                    control.Value = v;
                });

            control.ValueChanged += (a, b) => { item.FixValue(); };
            RowInfos.Add(item);
        }
        /// <summary>
        /// Adds the pin number row for dynamic copper in footprint, PCB and panel edit. The read
        /// lambda yields null for any object that is not DynamicCopper.
        /// </summary>
        protected void CreateAssignPadNumber()
        {
            var control = new Renrano.UserControlLibrary.EditAssignPadNumberComboBox();
            var item = new TypeRowInfo<string>(
                 this,
                 control,
                 () => control.Value,
                 v => control.Value = v,
                 System.LM.GetResource(System.LM.String.Str_PinNo),
                 PCBItemType.DynamicCopper.ToBit(),
                 EditType.FootPrint.ToBit() | EditType.PCB.ToBit() | EditType.Panel.ToBit(),
                 (core, obj) => (obj as DynamicCopper)?.AssingPad,
                 (core, v) => core.CommandManager.Commands.SetSelectedObjectsCopperAssingPad.Exucecute(v));

            control.ValueChanged += (a, b) => { item.FixValue(); };
            RowInfos.Add(item);
        }

        /// <summary>
        /// Adds the plane grid row, linked to the given related row. The write ignores the
        /// isContainSelf flag and sends only the chosen type. The last lambda is true when any
        /// object in the given set has SharedUseMesh off.
        /// </summary>
        protected void CreatePlaneGridType(AbstractPCBObjectRowInfo relative)
        {
            var control = new Renrano.UserControlLibrary.EditPlaneGridTypeComboBox();
            var item = new GridTypeRowInfo<PlaneGridType>(
                this,
                relative,
                control,
                () => control.SelectedPlaneGridType,
                v => control.SelectedPlaneGridType = v,
                System.LM.GetResource(System.LM.String.Str_Clearance),
                PCBItemType.DynamicCopper.ToBit(),
                (core, obj) => obj.SharedPlaneGridType,
                (core, v, isContainSelf) => core.CommandManager.Commands.SetSelectedObjectsPlaneGridType.Exucecute(v),
                (objs) => { return objs.Any(i => !i.SharedUseMesh); });

            control.SelectedPlaneGridTypeChanged += (a, b) => { item.FixValue(); };
            RowInfos.Add(item);
        }
        /// <summary>
        /// Same layout as CreatePlaneGridType, for the plane pattern type and with the same
        /// SharedUseMesh predicate.
        /// </summary>
        protected void CreatePlanePatternType(AbstractPCBObjectRowInfo relative)
        {
            var control = new Renrano.UserControlLibrary.EditPlanePatternTypeComboBox();
            var item = new PatternTypeRowInfo<PlanePatternType>(
                this,
                relative,
                control,
                () => control.SelectedPlanePatternType,
                v => control.SelectedPlanePatternType = v,
                System.LM.GetResource(System.LM.String.Str_PlanePatternType),
                PCBItemType.DynamicCopper.ToBit(),
                (core, obj) => obj.SharedPlanePatternType,
                (core, v, isContainSelf) => core.CommandManager.Commands.SetSelectedObjectsPlanePatternType.Exucecute(v),
                (objs) => { return objs.Any(i => !i.SharedUseMesh); });

            control.SelectedPlanePatternTypeChanged += (a, b) => { item.FixValue(); };
            RowInfos.Add(item);
        }

        /// <summary>
        /// A row whose title is a check box bound to a boolean property and whose input edits a
        /// value of reference type T, so default means null. _readValue reads both halves from the
        /// selection together. They are written separately: the input through _fixValue and the
        /// check box through VisibleChanged.
        /// </summary>
        public class TypeAndVisibleRowInfo<T> : AbstractPCBObjectRowInfo where T : class
        {
            protected System.Windows.UIElement _input;
            private System.Action<T> setControlValue;
            private System.Func<T> readControlValue;
            protected CheckBox _title;

            /// <summary>
            /// Reader and writer for the T value; the writer also receives the current check state.
            /// </summary>
            private System.Func<IPCBDataCore, AbstractData, T> readStringValue;
            private System.Action<IPCBDataCore, T, bool> setStringValue;

            /// <summary>
            /// Reader and writer for the boolean shown by the title check box.
            /// </summary>
            private System.Func<IPCBDataCore, AbstractData, bool> readBoolValue;
            private System.Action<IPCBDataCore, bool> setBoolValue;

            /// <summary>
            /// Optional; when it is null, the read-only state depends only on the library check.
            /// </summary>
            private System.Func<IEnumerable<AbstractData>, bool> readOnlyCheck;

            private string rowName;
            /// <summary>
            /// Item types for which this row is enabled, exposed through EnableItemBit.
            /// </summary>
            private System.Numerics.BigInteger enabledItemBits;

            public TypeAndVisibleRowInfo(
                PCBPropertyControl parent,
                System.Windows.UIElement input,
                System.Func<T> readControlFunc,
                System.Action<T> setControlFunc,
                string name,
                System.Numerics.BigInteger enableItemBit,
                System.Func<IPCBDataCore, AbstractData, T> readStringFunc,
                System.Action<IPCBDataCore, T, bool> setStringFunc,
                System.Func<IPCBDataCore, AbstractData, bool> readBoolFunc,
                System.Action<IPCBDataCore, bool> setBoolFunc,
                System.Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent)
            {
                rowName = name;
                _input = input;
                setControlValue = setControlFunc;
                readControlValue = readControlFunc;

                this.enabledItemBits = enableItemBit;

                readStringValue = readStringFunc;
                setStringValue = setStringFunc;

                readBoolValue = readBoolFunc;
                setBoolValue = setBoolFunc;

                readOnlyCheck = readonlyFunc;
            }

            public override System.Windows.UIElement CreateInputElement()
            {
                return _input;
            }
            /// <summary>
            /// Creates the check box once and reuses it afterwards. _fixValue and _readValue both
            /// use _title, so this must run before either of them.
            /// </summary>
            public override System.Windows.UIElement CreateTitleElement()
            {
                if (_title == null)
                {
                    _title = new TitleCheckBox
                    {
                        Content = this.Name
                    };
                }

                // Clicking writes the check state straight to the selection, separately from the
                // input value.
                _title.Click += (sender, e) => { VisibleChanged(); };
                return _title;
            }
            /// <summary>
            /// Writes only while the parent's IsSameHashCode holds. An indeterminate check box is
            /// passed as false.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    setStringValue(this._parent.DataCore, this.readControlValue(), _title.IsChecked.GetValueOrDefault());
                }
            }

            private void VisibleChanged()
            {
                if (_parent.IsSameHashCode)
                {
                    setBoolValue(this._parent.DataCore, _title.IsChecked.GetValueOrDefault());
                }
            }

            /// <summary>
            /// Fills both halves from the selection, which is keyed by object ID, using the first
            /// entry as the reference.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                _title.IsEnabled = true;
                // With nothing selected, the controls keep their previous values and the title
                // stays enabled.
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                // The first item is the reference value. Any item whose value is not equal to it
                // makes the control show default (null).
                T tempValue = readStringValue(core, objs[objs.Keys.First()]);
                foreach (AbstractData obj in objs.Objects)
                {
                    if (!object.Equals(tempValue, readStringValue(core, obj)))
                    {
                        // Returning here also skips the check box and read-only steps, leaving
                        // them as they were except that the title is enabled.
                        setControlValue(default);
                        return;
                    }
                }
                setControlValue(tempValue);

                // Example: check values true, true, false give the indeterminate state (null); all
                // true give checked.
                bool value = readBoolValue(core, objs[objs.Keys.First()]);
                bool isInTheory = false;
                foreach (AbstractData obj in objs.Objects)
                {
                    if (value != readBoolValue(core, obj))
                    {
                        _title.IsChecked = default(bool?);
                        isInTheory = true;
                        break;
                    }
                }
                if (!isInTheory)
                    _title.IsChecked = value;

                // 編集禁止ライブラリ判定
                _title.IsEnabled = !this.ReadOnlyLibraryInSheet(core, objs);

                // Without a check, _input keeps its current enabled state.
                if (readOnlyCheck == null)
                    return;
                // A true result disables both the title and the input. The title stays disabled if
                // the library check already disabled it.
                bool tempReadOnlyType2 = readOnlyCheck(objs.Objects);

                _title.IsEnabled = _title.IsEnabled && !tempReadOnlyType2;
                _input.IsEnabled = !tempReadOnlyType2;
            }
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get => this.enabledItemBits;
            }
            public override string Name
            {
                get { return rowName; }
            }
        }

        public partial class DrillRowInfo : AbstractPCBObjectRowInfo
        {
            protected Renrano.UserControlLibrary.EditDrillTypeComboBox _input;

            /// <summary>
            /// The row is shown only while at least one selected object has a drill.
            /// </summary>
            public DrillRowInfo(PCBPropertyControl parent) : base(parent)
            {
                CustomVisibleFunc = new Func<PCBDetailCmdExecuteType, PCBSelectedObjectDictionary, bool>((cm, objs) =>
                {
                    foreach (var obj in objs.Objects)
                        if (obj.SharedDrill != null)
                            return true;
                    return false;
                });
            }

            /// <summary>
            /// Creates the combo box once, so the change handler is attached a single time; later
            /// calls return the same control.
            /// </summary>
            public override System.Windows.UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;

                _input = new Renrano.UserControlLibrary.EditDrillTypeComboBox();
                _input.SelectedDrillTypeChanged += (a, b) => FixValue();

                return _input;
            }
        }
    }
}
