/*
 * Takes one boolean and writes it to the CanEditPin flag of the draw-setting config. No object,
 * history or view is involved. Execute parses the single parameter and applies it through
 * ApplyPinFilter. ExecuteAtUnitConsideration parses it the same way and forwards it to the command
 * manager's SetLibraryPinFilter. IsEntryCatetaker returns Return for every parameter count.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class SetLibraryPinFilterCommand:OperationCommand
{
    public override OperationResult Execute(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Exactly one parameter is accepted, and it must convert to bool.
        switch (anal.Parameters.Count)
        {
            case 1:
                
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out bool t))
                    return OperationResult.IllegalArguments;

                return ApplyPinFilter(window,t,mgr);
            default:
                return OperationResult.IllegalArguments;
        }
    }
    public override bool ExecuteAtUnitConsideration(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out bool t))
                    return false;

                // The call is forwarded to the command manager instead of ApplyPinFilter; true
                // only means the parameter parsed.
                window.CommandManager.Commands.SetLibraryPinFilter.Exucecute(t);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyPinFilter(IDataCore s, bool t, DetailCommandModeManager m)
    {
        // The value is written to AbstractConfig.DrawSettingConfig rather than to anything reached
        // through s. No BeginMemorizing is called, so the change does not go into the history.
        AbstractConfig.DrawSettingConfig.CanEditPin = t;
        return OperationResult.IllegalArguments;
    }
    public override CommandEntryType IsEntryCatetaker(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // The switch has only a default branch, so every parameter count, including one, maps to
        // Return.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Return;
        }
    }
    public override string ToString()
        => "labelpin";

    public override bool IsEnable(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny with no candidates returns false for the
        // current mode's detail execute type.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
