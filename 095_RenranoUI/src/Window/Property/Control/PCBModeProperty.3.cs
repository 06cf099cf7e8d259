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

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty : PCBPropertyControl
    {
        protected void CreateLengthDimensionType()
        {
            var LengthDimensionComboBox = new EditLengthDimensionTypeComboBox();
            // The command bits list which detail commands show this row; length, distance and free
            // dimensions all share one length dimension type. ObservePropertyNames names the
            // setting property whose change should refresh this row.
            var LengthDimensionRowInfo = new TypeRowInfo<LengthDimensionType>(this, LengthDimensionComboBox, () => LengthDimensionComboBox.SelectedType.gv(), (v) => LengthDimensionComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_LengthDimensionType),
                PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_FREEDIMENSION.ToBit(),
                core => core.Environment.PCBModeSetting.SharedNormalLengthDimensionType,
                (core, value) => core.Environment.PCBModeSetting.SharedNormalLengthDimensionType = value)
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.PCBModeSetting.SharedNormalLengthDimensionType) } };

            LengthDimensionComboBox.SelectedLengthDimensionTypeChanged += (a, b) =>
            {
                // UIRefreshLock is set while the panel pushes settings into the controls; without
                // this check, that programmatic refresh would raise the change event and write the
                // same value straight back into the shared settings.
                if (UIRefreshLock) return;
                
                // The value comes from the event args rather than the getter, so the applied value
                // matches what the event reported.
                LengthDimensionRowInfo?.ChangeApply(b.NewValue);
            };

            // Rows are shown in the order they are added to rowInfos.
            rowInfos.Add(LengthDimensionRowInfo);
        }
        protected void CreateCircleDimensionType()
        {
            var CircleDimensionComboBox = new EditCircleDimensionTypeComboBox();
            // Only circle dimension creation uses this row, and it observes
            // SharedCircleDimensionType so outside changes reach the drop-down.
            var CircleDimensionRowInfo = new TypeRowInfo<CircleDimensionType>(this, CircleDimensionComboBox, () => CircleDimensionComboBox.SelectedType.gv(), (v) => CircleDimensionComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_CircleDimensionType),
                PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION.ToBit(),
                core => core.Environment.PCBModeSetting.SharedCircleDimensionType,
                (core, value) => core.Environment.PCBModeSetting.SharedCircleDimensionType = value)
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.PCBModeSetting.SharedCircleDimensionType) } };

            CircleDimensionComboBox.SelectedCircleDimensionTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                CircleDimensionRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(CircleDimensionRowInfo);
        }
        protected void CreatePadDimensionType()
        {
            var PadDimensionComboBox = new EditPadDimensionTypeComboBox();
            // Pad and rectangle dimensions share the pad dimension type.
            var PadDimensionRowInfo = new TypeRowInfo<PadDimensionType>(this, PadDimensionComboBox, () => PadDimensionComboBox.SelectedType.gv(), (v) => PadDimensionComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_PadDimensionType),
                PCBDetailCmdExecuteType.CREATE_PADDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION.ToBit(),
                core => core.Environment.PCBModeSetting.SharedPadDimensionType,
                (core, value) => core.Environment.PCBModeSetting.SharedPadDimensionType = value)
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.PCBModeSetting.SharedPadDimensionType) } };

            PadDimensionComboBox.SelectedPadDimensionTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                PadDimensionRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(PadDimensionRowInfo);
        }
        protected void CreateClearanceAuxiliaryLineTargetType()
        {
            var ElectricalClearanceComboBox = new EditPCBElectricalClearanceTypeComboBox();
            // This row is enabled only when editing a PCB or a panel, as set by EnableEditModeBit,
            // and it shows for routing modes as well as object and route moves. It has no
            // ObservePropertyNames, so outside changes to SharedRouteClearanceType are not listed
            // for refresh here.
            var ElectricalClearanceRowInfo = new TypeRowInfo<PCBElectricalClearanceType>(
                this, ElectricalClearanceComboBox, () => ElectricalClearanceComboBox.SelectedType.gv(), (v) => ElectricalClearanceComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_ClearanceAuxiliaryLineTargetType),
                RouteModeBit | PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit() | PCBDetailCmdExecuteType.MOVE_ROUTE.ToBit(),
                core => core.Environment.PCBModeSetting.SharedRouteClearanceType,
                (core, value) => core.Environment.PCBModeSetting.SharedRouteClearanceType = value)
            { EnableEditModeBit = EditType.PCB.ToBit() | EditType.Panel.ToBit() };

            ElectricalClearanceComboBox.SelectedPCBElectricalClearanceTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                ElectricalClearanceRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(ElectricalClearanceRowInfo);
        }
        protected void CreateViaClearanceAuxiliaryLineTargetType()
        {
            var ViaClearanceComboBox = new EditPCBElectricalClearanceTypeComboBox();
            // Same command and edit-mode bits as the electrical clearance row, but it reads and
            // writes SharedViaClearanceType, so the two drop-downs keep separate values.
            var ViaClearanceRowInfo = new TypeRowInfo<PCBElectricalClearanceType>(
                this, ViaClearanceComboBox, () => ViaClearanceComboBox.SelectedType.gv(), (v) => ViaClearanceComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_ViaClearanceAuxiliaryLineTargetType),
                RouteModeBit | PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit() | PCBDetailCmdExecuteType.MOVE_ROUTE.ToBit(),
                core => core.Environment.PCBModeSetting.SharedViaClearanceType,
                (core, value) => core.Environment.PCBModeSetting.SharedViaClearanceType = value)
            { EnableEditModeBit = EditType.PCB.ToBit() | EditType.Panel.ToBit() };

            ViaClearanceComboBox.SelectedPCBElectricalClearanceTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                ViaClearanceRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(ViaClearanceRowInfo);
        }
        protected void CreatetRouteMultipulViaPattenType()
        {
            var RouteViaPatternComboBox = new EditRouteMultipulViaPattenTypeComboBox();
            // Shown only for multiple-route creation; no observed property names are given.
            var RouteViaPatternRowInfo = new TypeRowInfo<RouteMultipulViaPattenType>(this, RouteViaPatternComboBox, () => RouteViaPatternComboBox.SelectedType.gv(), (v) => RouteViaPatternComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_RouteMultipulViaPattenType),
                PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE.ToBit(),
                core => core.Environment.PCBModeSetting.RouteMultipulViaPattenType,
                (core, value) => core.Environment.PCBModeSetting.RouteMultipulViaPattenType = value);

            RouteViaPatternComboBox.SelectedRouteMultipulViaPattenTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                RouteViaPatternRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(RouteViaPatternRowInfo);
        }
        protected void CreatetRouteLengthType()
        {
            var RouteLengthComboBox = new RouteLengthTypeComboBox();
            // Route length type is tied to the object inspector command rather than to a drawing
            // command.
            var RouteLengthRowInfo = new TypeRowInfo<RouteLengthType>(this, RouteLengthComboBox, () => RouteLengthComboBox.SelectedType.gv(), (v) => RouteLengthComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_RouteLength_NetLength),
                PCBDetailCmdExecuteType.OBJECT_INSPECTOR.ToBit(),
                core => core.Environment.PCBModeSetting.RouteLengthType,
                (core, value) => core.Environment.PCBModeSetting.RouteLengthType = value);

            RouteLengthComboBox.SelectedRouteLengthTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                RouteLengthRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(RouteLengthRowInfo);
        }
        protected void CreateDeleteType()
        {
            var DeleteModeComboBox = new EditDeleteModeTypeComboBox();
            // Applies only to route deletion.
            var DeleteModeRowInfo = new TypeRowInfo<DeleteModeType>(this, DeleteModeComboBox, () => DeleteModeComboBox.SelectedType.gv(), (v) => DeleteModeComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_DeleteModeType),
                PCBDetailCmdExecuteType.DELETE_ROUTE.ToBit(),
                core => core.Environment.PCBModeSetting.SharedDeleteModeType,
                (core, value) => core.Environment.PCBModeSetting.SharedDeleteModeType = value);

            DeleteModeComboBox.SelectedDeleteModeTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                DeleteModeRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(DeleteModeRowInfo);
        }
        protected void CreateCopyOriginType()
        {
            var CopyOriginComboBox = new EditCopyOriginTypeComboBox();
            // Copy, cut and repeated copy share one copy origin setting.
            var CopyOriginRowInfo = new TypeRowInfo<CopyOriginType>(this, CopyOriginComboBox, () => CopyOriginComboBox.SelectedType.gv(), (v) => CopyOriginComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_CopyOriginType),
                PCBDetailCmdExecuteType.COPY.ToBit() | PCBDetailCmdExecuteType.CUT.ToBit() | PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY.ToBit(),
                core => core.Environment.PCBModeSetting.CopyOriginType,
                (core, value) => core.Environment.PCBModeSetting.CopyOriginType = value);

            CopyOriginComboBox.SelectedCopyOriginTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                CopyOriginRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(CopyOriginRowInfo);
        }
        protected void CreateMoveOriginType()
        {
            var MoveOriginComboBox = new EditMoveOriginTypeComboBox();
            // Only repeated move uses the move origin; plain object moves are not listed.
            var MoveOriginRowInfo = new TypeRowInfo<MoveOriginType>(this, MoveOriginComboBox, () => MoveOriginComboBox.SelectedType.gv(), (v) => MoveOriginComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_MoveOriginType),
                PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY.ToBit(),
                core => core.Environment.PCBModeSetting.MoveOriginType,
                (core, value) => core.Environment.PCBModeSetting.MoveOriginType = value);

            MoveOriginComboBox.SelectedMoveOriginTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                MoveOriginRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(MoveOriginRowInfo);
        }
        protected void _create_select_mode_type()
        {
            var SelectModeComboBox = new EditSelectModeComboBox();
            // Selection mode covers copy, cut and both repeated commands, so one setting governs
            // selection for all four.
            var SelectModeRowInfo = new TypeRowInfo<SelectModeType>(this, SelectModeComboBox, () => SelectModeComboBox.SelectedType.gv(), (v) => SelectModeComboBox.SelectedType = v,
                LM.GetResource(LM.String.Str_SelectModeType),
                PCBDetailCmdExecuteType.COPY.ToBit() | PCBDetailCmdExecuteType.CUT.ToBit() | PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY.ToBit() | PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY.ToBit(),
                core => core.Environment.PCBModeSetting.SelectModeType,
                (core, value) => core.Environment.PCBModeSetting.SelectModeType = value);

            SelectModeComboBox.SelectedSelectModeTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                SelectModeRowInfo?.ChangeApply(b.NewValue);
            };

            rowInfos.Add(SelectModeRowInfo);
        }
        protected void CreateAssignPadNumber()
        {
            var PadNumberComboBox = new EditAssignPadNumberComboBox();
            // The pad number row binds a plain string through the combo box's Value rather than a
            // typed selection, and passes an edit-mode bit for footprint editing as an extra
            // argument before the getter, so this row is limited to footprint editing.
            var PadNumberRowInfo = new TypeRowInfo<string>(this, PadNumberComboBox, () => PadNumberComboBox.Value, (v) => PadNumberComboBox.Value = v,
                LM.GetResource(LM.String.Str_AssignPad),
                PCBDetailCmdExecuteType.CREATE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER.ToBit(),
                EditType.FootPrint.ToBit(),
                core => core.Environment.PCBModeSetting.AssignedPadNumber,
                (core, value) => core.Environment.PCBModeSetting.AssignedPadNumber = value);

            PadNumberComboBox.ValueChanged += (a, b) =>
            {
                if (UIRefreshLock) return;

                // ChangeApply is called without an argument here, so the row pulls the new value
                // through its getter from the combo box instead of from the event args.
                PadNumberRowInfo?.ChangeApply();
            };

            rowInfos.Add(PadNumberRowInfo);
        }
        /// <summary>
        /// Unlike the other rows, the getter reads the line cap from the mode setting of the
        /// current command type, which may be null and yield no value, while the setter always
        /// writes the shared PCB mode setting. The row is also returned so the caller can keep a
        /// handle on it.
        /// </summary>
        protected TypeRowInfo<LineCapType> CreateLineCapType()
        {
            var LineCapComboBox = new EditLineCapTypeComboBox();
            var LineCapRowInfo = new TypeRowInfo<LineCapType>(this, LineCapComboBox,
                                                                      () => LineCapComboBox.SelectedType.gv(),
                                                                      (v) => LineCapComboBox.SelectedType = v,
                                                                      LM.GetResource(LM.String.Str_LineCapType),
                                                                      PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit(),
                                                                      (core) => core.Environment.GetModeSetting(core.CommandManager.CurrentType)?.SharedLineCapType,
                                                                      (core, value) => core.Environment.PCBModeSetting.SharedLineCapType = value)
            { ObservePropertyNames = new string[] { nameof(Renrano.Data.PCB.PCBModeSetting.SharedLineCapType) } };

            LineCapComboBox.SelectedLineCapTypeChanged += (a, b) =>
            {
                if (UIRefreshLock) return;
                // There is no null-conditional here, unlike the other rows, because LineCapRowInfo
                // is assigned before the handler can run.
                LineCapRowInfo.ChangeApply(b.NewValue);
            };

            rowInfos.Add(LineCapRowInfo);

            return LineCapRowInfo;
        }
    }
}
