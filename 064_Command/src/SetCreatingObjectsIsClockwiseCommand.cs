/*
 * Sets the clockwise flag for objects being created. A single bool parameter is converted by
 * ParameterConverter. Execute passes it to ApplyIsClockwise, which writes it to the mode setting
 * of the command manager's current type and to every temporary object, then refreshes the view.
 * ExecuteAtUnitConsideration instead forwards the flag to the command manager's
 * SetCreatingObjectsIsClockwise command.
 */
#region Using

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using Properties = Renrano.Command.Schematic.Properties;

#endregion

internal sealed class SetCreatingObjectsIsClockwiseCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    bool isClockWise;
                    // ConvertArgs must produce a bool from the single parameter. If it fails, the
                    // result is a mismatch and no setting is touched.
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out isClockWise))
                    {
                        return ApplyIsClockwise(window, isClockWise, mgr);
                    }
                    else
                    {
                        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
                    }
                }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    bool isClockWise;
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out isClockWise))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsIsClockwise.Exucecute(isClockWise);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
        }
        return false;
    }

    public Renrano.Utility.Type.OperationResult ApplyIsClockwise(IDataCore window, bool isClockwise, DetailCommandModeManager mgr)
    {
        // The setting is looked up for the command type that is currently active, not for a fixed
        // item type.
        var item = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        // If the current type has no mode setting, the method returns before touching the
        // temporary objects. The objects in progress therefore only change when the default for
        // later objects changes too.
        if (null != item)
        {
            item.SharedIsClockwise = isClockwise;
        }
        else
        {
            return OperationResult.ERROR_NOT_MATCH_PARAMETER;
        }
        // Every object in the temporary set gets the same flag. With an empty set, only the mode
        // setting changes and the view is still refreshed.
        foreach (var ad in window.TempDataManager.Objects.Objects)
        {
            ad.SharedIsClockwise = isClockwise;
        }

        // The redraw goes through the ViewRefreshCommand instance directly rather than the command
        // manager's Refresh entry.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return Properties.Resources.fz270;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
