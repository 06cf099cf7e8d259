/*
 * Sets the shared grid pitch on one object chosen by ID. Execute takes the pitch as a long already
 * in internal units and applies it through ApplyGridPitch. ExecuteAtUnitConsideration reads the
 * pitch as a double in the environment's current unit, converts it with SomeUnit2Du and forwards
 * it to the command registered as Commands.SetGridPitch.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetGridPitchCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Here the pitch is parsed directly as a long and used without any unit
                // conversion.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long pitch))
                {
                    return OperationResult.Associate;
                }
                return this.ApplyGridPitch(window, id, pitch, mgr);
            default:
                return OperationResult.Associate;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double pitch))
                {
                    return false;
                }
                // Conversion happens before forwarding, so the receiving command gets a long in
                // internal units, matching the long that Execute parses.
                window.CommandManager.Commands.SetGridPitch.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, pitch));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// An unknown ID is ignored and still returns Associate. Otherwise history is captured before
    /// the pitch is written, and the view is refreshed.
    /// </summary>
    public OperationResult ApplyGridPitch(IPCBDataCore window, int id, long pitch, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Associate;
        }
        AbstractData abstractData = window.DataManager.DataDictionary[id];
        abstractData.BeginMemorizing(window, window.History);
        abstractData.SharedGridPitch = pitch;
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Associate;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two arguments give EntryAvailable; any other count gives NoEntry.
        if (anal.Parameters.Count != 2)
        {
            return CommandEntryType.NoEntry;
        }
        return CommandEntryType.EntryAvailable;
    }

    public override string ToString()
    {
        return "SETGRIDPITCH";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
