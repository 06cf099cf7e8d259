/*
 * Sets the shared width of one object by id, and the two entry paths take the width in different
 * forms. Execute expects a long that is stored unchanged. ExecuteAtUnitConsideration reads a
 * double in window.Environment.Unit, converts it with UnitConverterD.SomeUnit2Du and passes the
 * result to the SetWidth command. ApplyWidth records history, writes the width, runs
 * FixDimensionTargetsCommand on the object and then refreshes.
 */
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

sealed class WidthCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                // On this path the width must already convert to long, and no unit conversion is
                // applied.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out long width)) return OperationResult.IllegalParameter;
                return ApplyWidth(window, id, width, mgr);
            }
            default:
                return OperationResult.IllegalParameter;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                // A double is parsed here so that fractional values in the current unit are
                // accepted before conversion.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out double value)) return false;
                window.CommandManager.Commands
                   .SetWidth.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, value));
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult ApplyWidth(IPCBDataCore window, int id, long width, DetailCommandModeManager mgr)
    {
        if (window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            var data = window.DataManager.DataDictionary[id];
            // Recording starts before the width changes, while the old width is still on the
            // object.
            data.BeginMemorizing(window, window.History);
            data.SharedWidth = width;
            // FixDimensionTargetsCommand runs after the new width is in place and before Refresh,
            // so the refresh comes after both.
            FixDimensionTargetsCommand.Execute(window, data);
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.IllegalParameter;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var analyzedParameter = anal.Parameters.Count;
        // Two arguments make the command directly executable; other counts give
        // UNIT_CONSIDERABLE_COMMAND.
        return analyzedParameter == 2 ? CommandEntryType.EXECUTABLE_THE_COMMAND : CommandEntryType.UNIT_CONSIDERABLE_COMMAND;
    }

    public override string ToString()
    {
        return "oWidth";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
