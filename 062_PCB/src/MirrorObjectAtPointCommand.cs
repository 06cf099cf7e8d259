/*
 * Mirrors one object, chosen by ID, vertically about a given point. Execute needs exactly three
 * parameters (an ID and two coordinates as integers) and passes them to MirrorObjectAtPoint.
 * ExecuteAtUnitConsideration reads the coordinates as doubles in the environment's unit, converts
 * them with UnitConverterD.SomeUnit2Du and re-issues them through the MirrorVerticalObject
 * command. MirrorObjectAtPoint tests the ID against the object table, then attribute text IDs,
 * then text IDs, and runs one identical edit sequence for the first match. That sequence starts
 * history, detaches the object's members from net-name recalculation, mirrors, fixes dimension
 * targets, re-adds the members and refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class MirrorObjectAtPointCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramsNum = anal.Parameters.Count;

        // The count must be exactly three. Any other count, or a failed conversion, ends the
        // command and clears it.
        int requireParamNum = 3;
        if (paramsNum == requireParamNum)
        {
            int id;
            long centerX, centerY;

            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out centerX, out centerY))
            {
                return MirrorObjectAtPoint(window, id, centerX, centerY, mgr);
            }
            else
            {
                return OperationResult.OperationExitMode_ClearCurrentCommand;
            }
        }

        return OperationResult.OperationExitMode_ClearCurrentCommand;


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramsNum = anal.Parameters.Count;

        int requireParamNum = 3;
        if (paramsNum == requireParamNum)
        {
            int id;
            double centerX, centerY;

            // Takes the same three parameters as Execute, but as doubles so the coordinates can be
            // converted from the current unit. The ID is passed through unchanged.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out centerX, out centerY))
            {
                window.CommandManager.Commands.MirrorVerticalObject.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerY));
                return true;
            }
            else
            {
                return false;
            }
        }

        return false;


    }

    /// <summary>
    /// Every path returns the clear-current-command result. Locked objects and IDs found in none of
    /// the three lookups are skipped without any change. An exception from the footprint path
    /// propagates to the caller.
    /// </summary>
    public OperationResult MirrorObjectAtPoint(IPCBDataCore core, int id, long x, long y, DetailCommandModeManager mgr)
    {

        if (core.DataManager.Objects.ContainsKey(id) == true)
        {

            // When SharedIsLocked is true, the method returns before touching history or geometry.
            if (core.DataManager.Objects[id].SharedIsLocked == false)
            {
                AbstractData data = core.DataManager.Objects[id];
                _ = data.SharedLayer;

                // History recording is begun before any Move, Rotate or MirrorVertical, so those
                // changes happen after it starts.
                data.BeginMemorizing(core, core.History, false);

                // The object's members are taken out of RecalcNetName before the geometry changes
                // and put back in after the dimension fix.
                foreach (AbstractData selectObj in data.EnumObjects())
                {
                    core.NetMap.RecalcNetName.Remove(selectObj);
                }

                // Footprints are not passed to MirrorVertical. They are moved, rotated about their
                // own center and switched to another layer instead.
                if (data is FootPrint footPrint)
                {
                    // The offset is twice the distance from PointY to y, so moving by -offset puts
                    // PointY at its reflection. For example, PointY 500 and y 200 give an offset
                    // of 600 and a new PointY of -100, which is 300 below y as it was 300 above.
                    long offset = (footPrint.PointY - y) * 2L;

                    try
                    {
                        // Layer 1 becomes 255 and every other layer becomes 1. The layer is read
                        // before the move and rotation.
                        int layer = footPrint.Layer == 1 ? 255 : 1;
                        footPrint.Move(0, -offset);
                        footPrint.Rotate(footPrint.CenterPoint(), 180000000000L, false);
                        core.CommandManager.Commands.SetLayer.Exucecute(id, layer, true);
                    }
                    catch (FailChangeTopBottomFootprintShapeException ex)
                    {
                        footPrint.Move(0, offset);
                        footPrint.Rotate(footPrint.CenterPoint(), 180000000000L, false);
                        throw ex;
                    }
                }
                else
                {
                    // Every non-footprint object uses its own MirrorVertical about (x, y).
                    data.MirrorVertical(new PointL(x, y), false);
                }

                // Runs after the geometry change and before the members return to RecalcNetName.
                FixDimensionTargetsCommand.Execute(core, data);


                foreach (AbstractData selectObj in data.EnumObjects())
                {
                    core.NetMap.RecalcNetName.Add(selectObj);
                }

                // The refresh runs only on the successful path, not after an early return for a
                // locked object.
                core.CommandManager.Commands.Refresh.Exucecute();
            }
            else
            {
                return OperationResult.OperationExitMode_ClearCurrentCommand;
            }

        }
        else if (core.DataManager.Objects.AllAttributeTextIDs.Contains(id) == true)
        {
            if (core.DataManager.Objects[id].SharedIsLocked == false)
            {
                AbstractData data = core.DataManager.Objects[id];
                _ = data.SharedLayer;

                data.BeginMemorizing(core, core.History, false);

                foreach (AbstractData selectObj in data.EnumObjects())
                {
                    core.NetMap.RecalcNetName.Remove(selectObj);
                }

                if (data is FootPrint footPrint)
                {
                    long offset = (footPrint.PointY - y) * 2L;

                    try
                    {
                        int layer = footPrint.Layer == 1 ? 255 : 1;
                        footPrint.Move(0, -offset);
                        footPrint.Rotate(footPrint.CenterPoint(), 180000000000L, false);
                        core.CommandManager.Commands.SetLayer.Exucecute(id, layer, true);
                    }
                    catch (FailChangeTopBottomFootprintShapeException ex)
                    {
                        footPrint.Move(0, offset);
                        footPrint.Rotate(footPrint.CenterPoint(), 180000000000L, false);
                        throw ex;
                    }
                }
                else
                {
                    data.MirrorVertical(new PointL(x, y), false);
                }

                FixDimensionTargetsCommand.Execute(core, data);


                foreach (AbstractData selectObj in data.EnumObjects())
                {
                    core.NetMap.RecalcNetName.Add(selectObj);
                }

                core.CommandManager.Commands.Refresh.Exucecute();
            }
            else
            {
                return OperationResult.OperationExitMode_ClearCurrentCommand;
            }
        }
        else if (core.DataManager.Objects.AllTextIDs.Contains(id) == true)
        {
            if (core.DataManager.Objects[id].SharedIsLocked == false)
            {
                AbstractData data = core.DataManager.Objects[id];
                _ = data.SharedLayer;

                data.BeginMemorizing(core, core.History, false);

                foreach (AbstractData selectObj in data.EnumObjects())
                {
                    core.NetMap.RecalcNetName.Remove(selectObj);
                }

                if (data is FootPrint footPrint)
                {
                    long offset = (footPrint.PointY - y) * 2L;

                    try
                    {
                        int layer = footPrint.Layer == 1 ? 255 : 1;
                        footPrint.Move(0, -offset);
                        footPrint.Rotate(footPrint.CenterPoint(), 180000000000L, false);
                        core.CommandManager.Commands.SetLayer.Exucecute(id, layer, true);
                    }
                    catch (FailChangeTopBottomFootprintShapeException ex)
                    {
                        footPrint.Move(0, offset);
                        footPrint.Rotate(footPrint.CenterPoint(), 180000000000L, false);
                        throw ex;
                    }
                }
                else
                {
                    data.MirrorVertical(new PointL(x, y), false);
                }

                FixDimensionTargetsCommand.Execute(core, data);


                foreach (AbstractData selectObj in data.EnumObjects())
                {
                    core.NetMap.RecalcNetName.Add(selectObj);
                }

                core.CommandManager.Commands.Refresh.Exucecute();
            }
            else
            {
                return OperationResult.OperationExitMode_ClearCurrentCommand;
            }
        }

        // Also the result after a successful mirror, so the command always ends here.
        return OperationResult.OperationExitMode_ClearCurrentCommand;
    }

    /// <summary>
    /// Exactly three parameters give RequiredNextCommand; any other count gives NotRegistered.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        int paramsNum = anal.Parameters.Count;
        if (paramsNum == 3)
        {
            return CommandEntryType.RequiredNextCommand;
        }
        else
        {
            return CommandEntryType.NotRegistered;
        }

    }

    public override string ToString()
    {
        return "PCBミラー";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
