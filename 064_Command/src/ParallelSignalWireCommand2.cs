/*
 * Switches the detail command mode to CREATE_PARALLELSIGNALWIRE, either with no arguments or with
 * four: a line type, a width, an offset and a broken-line type. Execute takes the offset as a
 * long, while ExecuteAtUnitConsideration reads it as a double in the schematic's current unit,
 * converts it with UnitConverterD.SomeUnit2Du and dispatches through the ParallelSignalWire entry
 * of the command manager. Both Execute paths set the mode first and then refresh the view.
 * IsEntryCatetaker classes only the four-argument form as CAN.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ParallelSignalWireCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero arguments enter the mode with nothing else given, four give a fully specified wire,
        // and any other count is Invalid.
        int count = anal.Parameters.Count;
        if (count != 0)
        {
            if (count != 4)
            {
                return OperationResult.Invalid;
            }
            // All four arguments must convert in order; if any one fails, nothing is changed and
            // Invalid is returned.
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint width, out long offset, out LineBrokenType brokenType))
            {
                return OperationResult.Invalid;
            }
            return this.CreateParallelSignalWire(window, lineType, width, offset, brokenType, mgr);
        }
        else
        {
            return this.ApplyParallelSignalWireMode(window, mgr);
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The bare form is forwarded with no arguments, so nothing has to be converted.
            case 0:
                window.CommandManager.Commands.ParallelSignalWire.Exucecute();
                return true;

            case 4:
            {
                // Here the offset is parsed as a double in the user's unit and converted by
                // SomeUnit2Du in the dispatch below. The width stays a uint and is not converted.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint width, out double offset, out LineBrokenType brokenType))
                {
                    return false;
                }
                window.CommandManager.Commands.ParallelSignalWire.Exucecute(lineType, width, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, offset), brokenType);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyParallelSignalWireMode(IDataCore window, DetailCommandModeManager mgr)
    {
        // The mode is set before ViewRefreshCommand runs, so the redraw reflects the new mode.
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Invalid;
    }

    public OperationResult CreateParallelSignalWire(IDataCore window, LineType lineType, uint width, long offset, LineBrokenType brokenType, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The bare mode switch reports INVALID, so only the four-argument form is classed CAN.
            case 0:
                return CommandEntryType.INVALID;

            case 4:
                return CommandEntryType.CAN;
        }
        return CommandEntryType.INVALID;
    }

    public override string ToString()
    {
        return "ParallelSignalWire";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
