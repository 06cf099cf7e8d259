/*
 * Takes an object id and a MirrorAngleType and assigns the type to that object's shared
 * mirror-angle setting, after starting an undo snapshot on the object. Execute parses the pair and
 * applies it through ApplyMirrorAngleType. ExecuteAtUnitConsideration parses it the same way and
 * forwards it to the command manager's SetMirrorAngleType. Entry requires exactly two parameters.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Type;

sealed class SetMirrorAngleTypeCommand:OperationCommand
{
    public override OperationResult Execute(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Any parameter count other than two returns IllegalArguments without touching data.
        switch (anal.Parameters.Count)
        {
            case 2:
                
                int o;
                MirrorAngleType t;
                // The first parameter must convert to int and the second to a MirrorAngleType
                // value; if either fails, the call ends with IllegalArguments.
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out o, out t))
                    return OperationResult.IllegalArguments;

                return ApplyMirrorAngleType(window, o, t, mgr);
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
            case 2:

                int o;
                MirrorAngleType t;
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out o, out t))
                    return false;

                // The call is forwarded to the command manager; true only means both parameters
                // parsed.
                window.CommandManager.Commands.SetMirrorAngleType.Exucecute(o, t);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyMirrorAngleType(IDataCore s, int i, MirrorAngleType t, DetailCommandModeManager m)
    {
        // AllObjectsContainsKey is checked before the indexer, so an unknown id stops here with
        // IllegalArguments.
        var hasObj = s.DataManager.Objects.AllObjectsContainsKey(i);
        if (!hasObj)
            return OperationResult.IllegalArguments;

        var obj = s.DataManager.Objects[i];

        // Unlike the none-check-connection command, the snapshot here is always taken on the
        // object itself, even when its parent is a symbol in a library.
        obj.BeginMemorizing(s, s.History);
        obj.SharedMirrorAngleType = t;

        return OperationResult.IllegalArguments;
    }
    public override CommandEntryType IsEntryCatetaker(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Exactly two parameters, matching what Execute accepts, give Entry; any other count gives
        // Return.
        return anal.Parameters.Count == 2 ?
            CommandEntryType.Entry : CommandEntryType.Return;
    }
    public override string ToString()
        => "mirrorangle";

    public override bool IsEnable(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
