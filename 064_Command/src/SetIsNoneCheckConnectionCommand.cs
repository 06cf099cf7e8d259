/*
 * Takes an object id and a boolean and writes the boolean to that object's shared
 * none-check-connection flag. Before the write it starts an undo snapshot, either on the object or
 * on the library that owns it. Execute parses the two parameters and applies them at once through
 * ApplyNoneCheckConnection. ExecuteAtUnitConsideration parses the same pair but hands it to the
 * command manager's registered command. IsEntryCatetaker, IsEnable and LimitLevel decide when the
 * command may be entered and run.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class SetIsNoneCheckConnectionCommand:OperationCommand
{
    public override OperationResult Execute(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Only a two-parameter call is accepted; any other count returns IllegalArguments before
        // any data is read.
        switch (anal.Parameters.Count)
        {
            case 2:
                
                int o;
                bool t;
                // The first parameter must convert to int and the second to bool; if either fails,
                // the call ends with IllegalArguments.
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out o, out t))
                    return OperationResult.IllegalArguments;

                return ApplyNoneCheckConnection(window, o, t, mgr);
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
                bool t;
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out o, out t))
                    return false;

                // The command manager runs the change here instead of ApplyNoneCheckConnection;
                // its result is not read, so true only means both parameters parsed.
                window.CommandManager.Commands.SetIsNoneCheckConnection.Exucecute(o, t);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyNoneCheckConnection(IDataCore s,int i,bool t,DetailCommandModeManager m)
    {
        // AllObjectsContainsKey is checked before the indexer, so an unknown id returns
        // IllegalArguments instead of reaching the lookup.
        var hasObj = s.DataManager.Objects.AllObjectsContainsKey(i);
        if (!hasObj)
            return OperationResult.IllegalArguments;

        var obj = s.DataManager.Objects[i];
        var symbol = obj.Parent as Symbol;

        // When the object's parent is a Symbol with a parent library, the snapshot is taken on
        // that library; otherwise the object itself is memorized.
        if (symbol != null && symbol.ParentLibrary != null)
            symbol.ParentLibrary.BeginMemorizing(s, s.History);
        else
            obj.BeginMemorizing(s, s.History);
        // The flag is assigned only after BeginMemorizing has been called on the chosen owner.
        obj.SharedIsNoneCheckConnection = t;

        // The result is Success once the flag has been set.
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 2 ?
            CommandEntryType.Entry : CommandEntryType.Return;
    }
    public override string ToString()
        => "nonecheckconnection";

    public override bool IsEnable(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny, called with no candidates, returns false for
        // the current mode's detail execute type.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
