/*
 * Five editor operation commands share one pattern. Execute runs a command's action only when the
 * analyzer holds zero parameters, and otherwise returns Finish without doing anything.
 * ExecuteAtUnitConsideration, for zero parameters, forwards to a command registered on the
 * window's CommandManager and returns true. The finish-editing action branches on the bit type of
 * the active detail mode, then trims, commits or resets temporary data and triggers DoubleClick,
 * Refresh or Cancel. The other commands open a dialog or switch the detail mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.PCB.Operation;
using Renrano.Type;

/// <summary>
/// Ends the in-progress edit in whatever way suits the current detail mode; its LimitLevel is
/// ViewerLimit.
/// </summary>
internal sealed class FinishEditingCommand : OperationCommand
{
    /// <summary>
    /// With zero parameters the result of ExecuteFinishEditing is returned; with one or more
    /// parameters nothing runs and Finish is returned.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)//  0個
            return ExecuteFinishEditing(window, mgr);
        return OperationResult.Finish;
    }

    /// <summary>
    /// For zero parameters this fires the Next command and reports true; any other count reports
    /// false without executing anything.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int number = anal.Parameters.Count;

        switch (number)
        {
            case 0:
                window.CommandManager.Commands.Next.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Branches on CurrentType.ToBitType(). MEASURE, SPLIT_ROUTE with no route nodes, and the
    /// polygon modes with no temp objects return early; every other path falls through to the final
    /// Finish.
    /// </summary>
    public OperationResult ExecuteFinishEditing(IPCBDataCore core, DetailCommandModeManager modeManager)
    {
        switch (modeManager.CurrentType.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.ADD_ROUTE:
                // Uses the origin of the last route node; with no nodes the null-conditional
                // yields null, so no section is created.
                PointL? origin = core.TempDataManager.RouteNodes.LastOrDefault()?.OriginPoint;
                // When a section is created it stays alive for exactly the duration of
                // CommitCreatingRoute and is disposed right after it; a null resource in using is
                // legal and simply skips disposal.
                using (IDisposable section = origin.HasValue ? Renrano.Command.PCB.DetailCommand.DummyNet.Section.CreateSectionConnectioInfoWhenRoute(core, (PointLClass)origin.Value) : null)
                {
                    FixCreatingRoutesWithViaStackCommand.CommitCreatingRoute(core, false);
                }
                break;

            case PCBDetailCmdExecuteType.BitType.SPLIT_ROUTE:
                // With no route nodes there is nothing to split, so the method returns before
                // touching temp objects.
                if (core.TempDataManager.RouteNodes.Count == 0)
                    return OperationResult.Finish;
                // Only the last route node's editing segments are scanned, and each segment ID
                // still present in the temp objects is removed; the ContainsKey check means IDs
                // already gone are skipped.
                foreach (PCBTempDataManager.RouteSegment item in core.TempDataManager.RouteNodes[core.TempDataManager.RouteNodes.Count - 1].EditingSegments)
                    foreach (AbstractData segment in item)
                    {
                        if (core.TempDataManager.Objects.AllObjectsContainsKey(segment.ID))
                            core.TempDataManager.Objects.Remove(segment.ID);
                    }
                // DoubleClick runs only after those segments have been removed from the temp
                // objects.
                core.CommandManager.Commands.DoubleClick.Exucecute();
                break;

            case PCBDetailCmdExecuteType.BitType.COMPONENT_ALIGNMENT:
            case PCBDetailCmdExecuteType.BitType.COMPONENT_ALIGNMENT_HORIZONTAL:
            case PCBDetailCmdExecuteType.BitType.COMPONENT_ALIGNMENT_VERTICAL:
                // For the three alignment modes, Cancel runs only while something is being
                // created; in the Nothing state this branch does nothing.
                if (core.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Nothing)
                    core.CommandManager.Commands.Cancel.Exucecute();
                break;

            case PCBDetailCmdExecuteType.BitType.COMPONENT_ALIGNMENT_ARRAY:
                if (core.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Nothing)
                    core.CommandManager.Commands.Cancel.Exucecute();
                break;

            case PCBDetailCmdExecuteType.BitType.COMPONENT_ALIGNMENT_MOVING:
                // While components are being moved, the moved objects are pasted as
                // MOVE_OBJECT_REPEATEDLY and the temp data is cleared; otherwise the mode is made
                // ready again. Refresh runs in both cases.
                if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.ComponentMoving)
                {
                    MoveObjectCommand.Instance.PasteMovingObjects(core, PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, modeManager);
                    core.TempDataManager.Clear(true);
                }
                else
                    modeManager.CurrentMode.MakeReady();
                core.CommandManager.Commands.Refresh.Exucecute();
                break;

            case PCBDetailCmdExecuteType.BitType.ADD_CIRCLE:
            case PCBDetailCmdExecuteType.BitType.ADD_SQUARE_ANGLE:
            case PCBDetailCmdExecuteType.BitType.ADD_SQUARE_ANY_ANGLE:
                // The IDs are copied into an array first, so removing entries does not alter the
                // sequence being indexed.
                var ids = core.TempDataManager.Objects.LineIDs.ToArray();
                // With four or more line IDs the last two are removed before DoubleClick. For
                // example, ids [a,b,c,d,e] loses e (i=1) and then d (i=2), leaving a,b,c. With
                // fewer than four, the mode is made ready and the view refreshed instead.
                if (ids.Count() >= 4)
                {
                    for (int i = 1; i <= 2; i++)
                        core.TempDataManager.Objects.Remove(ids[ids.Count() - i]);
                    core.CommandManager.Commands.DoubleClick.Exucecute();
                }
                else
                {
                    modeManager.CurrentMode.MakeReady();
                    core.CommandManager.Commands.Refresh.Exucecute();
                }
                break;

            case PCBDetailCmdExecuteType.BitType.MEASURE:
                // Measuring ends by resetting the creating mode and both measure targets, then
                // clearing any measures; the return skips the shared Finish at the end.
                core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Nothing;
                core.Environment.TempEnv.FirstMeasureTargetStump = null;
                core.Environment.TempEnv.SecondMeasureTargetStump = null;
                if (core.TempDataManager.Measures.Any())
                    core.TempDataManager.Measures.Clear();
                return OperationResult.Finish;

            case PCBDetailCmdExecuteType.BitType.COPY_OBJECT_REPEATEDLY:
                // The state reset applies only when the current mode really is a
                // CopyObjectRepeatedlyMode; Refresh runs either way.
                if (modeManager.CurrentMode is CopyObjectRepeatedlyMode copyobject_mode)
                    copyobject_mode.ResetState();
                core.CommandManager.Commands.Refresh.Exucecute();
                break;

            case PCBDetailCmdExecuteType.BitType.MOVE_ROUTE:
                // Works like the alignment-moving case but pastes as MOVE_ROUTE and also clears
                // the temporary stack-via route after the temp data.
                if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.ComponentMoving)
                {
                    MoveObjectCommand.Instance.PasteMovingObjects(core, PCBDetailCmdExecuteType.MOVE_ROUTE, modeManager);
                    core.TempDataManager.Clear(true);
                    core.StackViaMap.TempStackViaRoute.Clear();
                }
                else
                    modeManager.CurrentMode.MakeReady();
                core.CommandManager.Commands.Refresh.Exucecute();
                break;

            case PCBDetailCmdExecuteType.BitType.POLY_DRAW_WITH_POLY_CORNER:
            case PCBDetailCmdExecuteType.BitType.POLY_DRAW_ARC_WITH_POLY_CORNER:
            case PCBDetailCmdExecuteType.BitType.ADD_POLYGON:
            case PCBDetailCmdExecuteType.BitType.ADD_POLYGON_ARC:
            case PCBDetailCmdExecuteType.BitType.ADD_VOID:
            case PCBDetailCmdExecuteType.BitType.ADD_VOID_ARC:
                // With no temp objects there is nothing to close, so the method returns at once.
                if (core.TempDataManager.Objects.Objects.Count() == 0)
                    return OperationResult.Finish;
                // Only the object under the first key is inspected; if it is not an AbstractVoid,
                // no action is taken for these modes.
                switch (core.TempDataManager.Objects[core.TempDataManager.Objects.Keys.First()])
                {
                    case AbstractVoid voidObject:
                        // Navigation objects are cleared before either outcome.
                        core.TempDataManager.NavigationObjects.Clear();
                        // More than three shared path vertexes finishes the shape through
                        // DoubleClick. For example, 4 vertexes finish it, while 3 reset the mode
                        // and refresh.
                        if (voidObject.SharedPathVertexes.Count > 3)
                            core.CommandManager.Commands.DoubleClick.Exucecute();
                        else
                        {
                            modeManager.CurrentMode.MakeReady();
                            core.CommandManager.Commands.Refresh.Exucecute();
                        }
                        break;
                }
                break;

            // The route-fix modes take no action here and just return Finish.
            case PCBDetailCmdExecuteType.BitType.ROUTE_FIX:
            case PCBDetailCmdExecuteType.BitType.ROUTE_FIX_WITH_VIA_STACK:
                break;

            // Every bit type not listed above is finished through DoubleClick.
            default:
                core.CommandManager.Commands.DoubleClick.Exucecute();
                break;
        }

        return OperationResult.Finish;
    }

    /// <summary>
    /// Reports Other regardless of the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var number = anal.Parameters.Count;
        return CommandEntryType.Other;
    }

    public override string ToString() => UtilityRes.Get("Command_Clear_Edit_Mode");
    /// <summary>
    /// Enabled exactly when EqualsAny, called with no candidates, returns false for the current
    /// mode's execute type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Opens the node-net inspector dialog without changing the detail mode; its LimitLevel is None.
/// </summary>
internal sealed class NetInspectorCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)//  0個
            return ExecuteNetInspector(window, mgr);
        return OperationResult.Finish;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int number = anal.Parameters.Count;

        switch (number)
        {
            case 0:
                // Zero parameters are forwarded to the NodeInspector command.
                window.CommandManager.Commands.NodeInspector.Exucecute();
                return true;

            default:
                return false;
        }
    }
    public OperationResult ExecuteNetInspector(IPCBDataCore core, DetailCommandModeManager modeManager)
    {
        // The dialog receives the core and the NetLogic singleton; Finish is returned once the
        // open call returns.
        UIDialog.PCBNodeNetInspectorDialog_DoOpen(core, NetLogic.Instance);
        return OperationResult.Finish;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var number = anal.Parameters.Count;
        return CommandEntryType.Other;
    }

    public override string ToString() => UtilityRes.Get("Command_Show_Node_Inspector");
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Switches the detail mode to the object inspector; its LimitLevel is None.
/// </summary>
internal sealed class ObjectInspectorCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)//  0個
            return ExecuteObjectInspector(window, mgr);
        return OperationResult.Finish;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int number = anal.Parameters.Count;

        switch (number)
        {
            case 0:
                window.CommandManager.Commands.ObjectInspector.Exucecute();
                return true;

            default:
                return false;
        }
    }
    public OperationResult ExecuteObjectInspector(IPCBDataCore core, DetailCommandModeManager modeManager)
    {
        PCBDetailCmdExecuteType after_value = modeManager.CurrentType;
        // The mode is set only when it differs, so running the command again while already
        // inspecting leaves the mode untouched.
        if (after_value != PCBDetailCmdExecuteType.OBJECT_INSPECTOR)
            modeManager.SetCommandMode(PCBDetailCmdExecuteType.OBJECT_INSPECTOR);
        return OperationResult.Finish;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var number = anal.Parameters.Count;
        return CommandEntryType.Other;
    }

    public override string ToString() => UtilityRes.Get("Command_Object_Inspector");
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.None;
}

/// <summary>
/// Enters the offset-shape mode and opens its dialog; its LimitLevel is ViewerLimit.
/// </summary>
internal sealed class OffsetShapeCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)//  0個
            return ExecuteOffsetShape(window, mgr);
        return OperationResult.Finish;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int number = anal.Parameters.Count;

        switch (number)
        {
            case 0:
                window.CommandManager.Commands.OffsetShape.Exucecute();
                return true;

            default:
                return false;
        }
    }
    public OperationResult ExecuteOffsetShape(IPCBDataCore core, DetailCommandModeManager modeManager)
    {
        PCBDetailCmdExecuteType after_value = modeManager.CurrentType;
        // The mode switch and dialog opening happen only on entry; if OFFSETSHAPE is already
        // active, only the refresh runs.
        if (after_value != PCBDetailCmdExecuteType.OFFSETSHAPE)
        {
            modeManager.SetCommandMode(PCBDetailCmdExecuteType.OFFSETSHAPE);
            UIDialog.OffsetShapeDialog_DoOpen(core);
        }
        // Refresh runs whether or not the mode changed.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Finish;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var number = anal.Parameters.Count;
        return CommandEntryType.Other;
    }

    public override string ToString() => UtilityRes.Get("Command_Offset_Shape");
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Shows the online BOM dialog modally for PCB and panel documents.
/// </summary>
internal sealed class OnlineBomCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)//  0個
            return ExecuteOnlineBom(window, mgr);
        return OperationResult.Finish;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int number = anal.Parameters.Count;

        switch (number)
        {
            case 0:
                window.CommandManager.Commands.OnlineBom.Exucecute();
                return true;

            default:
                return false;
        }
    }
    public OperationResult ExecuteOnlineBom(IPCBDataCore core, DetailCommandModeManager modeManager)
    {
        // Only PCB or Panel document types get the dialog; any other type just returns Finish.
        if (modeManager.DocumentType.Equals(EditType.PCB) || modeManager.DocumentType.Equals(EditType.Panel))
        {
            // The dialog is disposed as soon as ShowDialog returns.
            using (IOnlineBomDialog dialog = UIDialog.CreateOnlineBomDialog())
            {
                dialog.ShowDialog();
            }
        }

        return OperationResult.Finish;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var number = anal.Parameters.Count;
        return CommandEntryType.Other;
    }

    public override string ToString() => UtilityRes.Get("Command_Online_Bom");
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
