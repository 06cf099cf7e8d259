/*
 * Builds the "Mode" property panel of the PCB editor. Each combo box is paired with a TypeRowInfo
 * that reads and writes the control and reads and writes the matching setting on the core. Most
 * rows read the mode setting of the current command type and write through a SetCreatingObjects
 * command. A few rows store values in the draw config, the route setting, the environment or a
 * per-mode property store keyed by control name. From the line cap row onward, each control's
 * change event calls the row's FixValue. The line cap writer can refuse a change and restore the
 * old value while a route is being drawn.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBModeProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBModeProperty : PCBPropertyControl
    {
        /// <summary>
        /// Sets the title, builds the XAML controls, then wires the rows. SetBinding must run after
        /// InitializeComponent because it reads the named combo boxes, and WPF assigns those fields
        /// only during that call.
        /// </summary>
        public PCBModeProperty()
        {
            PCBTitle = "Mode";
            InitializeComponent();
            SetBinding();
        }

        /// <summary>
        /// Each TypeRowInfo takes, in order: a getter and a setter for the control's value, the
        /// control's BeginSettingManually and EndSettingManually, a reader that pulls the value
        /// from the core, and a writer that pushes a choice back. Readers call GetModeSetting for
        /// the current command type with ?., so a command with no mode setting makes the reader
        /// yield null instead of throwing.
        /// </summary>
        private void SetBinding()
        {
            // The combo items are boxed enum values, so "as DimensionTextAngleType?" gives null
            // when nothing is selected or the item is of another type.
            _dimensionTextAngleTypeRow = new TypeRowInfo<DimensionTextAngleType>(
                () => editDimensionTextAngleTypeComboBox.SelectedItem as DimensionTextAngleType?,
                (value) => editDimensionTextAngleTypeComboBox.SelectedItem = value,
                editDimensionTextAngleTypeComboBox.BeginSettingManually,
                editDimensionTextAngleTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedDimensionTextAngleType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsDimensionTextAngleType.Exucecute(value));

            // Same pattern as the text angle row, bound to the arrow type setting and its command.
            _dimensionArrowTypeRow = new TypeRowInfo<DimensionArrowType>(
                () => editDimensionArrowTypeComboBox.SelectedItem as DimensionArrowType?,
                (value) => editDimensionArrowTypeComboBox.SelectedItem = value,
                editDimensionArrowTypeComboBox.BeginSettingManually,
                editDimensionArrowTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedDimensionArrowType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsDimensionArrowType.Exucecute(value));

            // Arrow alignment follows the same mode-setting pattern with its own command.
            _dimensionArrowAlignRow = new TypeRowInfo<DimensionArrowAlignType>(
                () => editDimensionArrowAlignTypeComboBox.SelectedItem as DimensionArrowAlignType?,
                (value) => editDimensionArrowAlignTypeComboBox.SelectedItem = value,
                editDimensionArrowAlignTypeComboBox.BeginSettingManually,
                editDimensionArrowAlignTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedDimensionArrowAlignType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsDimensionArrowAlignType.Exucecute(value));

            // Zero suppression row. Its command name drops the "Type" suffix that the other
            // dimension commands carry.
            _dimensionZeroSuppressionRow = new TypeRowInfo<DimensionZeroSuppressionType>(
                () => editDimensionZeroSuppressionTypeComboBox.SelectedItem as DimensionZeroSuppressionType?,
                (value) => editDimensionZeroSuppressionTypeComboBox.SelectedItem = value,
                editDimensionZeroSuppressionTypeComboBox.BeginSettingManually,
                editDimensionZeroSuppressionTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedDimensionZeroSuppressionType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(value));

            // First of two independent target point rows. This one uses
            // SharedDimensionTargetPointType and command 1, the next uses the "2" setting and
            // command, so each combo has its own stored value.
            _dimensionTargetPointTypeRow = new TypeRowInfo<TargetPointType>(
                () => editDimensionTargetPointTypeComboBox1.SelectedItem as TargetPointType?,
                (value) => editDimensionTargetPointTypeComboBox1.SelectedItem = value,
                editDimensionTargetPointTypeComboBox1.BeginSettingManually,
                editDimensionTargetPointTypeComboBox1.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedDimensionTargetPointType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsTargetPointType1.Exucecute(value));

            _dimensionTargetPointTypeRow2 = new TypeRowInfo<TargetPointType>(
                () => editDimensionTargetPointTypeComboBox2.SelectedItem as TargetPointType?,
                (value) => editDimensionTargetPointTypeComboBox2.SelectedItem = value,
                editDimensionTargetPointTypeComboBox2.BeginSettingManually,
                editDimensionTargetPointTypeComboBox2.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedDimensionTargetPointType2,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsTargetPointType2.Exucecute(value));

            // The line type, broken-line type and corner shape rows follow the dimension-row
            // pattern, and this method attaches no change handler to these combos.
            _lineTypeRow = new TypeRowInfo<LineType>(
                () => editLineTypeComboBox.SelectedItem as LineType?,
                (value) => editLineTypeComboBox.SelectedItem = value,
                editLineTypeComboBox.BeginSettingManually,
                editLineTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedLineType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsLineType.Exucecute(value));

            _lineBrokenTypeRow = new TypeRowInfo<LineBrokenType>(
                () => editLineBrokenTypeComboBox.SelectedItem as LineBrokenType?,
                (value) => editLineBrokenTypeComboBox.SelectedItem = value,
                editLineBrokenTypeComboBox.BeginSettingManually,
                editLineBrokenTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedLineBrokenType,
                (core, value) => core?.CommandManager.Commands.
                    SetCreatingObjectsLineBrokenType.Exucecute(value));

            _cornerShapeTypeRow = new TypeRowInfo<CornerShapeType>(
                () => editCornerShapeTypeComboBox.SelectedItem as CornerShapeType?,
                (value) => editCornerShapeTypeComboBox.SelectedItem = value,
                editCornerShapeTypeComboBox.BeginSettingManually,
                editCornerShapeTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedCornerShapeType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsCornerShapeType.Exucecute(value));

            // Unlike the rows above, this writer does more than run the command. While temporary
            // route nodes exist, it may reject the new cap type and put the current one back into
            // the combo.
            _lineCapTypeRow = new TypeRowInfo<LineCapType>(
                () => editLineCapTypeComboBox.SelectedLineCapType,
                (value) => editLineCapTypeComboBox.SelectedLineCapType = value,
                editLineCapTypeComboBox.BeginSettingManually,
                editLineCapTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedLineCapType,
                (core, value) =>
                {
                    // The mode is looked up again at write time, so the guards below compare
                    // against the setting of whichever command is current when the write happens.
                    var mode = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                    // Nothing to do when the choice already matches the mode. If the mode setting
                    // is null, the route checks are skipped and the cap type is applied directly.
                    if (mode?.SharedLineCapType == value) return;
                    if (mode == null)
                    {
                        core.CommandManager.Commands.SetCreatingObjectsLineCapType.Exucecute(value);
                        return;
                    }

                    // Captures the cap type in effect before the change. Whether it is Circle
                    // decides which of the two guards applies.
                    var current = mode.SharedLineCapType;
                    var circle = LineCapType.Circle;

                    // Leaving Circle while routing: if any temporary route shape ID is also a key
                    // in DataManager, the change is refused and the combo is reset. ToArray takes
                    // a snapshot of the IDs before looping.
                    if (current == circle && core.TempDataManager.RouteNodes.Count > 0)
                    {
                        var routes = core.TempDataManager.Objects.RouteShapeIDs.ToArray();
                        foreach (var route in routes)
                        {
                            if (core.DataManager.ContainsKey(route))
                            {
                                // Resetting the combo may raise SelectionChanged and reach this
                                // writer again. If it does, the equality check at the top returns
                                // at once, because the value now matches the mode.
                                editLineCapTypeComboBox.SelectedLineCapType = mode.SharedLineCapType;
                                return;
                            }
                        }
                    }
                    else if (current != circle && core.TempDataManager.RouteNodes.Count > 0)
                    {
                        // Switching away from a non-circle cap while routing. Only the first
                        // temporary route shape is examined, and First requires at least one route
                        // shape ID whenever RouteNodes is non-empty.
                        var tmpRouteID = core.TempDataManager.Objects.RouteShapeIDs.First();
                        var skip = false;
                        var tmpRoute = core.TempDataManager.Objects[tmpRouteID];
                        var tmpStart = tmpRoute.GetStartPoint();
                        var tmpEnd = tmpRoute.GetEndPoint();

                        // If the temporary route starts on the center of any committed pad stack
                        // or via stack, the segment matching below is skipped and the new cap type
                        // is applied.
                        foreach (var obj in core.DataManager.Objects.PadStacks.Concat(core.DataManager.Objects.ViaStacks))
                        {
                            if (tmpStart.EqualsAny(obj.CenterPoint()))
                            {
                                skip = true;
                                break;
                            }
                        }

                        if (!skip)
                        {
                            var cnt = 0;
                            // Counts committed poly routes on the same layer whose first or last
                            // segment matches the temporary route in reverse. The first case is
                            // point 0 equal to tmpEnd and point 1 equal to tmpStart. The second
                            // case is the last point equal to tmpEnd and the one before it equal
                            // to tmpStart. Example: a route (0,0),(5,0),(5,5) and a temporary
                            // route from (5,0) to (0,0) match the first case.
                            foreach (var routeID in core.DataManager.Objects.PolyRouteIDs)
                            {
                                var route = core.DataManager.Objects[routeID];
                                // Requiring more than one point keeps indexes 0, 1, Count-1 and
                                // Count-2 in range. Y coordinates are indexed with the X list's
                                // count, so both lists are assumed to be the same length.
                                if (route.SharedLayer == tmpRoute.SharedLayer && route.SharedPointXs.Count > 1)
                                {
                                    if ((tmpEnd.X == route.SharedPointXs[0] && tmpEnd.Y == route.SharedPointYs[0] &&
                                        tmpStart.X == route.SharedPointXs[1] && tmpStart.Y == route.SharedPointYs[1]) ||
                                        (tmpEnd.X == route.SharedPointXs[route.SharedPointXs.Count - 1] &&
                                        tmpEnd.Y == route.SharedPointYs[route.SharedPointXs.Count - 1] &&
                                        tmpStart.X == route.SharedPointXs[route.SharedPointXs.Count - 2] &&
                                        tmpStart.Y == route.SharedPointYs[route.SharedPointXs.Count - 2]))
                                    {
                                        cnt++;
                                        // Counting stops at two, because only whether the count is
                                        // exactly one matters.
                                        if (cnt > 1) break;
                                    }
                                }
                            }

                            // Exactly one matching route refuses the change and restores the
                            // combo. Zero matches, or two or more, fall through and apply the new
                            // cap type.
                            if (cnt == 1)
                            {
                                editLineCapTypeComboBox.SelectedLineCapType = mode.SharedLineCapType;
                                return;
                            }
                        }
                    }
                    // Reached when no guard refused the change, including the case where there are
                    // no route nodes at all.
                    core.CommandManager.Commands.SetCreatingObjectsLineCapType.Exucecute(value);
                });

            // From this row on, each control's change event calls its row's FixValue.
            editLineCapTypeComboBox.SelectionChanged += (a, b) => _lineCapTypeRow.FixValue();

            // The tuning shape is read from TuningNetLengthsMode directly, not through
            // GetModeSetting, so the reader does not depend on the current command type.
            _tuningShapeTypeRow = new TypeRowInfo<TuningShapeType>(
                () => editTuningShapeTypeComboBox.SelectedTuningShapeType,
                (value) => editTuningShapeTypeComboBox.SelectedTuningShapeType = value,
                editTuningShapeTypeComboBox.BeginSettingManually,
                editTuningShapeTypeComboBox.EndSettingManually,
                (core) => core.Environment.Mode.TuningNetLengthsMode.SharedTuningShapeType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsTuningShapeType.Exucecute(value));

            editTuningShapeTypeComboBox.SelectionChanged += (a, b) => _tuningShapeTypeRow.FixValue();
            // Outside the two tuning commands, this delegate returns the route setting
            // TuningNetLengthDuringRouting. Inside either tuning command it always returns true.
            editTuningShapeTypeComboBox.SetExistTuningNetLengthTypes
                = (core) => !core.CommandManager.CurrentType.EqualsAny(
                        PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS,
                        PCBDetailCmdExecuteType.TUNING_NETLENGTHS) ?
                    core.Environment.PCBRouteSetting.TuningNetLengthDuringRouting : true;

            // The length, circle and pad dimension rows use the common mode-setting pattern, each
            // with its own SetCreatingObjects command.
            _lengthDimensionTypeRow = new TypeRowInfo<LengthDimensionType>(
                () => editLengthDimensionTypeComboBox.SelectedLengthDimensionType,
                (value) => editLengthDimensionTypeComboBox.SelectedLengthDimensionType = value,
                editLengthDimensionTypeComboBox.BeginSettingManually,
                editLengthDimensionTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedLengthDimensionType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsLengthDimensionType.Exucecute(value));

            editLengthDimensionTypeComboBox.SelectionChanged += (a, b) => _lengthDimensionTypeRow.FixValue();

            _circleDimensionTypeRow = new TypeRowInfo<CircleDimensionType>(
                () => editCircleDimensionTypeComboBox.SelectedCircleDimensionType,
                (value) => editCircleDimensionTypeComboBox.SelectedCircleDimensionType = value,
                editCircleDimensionTypeComboBox.BeginSettingManually,
                editCircleDimensionTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedCircleDimensionType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsCircleDimensionType.Exucecute(value));

            editCircleDimensionTypeComboBox.SelectionChanged += (a, b) => _circleDimensionTypeRow.FixValue();

            _padDimensionTypeRow = new TypeRowInfo<PadDimensionType>(
                () => editPadDimensionTypeComboBox.SelectedPadDimensionType,
                (value) => editPadDimensionTypeComboBox.SelectedPadDimensionType = value,
                editPadDimensionTypeComboBox.BeginSettingManually,
                editPadDimensionTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedPadDimensionType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsPadDimensionType.Exucecute(value));

            editPadDimensionTypeComboBox.SelectionChanged += (a, b) => _padDimensionTypeRow.FixValue();

            // The clearance target is kept as a string in the draw config. The writer saves
            // value.ToString() and the reader parses it back with ToPCBElectricalClearanceType, so
            // the enum names and that parser must stay in agreement. Refresh runs only after the
            // string is stored.
            _clearanceAuxiliaryLineTarget = new TypeRowInfo<PCBElectricalClearanceType>(
                () => editClearanceLineTypeComboBox.SelectedPCBElectricalClearanceType,
                (value) => editClearanceLineTypeComboBox.
                SelectedPCBElectricalClearanceType = value,
                editClearanceLineTypeComboBox.BeginSettingManually,
                editClearanceLineTypeComboBox.EndSettingManually,
                (core) => AbstractConfig.PCBDrawSettingConfig.
                ClearanceAuxiliaryLineTarget.ToPCBElectricalClearanceType(),
                (core, value) =>
                {
                    AbstractConfig.PCBDrawSettingConfig.ClearanceAuxiliaryLineTarget = value.ToString();
                    core.CommandManager.Commands.Refresh.Exucecute();
                });

            editClearanceLineTypeComboBox.SelectionChanged += (a, b) => _clearanceAuxiliaryLineTarget.FixValue();

            // Same string round trip and Refresh as the row above, applied to the via clearance
            // target.
            _viaClearanceAuxiliaryLineTarget = new TypeRowInfo<PCBElectricalClearanceType>(
                () => editViaClearanceLineTypeComboBox.SelectedPCBElectricalClearanceType,
                (value) => editViaClearanceLineTypeComboBox.
                SelectedPCBElectricalClearanceType = value,
                editViaClearanceLineTypeComboBox.BeginSettingManually,
                editViaClearanceLineTypeComboBox.EndSettingManually,
                (core) => AbstractConfig.PCBDrawSettingConfig.
                ViaClearanceAuxiliaryLineTarget.ToPCBElectricalClearanceType(),
                (core, value) =>
                {
                    AbstractConfig.PCBDrawSettingConfig.ViaClearanceAuxiliaryLineTarget = value.ToString();
                    core.CommandManager.Commands.Refresh.Exucecute();
                });

            editViaClearanceLineTypeComboBox.SelectionChanged += (a, b) =>
                _viaClearanceAuxiliaryLineTarget.FixValue();

            // The multiple-via pattern is kept as a string in PCBRouteSetting. It is written with
            // ToString, parsed back with ToRouteMultipulViaPattenType, and followed by Refresh.
            _routeMultipulViaPattenType = new TypeRowInfo<RouteMultipulViaPattenType>(
                () => editRouteMultipulViaPattenTypeComboBox.SelectedRouteMultipulViaPattenType,
                (value) => editRouteMultipulViaPattenTypeComboBox.
                SelectedRouteMultipulViaPattenType = value,
                editRouteMultipulViaPattenTypeComboBox.BeginSettingManually,
                editRouteMultipulViaPattenTypeComboBox.EndSettingManually,
                (core) => core.Environment.PCBRouteSetting.RouteMultipleViaPatten.
                ToRouteMultipulViaPattenType(),
                (core, value) =>
                {
                    core.Environment.PCBRouteSetting.RouteMultipleViaPatten = value.ToString();
                    core.CommandManager.Commands.Refresh.Exucecute();
                });

            editRouteMultipulViaPattenTypeComboBox.SelectionChanged += (a, b) => _routeMultipulViaPattenType.FixValue();

            // Route length type is read from RouteLengthMode whatever the current command is, and
            // written through its own SetRouteLengthType command.
            _routeLengthTypeRow = new TypeRowInfo<RouteLengthType>(
                () => editRouteLengthTypeComboBox.SelectedRouteLengthType,
                (value) => editRouteLengthTypeComboBox.SelectedRouteLengthType = value,
                editRouteLengthTypeComboBox.BeginSettingManually,
                editRouteLengthTypeComboBox.EndSettingManually,
                (core) => core.Environment.Mode.RouteLengthMode.RouteLengthType,
                (core, value) => core.CommandManager.Commands.SetRouteLengthType.Exucecute(value));

            editRouteLengthTypeComboBox.SelectionChanged += (a, b) => _routeLengthTypeRow.FixValue();

            // The delete, copy origin, move origin and select rows store their values in the
            // command manager's per-mode property store. The key is the combo field's name via
            // nameof, so renaming a field changes the key its value is stored under.
            _deleteModeTypeRow = new TypeRowInfo<DeleteModeType>(
                () => editDeleteModeTypeComboBox.SelectedDeleteModeType,
                (value) => editDeleteModeTypeComboBox.SelectedDeleteModeType = value,
                editDeleteModeTypeComboBox.BeginSettingManually,
                editDeleteModeTypeComboBox.EndSettingManually,
                (core) => core.CommandManager.GetPropertyValueOfMode(nameof(this.editDeleteModeTypeComboBox)) as
                    DeleteModeType?,
                (core, value) => core.CommandManager.SetPropertyValueOfMode(
                    nameof(this.editDeleteModeTypeComboBox), value));

            editDeleteModeTypeComboBox.SelectionChanged += (a, b) => _deleteModeTypeRow.FixValue();

            _copyOriginTypeRow = new TypeRowInfo<CopyOriginType>(
                () => editCopyOriginTypeComboBox.SelectedCopyOriginType,
                (value) => editCopyOriginTypeComboBox.SelectedCopyOriginType = value,
                editCopyOriginTypeComboBox.BeginSettingManually,
                editCopyOriginTypeComboBox.EndSettingManually,
                (core) => core.CommandManager.GetPropertyValueOfMode(
                    nameof(this.editCopyOriginTypeComboBox)) as CopyOriginType?,
                (core, value) => core.CommandManager.SetPropertyValueOfMode(
                    nameof(this.editCopyOriginTypeComboBox), value));

            editCopyOriginTypeComboBox.SelectionChanged += (a, b) => _copyOriginTypeRow.FixValue();

            _moveOriginTypeRow = new TypeRowInfo<MoveOriginType>(
                () => editMoveOriginTypeComboBox.SelectedMoveOriginType,
                (value) => editMoveOriginTypeComboBox.SelectedMoveOriginType = value,
                editMoveOriginTypeComboBox.BeginSettingManually,
                editMoveOriginTypeComboBox.EndSettingManually,
                (core) => core.CommandManager.GetPropertyValueOfMode(
                    nameof(this.editMoveOriginTypeComboBox)) as MoveOriginType?,
                (core, value) => core.CommandManager.SetPropertyValueOfMode(
                    nameof(this.editMoveOriginTypeComboBox), value));

            editMoveOriginTypeComboBox.SelectionChanged += (a, b) => _moveOriginTypeRow.FixValue();

            _selectModeTypeRow = new TypeRowInfo<SelectModeType>(
                () => editSelectModeComboBox.SelectedSelectModeType,
                (value) => editSelectModeComboBox.SelectedSelectModeType = value,
                editSelectModeComboBox.BeginSettingManually,
                editSelectModeComboBox.EndSettingManually,
                (core) => core.CommandManager.GetPropertyValueOfMode(
                    nameof(this.editSelectModeComboBox)) as SelectModeType?,
                (core, value) => core.CommandManager.SetPropertyValueOfMode(
                    nameof(this.editSelectModeComboBox), value));

            editSelectModeComboBox.SelectionChanged += (a, b) => _selectModeTypeRow.FixValue();

            // A string row. It is wired to ValueChanged rather than SelectionChanged because this
            // control exposes a Value.
            _editSelectedPinNumberRow = new TypeRowInfo<string>(
                () => editSelectedPinNumberComboBox.Value,
                (value) => editSelectedPinNumberComboBox.Value = value,
                editSelectedPinNumberComboBox.BeginSettingManually,
                editSelectedPinNumberComboBox.EndSettingManually,
                (core) => core.Environment.SelectedPinNumber,
                (core, value) =>
                {
                    core.Environment.SelectedPinNumber = value;
                    // Picking a pin while no creating mode is active switches to PinSelect and
                    // refreshes. In any other creating mode, only SelectedPinNumber changes.
                    if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None)
                    {
                        core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.PinSelect;
                        core.CommandManager.Commands.Refresh.Exucecute();
                    }
                });

            editSelectedPinNumberComboBox.ValueChanged += (_, __) => _editSelectedPinNumberRow.FixValue();

            // GridTypeRowInfo takes two extra arguments: a predicate on the core and the combo's
            // SelectPlaneGridType method.
            _planeGridTypeRow = new GridTypeRowInfo<PlaneGridType>(
                () => editPlaneGridTypeComboBox.SelectedPlaneGridType,
                (value) => editPlaneGridTypeComboBox.SelectedPlaneGridType = value,
                editPlaneGridTypeComboBox.BeginSettingManually,
                editPlaneGridTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedPlaneGridType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsPlaneGridType.Exucecute(value),
                (core) =>
                {
                    // The core is cast to IPCBDataCoreInfo to reach EditType, and the cast throws
                    // if the core does not implement it. The predicate is true only in FootPrint
                    // editing.
                    if (((IPCBDataCoreInfo)core).EditType == EditType.FootPrint)
                    {
                        return true;
                    }

                    return false;
                },
                editPlaneGridTypeComboBox.SelectPlaneGridType);

            editPlaneGridTypeComboBox.SelectionChanged += (a, b) => this._planeGridTypeRow.FixValue();

            // The last row follows the common pattern: it reads the current command's mode setting
            // and writes through SetCreatingObjectsPlanePatternType.
            _planePatternTypeRow = new TypeRowInfo<PlanePatternType>(
                () => editPlanePatternTypeComboBox.SelectedPlanePatternType,
                (value) => editPlanePatternTypeComboBox.SelectedPlanePatternType = value,
                editPlanePatternTypeComboBox.BeginSettingManually,
                editPlanePatternTypeComboBox.EndSettingManually,
                (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.
                    SharedPlanePatternType,
                (core, value) => core.CommandManager.Commands.
                    SetCreatingObjectsPlanePatternType.Exucecute(value));

            editPlanePatternTypeComboBox.SelectionChanged += (a, b) => _planePatternTypeRow.FixValue();
        }
    }
}
