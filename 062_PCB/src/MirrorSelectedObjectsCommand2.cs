/*
 * Mirrors the current selection as one group: horizontally through MirrorObject, or vertically
 * through MirrorVerticalObject when isVertital is true. The static MirrorSelectedObjects takes a
 * shared mirror point from the center of the combined area of the selected objects. Inside one
 * multi-entry command section, it dispatches each object by item type to mirror or move commands
 * and keeps footprint pin connections. It then optimizes copper for the touched IDs and reselects
 * IDs that dropped out of the selection. An exception shows a message and issues Undo, and a
 * refresh follows; the instance methods cover the parameterless horizontal case.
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
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class MirrorSelectedObjectsCommand2 : OperationCommand
{
    public static void MirrorSelectedObjects(IPCBDataCore core, bool isVertital)
    {
        // The selection comes from RotateSelectionCommand2. If it is empty, the method returns
        // before opening a section or refreshing.
        List<AbstractData> originalDatas = RotateSelectionCommand2.GetSelectedObjects(core);

        if (originalDatas.Count == 0) return;

        var maximalAreaBuilder = new MaximalAreaBuilder();
        // Footprints add an area with both ATTR_ENABLED and PIN_ENABLED, while every other object
        // adds ATTR_ENABLED only. The center of the built area is the shared mirror point for the
        // whole group.
        foreach (var data in originalDatas)
        {
            if (data is FootPrint)
                maximalAreaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.ATTR_ENABLED | AbstractData.AreaStates.PIN_ENABLED));
            else
                maximalAreaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.ATTR_ENABLED));
        }
        var mirroPoint = maximalAreaBuilder.Build().GetCenterPoint();

        try
        {
            // All per-object commands run inside one section from
            // CreateSection_SheetMultiEntryCommand. The using block disposes that section before
            // the catch issues Undo.
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                var ids = new List<int>();
                foreach (var data in originalDatas)
                {
                    // footprint is null for objects that are not a FootPrint. Its pin positions
                    // are captured before mirroring and handed to KeepConnectionForEditedFootprint
                    // afterward.
                    var footprint = core.DataManager.Objects[data.ID] as FootPrint;

                    var referencePins = InterpolationRotateCommand.Instance.GetPinPosition(footprint);

                    // Starts as the object's own ID. The footprint cases replace it with the ID
                    // found under the footprint's LibraryInstanceID after the mirror.
                    int id = data.ID;

                    if (isVertital)
                    {
                        switch (data.ItemType.ToBitType())
                        {
                            // A land is mirrored about its own point. In a group, it is then moved
                            // by (mirroPoint.Y - SharedPointY) * 2, with SharedPointY read after
                            // the mirror call.
                            case PCBItemType.BitType.Land:
                                core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, data.SharedPointX, data.SharedPointY);

                                if (originalDatas.Count > 1)
                                    core.CommandManager.Commands.MoveObject.Exucecute(data.ID, 0, (mirroPoint.Y - data.SharedPointY) * 2);

                                break;
                            // In a group, each Y coordinate is set to its reflection through
                            // mirroPoint.Y by direct property writes, not through a command. For
                            // example, 200 with mirroPoint.Y 500 becomes 200 + 600 = 800. A meter
                            // selected alone is mirrored about mirroPoint by command.
                            case PCBItemType.BitType.METER:

                                if (originalDatas.Count > 1)
                                {
                                    data.SharedStartPointY += (mirroPoint.Y - data.SharedStartPointY) * 2;
                                    data.SharedEndPointY += (mirroPoint.Y - data.SharedEndPointY) * 2;
                                    data.SharedPointY += (mirroPoint.Y - data.SharedPointY) * 2;
                                }
                                else
                                    core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);

                                break;
                            // These types are mirrored about the shared point whatever the
                            // selection size.
                            case PCBItemType.BitType.Net:
                            case PCBItemType.BitType.VIAS:
                            case PCBItemType.BitType.VIAS_SMD:
                            case PCBItemType.BitType.VIAS_STRAY:
                            case PCBItemType.BitType.VIAS_STRAY_SMD:
                            case PCBItemType.BitType.ROUTE:
                            case PCBItemType.BitType.TEXT:
                            case PCBItemType.BitType.TEXT_ATTR:
                            case PCBItemType.BitType.EXTEND_PAD:
                            case PCBItemType.BitType.Image:
                                core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);
                                break;
                            // A footprint uses the shared point when it is in a group and its own
                            // point when it is alone. LibraryInstanceID is captured before the
                            // mirror so that the footprint can be found again afterward.
                            case PCBItemType.BitType.FootPrint:
                                var cmp = (data as FootPrint).LibraryInstanceID;

                                if (originalDatas.Count > 1)
                                    core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);
                                else
                                    core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, data.SharedPointX, data.SharedPointY);

                                id = core.DataManager.Objects.FindObjectByLibraryInstanceID(cmp).ID;
                                break;
                            // Any unlisted type follows the same group-or-single rule as
                            // footprints, without the ID lookup.
                            default:
                                if (originalDatas.Count > 1)
                                    core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);
                                else
                                    core.CommandManager.Commands.MirrorVerticalObject.Exucecute(data.ID, data.SharedPointX, data.SharedPointY);
                                break;
                        }
                    }
                    else
                    {
                        // The horizontal branch matches the vertical one, using X instead of Y and
                        // MirrorObject instead of MirrorVerticalObject.
                        switch (data.ItemType.ToBitType())
                        {
                            case PCBItemType.BitType.Land:
                                core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, data.SharedPointX, data.SharedPointY);
                                
                                if (originalDatas.Count > 1)
                                    core.CommandManager.Commands.MoveObject.Exucecute(data.ID, (mirroPoint.X - data.SharedPointX) * 2, 0);
                                break;
                            case PCBItemType.BitType.METER:

                                if (originalDatas.Count > 1)
                                {
                                    // X is reflected through mirroPoint.X. For example, with a
                                    // group area spanning 0 to 1000 in X, a meter point at 200
                                    // ends up at 800.
                                    data.SharedStartPointX += (mirroPoint.X - data.SharedStartPointX) * 2;
                                    data.SharedEndPointX += (mirroPoint.X - data.SharedEndPointX) * 2;
                                    data.SharedPointX += (mirroPoint.X - data.SharedPointX) * 2;
                                }
                                else
                                    core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);

                                break;
                            case PCBItemType.BitType.Net:
                            case PCBItemType.BitType.VIAS:
                            case PCBItemType.BitType.VIAS_SMD:
                            case PCBItemType.BitType.VIAS_STRAY:
                            case PCBItemType.BitType.VIAS_STRAY_SMD:
                            case PCBItemType.BitType.ROUTE:
                            case PCBItemType.BitType.TEXT:
                            case PCBItemType.BitType.TEXT_ATTR:
                            case PCBItemType.BitType.EXTEND_PAD:
                            case PCBItemType.BitType.Image:
                                core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);
                                break;
                            case PCBItemType.BitType.FootPrint:
                                var cmp = (data as FootPrint).LibraryInstanceID;
                                
                                if (originalDatas.Count > 1)
                                    core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);
                                else
                                    core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, data.SharedPointX, data.SharedPointY);

                                id = core.DataManager.Objects.FindObjectByLibraryInstanceID(cmp).ID;
                                break;
                            default:
                                if (originalDatas.Count > 1)
                                    core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, mirroPoint.X, mirroPoint.Y);
                                else
                                    core.CommandManager.Commands.MirrorObject.Exucecute(data.ID, data.SharedPointX, data.SharedPointY);
                                break;
                        }
                    }

                    // The collected IDs include any footprint ID found again after its mirror.
                    // They feed both the copper optimization and the reselection below.
                    ids.Add(id);
                    InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(core, referencePins, footprint);
                }

                // Runs once, after every object has been mirrored, with all collected IDs
                // together.
                NetLogic.Instance.OptimizeCopperObject(core, ids);

                {
                    // Only IDs missing from SelectedObjects are passed to SelectObjects, so
                    // objects that are still selected are not selected again.
                    var unselectedIds = new List<int>();
                    foreach (var id in ids)
                    {
                        if (!core.TempDataManager.SelectedObjects.ContainsKey(id))
                            unselectedIds.Add(id);
                    }

                    ((IPCBCommandsExpansion)core.CommandManager.Commands).SelectObjects.Exucecute(unselectedIds.ToArray());
                }
            }
        }
        catch (Exception e)
        {
            // The message is shown before Undo is issued.
            ExceptionTool.Trap_ShowMessage(e);
            core.CommandManager.Commands.Undo.Exucecute();
        }

        core.CommandManager.Commands.Refresh.Exucecute();
    }


    /// <summary>
    /// Zero parameters run the horizontal mirror. Any parameter ends the command and clears it.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return MirrorSelectedObjects(window, mgr);
        }
        return OperationResult.OperationExitMode_ClearCurrentCommand;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramsNum = anal.Parameters.Count;
        if (paramsNum == 0)
        {
            // Goes through the command manager's MirrorSelectedObjects command instead of calling
            // the static method directly.
            window.CommandManager.Commands.MirrorSelectedObjects.Exucecute();
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Passes false, so the selection is mirrored horizontally through MirrorObject.
    /// </summary>
    public OperationResult MirrorSelectedObjects(IPCBDataCore core, DetailCommandModeManager mgr)
	{
        MirrorSelectedObjects(core, false);

		return OperationResult.OperationExitMode_ClearCurrentCommand;
	}

	/// <summary>
	/// Returns NotRegistered whatever the parameter count.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr)
	{

		int paramsNum = anal.Parameters.Count;
		return CommandEntryType.NotRegistered;

	}

	public override string ToString()
	{
		return "PCBミラー";
	}

    /// <summary>
    /// Disabled while the current mode is MOVE_OBJECT or MOVE_OBJECT_REPEATEDLY.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.MOVE_OBJECT));
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
