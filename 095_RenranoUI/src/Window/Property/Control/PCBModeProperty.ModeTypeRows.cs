/*
 * Builds the drop-down rows of the PCB mode property panel, one method per setting. Each method
 * creates a combo box and wraps it in a TypeRowInfo. The row pairs the box's getter and setter
 * with a getter and setter on the core, and also holds a localized label and a bitmask of the
 * command types it serves. The method then adds the row to the shared rowInfos collection. The
 * core side is reached through SetCreatingObjects commands fed by the current mode setting, static
 * draw-config strings followed by Refresh, string-keyed mode properties, or Environment directly.
 * Every selection change is forwarded to the row's FixValue.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using LM = System.LM;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty : PCBPropertyControl
    {
        /// <summary>
        /// Row for the dimension type used while creating dimensions. The bitmask ORs three command
        /// bits, so the row matches when the current command is length, distance or free dimension
        /// creation.
        /// </summary>
        protected void CreateLengthDimensionType()
        {
            var LengthDimensionComboBox = new EditLengthDimensionTypeComboBox();
            // The core getter reads SharedLengthDimensionType from the mode setting of the current
            // command type. When GetModeSetting returns null, the ?. makes the getter yield null
            // instead of throwing. Writes go through the SetCreatingObjectsLengthDimensionType
            // command rather than the setting itself. ObservePropertyNames names that same
            // property for this row.
            var LengthDimensionRowInfo = new TypeRowInfo<LengthDimensionType>(this, LengthDimensionComboBox, () => LengthDimensionComboBox.SelectedLengthDimensionType, (v) => LengthDimensionComboBox.SelectedLengthDimensionType = v,
                LM.GetResource(LM.String.Str_LengthDimensionType),
                PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_FREEDIMENSION.ToBit(),
                core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLengthDimensionType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsLengthDimensionType.Exucecute(value))
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.AbstractModeSetting.SharedLengthDimensionType) } };

            // The handler is attached only after the row is assigned, so the captured variable
            // already holds the row whenever a selection change fires it.
            LengthDimensionComboBox.SelectedLengthDimensionTypeChanged += (a, b) =>
            {
                LengthDimensionRowInfo?.FixValue();
            };

            rowInfos.Add(LengthDimensionRowInfo);
        }
        /// <summary>
        /// Same pattern as the length dimension row, but it has a single command bit, so it matches
        /// only while creating a circle dimension.
        /// </summary>
        protected void CreateCircleDimensionType()
        {
            var CircleDimensionComboBox = new EditCircleDimensionTypeComboBox();
            // Reads SharedCircleDimensionType from the current command type's mode setting,
            // yielding null when there is no setting. Writes go through
            // SetCreatingObjectsCircleDimensionType, and ObservePropertyNames names the same
            // property.
            var CircleDimensionRowInfo = new TypeRowInfo<CircleDimensionType>(this, CircleDimensionComboBox, () => CircleDimensionComboBox.SelectedCircleDimensionType, (v) => CircleDimensionComboBox.SelectedCircleDimensionType = v,
                LM.GetResource(LM.String.Str_CircleDimensionType),
                PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION.ToBit(),
                core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedCircleDimensionType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsCircleDimensionType.Exucecute(value))
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.AbstractModeSetting.SharedCircleDimensionType) } };

            CircleDimensionComboBox.SelectedCircleDimensionTypeChanged += (a, b) =>
            {
CircleDimensionRowInfo?.FixValue();
            };

            rowInfos.Add(CircleDimensionRowInfo);
        }
        /// <summary>
        /// Same pattern again; the bitmask covers pad dimension and rectangle dimension creation,
        /// so one drop-down serves both commands.
        /// </summary>
        protected void CreatePadDimensionType()
        {
            var PadDimensionComboBox = new EditPadDimensionTypeComboBox();
            // Reads and writes SharedPadDimensionType the same way as the other dimension rows,
            // through the current mode setting and the SetCreatingObjectsPadDimensionType command.
            var PadDimensionRowInfo = new TypeRowInfo<PadDimensionType>(this, PadDimensionComboBox, () => PadDimensionComboBox.SelectedPadDimensionType, (v) => PadDimensionComboBox.SelectedPadDimensionType = v,
                LM.GetResource(LM.String.Str_PadDimensionType),
                PCBDetailCmdExecuteType.CREATE_PADDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION.ToBit(),
                core => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedPadDimensionType,
                (core, value) => core.CommandManager.Commands.SetCreatingObjectsPadDimensionType.Exucecute(value))
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.AbstractModeSetting.SharedPadDimensionType) } };

            PadDimensionComboBox.SelectedPadDimensionTypeChanged += (a, b) =>
            {
PadDimensionRowInfo?.FixValue();
            };

            rowInfos.Add(PadDimensionRowInfo);
        }
        /// <summary>
        /// The value lives as text in the static PCBDrawSettingConfig, not in the core. The getter
        /// parses ClearanceAuxiliaryLineTarget with ToPCBElectricalClearanceType. The setter stores
        /// value.ToString() and then executes the Refresh command. The text written by ToString
        /// must stay readable by ToPCBElectricalClearanceType, or the drop-down would not get back
        /// what it saved.
        /// </summary>
        protected void CreateClearanceAuxiliaryLineTargetType()
        {
            var ElectricalClearanceComboBox = new EditPCBElectricalClearanceTypeComboBox();
            // This row is enabled only when editing a PCB or a panel, as set by EnableEditModeBit,
            // and it shows for routing modes as well as object and route moves. It has no
            // ObservePropertyNames, so outside changes to the clearance guide target are not listed
            // for refresh here.
            var ElectricalClearanceRowInfo = new TypeRowInfo<PCBElectricalClearanceType>(
                this, ElectricalClearanceComboBox, () => ElectricalClearanceComboBox.SelectedPCBElectricalClearanceType, (v) => ElectricalClearanceComboBox.SelectedPCBElectricalClearanceType = v,
                LM.GetResource(LM.String.Str_ClearanceAuxiliaryLineTargetType),
                RouteModeBit | PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit() | PCBDetailCmdExecuteType.MOVE_ROUTE.ToBit(),
                core => Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.ClearanceAuxiliaryLineTarget.ToPCBElectricalClearanceType(),
                (core, value) => { Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.ClearanceAuxiliaryLineTarget = value.ToString(); core.CommandManager.Commands.Refresh.Exucecute(); })
            { EnableEditModeBit = EditType.PCB.ToBit() | EditType.Panel.ToBit() };

            ElectricalClearanceComboBox.SelectedPCBElectricalClearanceTypeChanged += (a, b) =>
            {
ElectricalClearanceRowInfo?.FixValue();
            };

            rowInfos.Add(ElectricalClearanceRowInfo);
        }
        /// <summary>
        /// Works like the electrical clearance row: static config text read through
        /// ToPCBElectricalClearanceType, ToString on write, then Refresh.
        /// </summary>
        protected void CreateViaClearanceAuxiliaryLineTargetType()
        {
            // A second, separate combo box instance of the same type, so each clearance row owns
            // its own control.
            var ViaClearanceComboBox = new EditPCBElectricalClearanceTypeComboBox();
            // Same command and edit-mode bits as the electrical clearance row, but it reads and
            // writes the via clearance guide target, so the two drop-downs keep separate values.
            var ViaClearanceRowInfo = new TypeRowInfo<PCBElectricalClearanceType>(
                this, ViaClearanceComboBox, () => ViaClearanceComboBox.SelectedPCBElectricalClearanceType, (v) => ViaClearanceComboBox.SelectedPCBElectricalClearanceType = v,
                LM.GetResource(LM.String.Str_ViaClearanceAuxiliaryLineTargetType),
                RouteModeBit | PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit() | PCBDetailCmdExecuteType.MOVE_ROUTE.ToBit(),
                core => Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.ViaClearanceAuxiliaryLineTarget.ToPCBElectricalClearanceType(),
                (core, value) => { Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.ViaClearanceAuxiliaryLineTarget = value.ToString(); core.CommandManager.Commands.Refresh.Exucecute(); })
            { EnableEditModeBit = EditType.PCB.ToBit() | EditType.Panel.ToBit() };

            ViaClearanceComboBox.SelectedPCBElectricalClearanceTypeChanged += (a, b) =>
            {
ViaClearanceRowInfo?.FixValue();
            };

            rowInfos.Add(ViaClearanceRowInfo);
        }
        /// <summary>
        /// The route via pattern is kept as a string in core.Environment.PCBRouteSetting. The
        /// getter converts RouteMultipleViaPatten with ToRouteMultipulViaPattenType, and the setter
        /// writes value.ToString() followed by Refresh, so the two conversions must stay matched.
        /// The row matches only CREATE_ROUTEMULTIPLE and sets neither ObservePropertyNames nor
        /// EnableEditModeBit.
        /// </summary>
        protected void CreatetRouteMultipulViaPattenType()
        {
            var RouteViaPatternComboBox = new EditRouteMultipulViaPattenTypeComboBox();
            var RouteViaPatternRowInfo = new TypeRowInfo<RouteMultipulViaPattenType>(this, RouteViaPatternComboBox, () => RouteViaPatternComboBox.SelectedRouteMultipulViaPattenType, (v) => RouteViaPatternComboBox.SelectedRouteMultipulViaPattenType = v,
                LM.GetResource(LM.String.Str_RouteMultipulViaPattenType),
                PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE.ToBit(),
                core => core.Environment.PCBRouteSetting.RouteMultipleViaPatten.ToRouteMultipulViaPattenType(),
                (core, value) => { core.Environment.PCBRouteSetting.RouteMultipleViaPatten = value.ToString(); core.CommandManager.Commands.Refresh.Exucecute(); });

            RouteViaPatternComboBox.SelectedRouteMultipulViaPattenTypeChanged += (a, b) =>
            {
RouteViaPatternRowInfo?.FixValue();
            };

            rowInfos.Add(RouteViaPatternRowInfo);
        }
        /// <summary>
        /// Row for the route length type, matched only by the OBJECT_INSPECTOR command and labelled
        /// with the net length resource.
        /// </summary>
        protected void CreatetRouteLengthType()
        {
            var RouteLengthComboBox = new RouteLengthTypeComboBox();
            // The getter reads straight from core.Environment.Mode.RouteLengthMode without a null
            // check, while writes go through the SetRouteLengthType command rather than assigning
            // the mode property.
            var RouteLengthRowInfo = new TypeRowInfo<RouteLengthType>(this, RouteLengthComboBox, () => RouteLengthComboBox.SelectedRouteLengthType, (v) => RouteLengthComboBox.SelectedRouteLengthType = v,
                LM.GetResource(LM.String.Str_RouteLength_NetLength),
                PCBDetailCmdExecuteType.OBJECT_INSPECTOR.ToBit(),
                core => core.Environment.Mode.RouteLengthMode.RouteLengthType,
                (core, value) => core.CommandManager.Commands.SetRouteLengthType.Exucecute(value));

            RouteLengthComboBox.SelectedRouteLengthTypeChanged += (a, b) =>
            {
RouteLengthRowInfo?.FixValue();
            };

            rowInfos.Add(RouteLengthRowInfo);
        }
        /// <summary>
        /// Delete mode is stored as a generic per-mode property under a string key rather than in a
        /// typed setting, and it is matched only by DELETE_ROUTE.
        /// </summary>
        protected void CreateDeleteType()
        {
            var DeleteModeComboBox = new EditDeleteModeTypeComboBox();
            // Getter and setter must use the identical key string. The as cast yields null both
            // when nothing is stored and when the stored object is not a DeleteModeType.
            var DeleteModeRowInfo = new TypeRowInfo<DeleteModeType>(this, DeleteModeComboBox, () => DeleteModeComboBox.SelectedDeleteModeType, (v) => DeleteModeComboBox.SelectedDeleteModeType = v,
                LM.GetResource(LM.String.Str_DeleteModeType),
                PCBDetailCmdExecuteType.DELETE_ROUTE.ToBit(),
                core => core.CommandManager.GetPropertyValueOfMode("editDeleteModeTypeComboBox") as DeleteModeType,
                (core, value) => core.CommandManager.SetPropertyValueOfMode("editDeleteModeTypeComboBox", value));

            DeleteModeComboBox.SelectedDeleteModeTypeChanged += (a, b) =>
            {
DeleteModeRowInfo?.FixValue();
            };

            rowInfos.Add(DeleteModeRowInfo);
        }
        /// <summary>
        /// Copy origin row; its bitmask covers copy, cut and repeated copy, so all three commands
        /// share the one stored value.
        /// </summary>
        protected void CreateCopyOriginType()
        {
            var CopyOriginComboBox = new EditCopyOriginTypeComboBox();
            // Same string-keyed storage as the delete row. The getter returns null through the as
            // cast when the stored object is missing or is not a CopyOriginType.
            var CopyOriginRowInfo = new TypeRowInfo<CopyOriginType>(this, CopyOriginComboBox, () => CopyOriginComboBox.SelectedCopyOriginType, (v) => CopyOriginComboBox.SelectedCopyOriginType = v,
                LM.GetResource(LM.String.Str_CopyOriginType),
                PCBDetailCmdExecuteType.COPY.ToBit() | PCBDetailCmdExecuteType.CUT.ToBit() | PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY.ToBit(),
                core => core.CommandManager.GetPropertyValueOfMode("editCopyOriginTypeComboBox") as CopyOriginType,
                (core, value) => core.CommandManager.SetPropertyValueOfMode("editCopyOriginTypeComboBox", value));

            CopyOriginComboBox.SelectedCopyOriginTypeChanged += (a, b) =>
            {
CopyOriginRowInfo?.FixValue();
            };

            rowInfos.Add(CopyOriginRowInfo);
        }
        /// <summary>
        /// Move origin row, matched only by MOVE_OBJECT_REPEATEDLY.
        /// </summary>
        protected void CreateMoveOriginType()
        {
            var MoveOriginComboBox = new EditMoveOriginTypeComboBox();
            // Stored as a string-keyed mode property. The as cast gives null whenever the object
            // under that key is not a MoveOriginType.
            var MoveOriginRowInfo = new TypeRowInfo<MoveOriginType>(this, MoveOriginComboBox, () => MoveOriginComboBox.SelectedMoveOriginType, (v) => MoveOriginComboBox.SelectedMoveOriginType = v,
                LM.GetResource(LM.String.Str_MoveOriginType),
                PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY.ToBit(),
                core => core.CommandManager.GetPropertyValueOfMode("editCopyOriginTypeComboBox") as MoveOriginType,
                (core, value) => core.CommandManager.SetPropertyValueOfMode("editCopyOriginTypeComboBox", value));

            MoveOriginComboBox.SelectedMoveOriginTypeChanged += (a, b) =>
            {
MoveOriginRowInfo?.FixValue();
            };

            rowInfos.Add(MoveOriginRowInfo);
        }
        /// <summary>
        /// Select mode row. Its four command bits overlap the copy origin row on copy, cut and
        /// repeated copy, and the move origin row on repeated move. Under those commands both rows'
        /// bitmasks match.
        /// </summary>
        protected void _create_select_mode_type()
        {
            var SelectModeComboBox = new EditSelectModeComboBox();
            // Kept under its own mode property key; the getter yields null via the as cast when no
            // SelectModeType is stored.
            var SelectModeRowInfo = new TypeRowInfo<SelectModeType>(this, SelectModeComboBox, () => SelectModeComboBox.SelectedSelectModeType, (v) => SelectModeComboBox.SelectedSelectModeType = v,
                LM.GetResource(LM.String.Str_SelectModeType),
                PCBDetailCmdExecuteType.COPY.ToBit() | PCBDetailCmdExecuteType.CUT.ToBit() | PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY.ToBit() | PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY.ToBit(),
                core => core.CommandManager.GetPropertyValueOfMode("editSelectModeComboBox") as SelectModeType,
                (core, value) => core.CommandManager.SetPropertyValueOfMode("editSelectModeComboBox", value));

            SelectModeComboBox.SelectedSelectModeTypeChanged += (a, b) =>
            {
SelectModeRowInfo?.FixValue();
            };

            rowInfos.Add(SelectModeRowInfo);
        }
        /// <summary>
        /// Pad number row, matched by the three copper-creation commands. It is the only row typed
        /// as string and bound to the combo box's Value property.
        /// </summary>
        protected void CreateAssignPadNumber()
        {
            var PadNumberComboBox = new EditAssignPadNumberComboBox();
            // The EditType.FootPrint bit is passed as a constructor argument after the command
            // bits, rather than set through the EnableEditModeBit initializer as the clearance
            // rows do. The getter and setter use core.Environment.SelectedPinNumber directly, with
            // no command and no Refresh.
            var PadNumberRowInfo = new TypeRowInfo<string>(this, PadNumberComboBox, () => PadNumberComboBox.Value, (v) => PadNumberComboBox.Value = v,
                LM.GetResource(LM.String.Str_AssignPad),
                PCBDetailCmdExecuteType.CREATE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER.ToBit(),
                EditType.FootPrint.ToBit(),
                core => core.Environment.SelectedPinNumber,
                (core, value) => core.Environment.SelectedPinNumber = value);

            // Unlike the other rows, this one listens to the generic ValueChanged event, because
            // the box exposes a plain string Value rather than a typed selection.
            PadNumberComboBox.ValueChanged += (a, b) =>
            {
                PadNumberRowInfo?.FixValue();
            };

            rowInfos.Add(PadNumberRowInfo);
        }
        /// <summary>
        /// Unlike the other rows, the getter reads the line cap from the mode setting of the
        /// current command type, which may be null and yield no value, while the setter hands the
        /// value to the SetCreatingObjectsLineCapType command. The row is also returned so the caller can keep a
        /// handle on it.
        /// </summary>
        protected TypeRowInfo<LineCapType> CreateLineCapType()
        {
            var LineCapComboBox = new EditLineCapTypeComboBox();
            var LineCapRowInfo = new TypeRowInfo<LineCapType>(this, LineCapComboBox,
                                                                      () => LineCapComboBox.SelectedLineCapType,
                                                                      (v) => LineCapComboBox.SelectedLineCapType = v,
                                                                      LM.GetResource(LM.String.Str_LineCapType),
                                                                      PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit(),
                                                                      (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLineCapType,
                                                                      (core, value) => core.CommandManager.Commands.SetCreatingObjectsLineCapType.Exucecute(value))
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.AbstractModeSetting.SharedLineCapType) } };

            // Attached after the row exists, so the plain call without ?. reaches the row the same
            // way the null-conditional calls do in the other methods.
            LineCapComboBox.SelectedLineCapTypeChanged += (a, b) =>
            {
                LineCapRowInfo.FixValue();
            };

            rowInfos.Add(LineCapRowInfo);

            return LineCapRowInfo;
        }
    }
}
