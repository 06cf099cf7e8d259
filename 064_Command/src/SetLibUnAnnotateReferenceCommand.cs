/*
 * Sets the un-annotate-reference flag on the outermost parent of an object chosen by id. Undo
 * history is recorded and the view refreshed only when the value actually changes. Execute parses
 * an int id and a bool and applies them through ApplyUnAnnotateReference.
 * ExecuteAtUnitConsideration parses the same pair and forwards it to the command manager's
 * SetIsUnAnnotateReferenceToLibrary. Entry is reported only for exactly two parameters.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class SetLibUnAnnotateReferenceCommand:OperationCommand
{
    public override OperationResult Execute(
        IDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Exactly two parameters are required; they must convert to int and bool, or the result is
        // IllegalArguments.
        switch (anal.Parameters.Count)
        {
            case 2:

                int o;
                bool t;
                if (!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out o, out t))
                    return OperationResult.IllegalArguments;

                return ApplyUnAnnotateReference(window, o, t, mgr);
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

                // The call is forwarded to the command manager without applying it here; true only
                // means parsing succeeded.
                window.CommandManager.Commands.SetIsUnAnnotateReferenceToLibrary.Exucecute(o, t);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyUnAnnotateReference(IDataCore s, int i, bool t, DetailCommandModeManager m)
    {
        // An id missing from Objects and a key that maps to null (checked next) both return
        // IllegalArguments.
        var hasObj = s.DataManager.Objects.ContainsKey(i);
        if (!hasObj)
            return OperationResult.IllegalArguments;

        var obj = s.DataManager.Objects[i];
        if (obj == null)
            return OperationResult.IllegalArguments;
        // Climbs to the outermost parent; an object with no parent is used as it stands, so a
        // top-level object can itself be the holder.
        var o = obj.GetMostParentObject() ?? obj;
        var lib = o as ILibrarySystemAttributeHolder;


        // If the outermost object does not implement ILibrarySystemAttributeHolder, it cannot
        // carry the flag and the call is rejected.
        if (lib is null)
        {
            return OperationResult.IllegalArguments;
        }
        // When the flag already equals t, nothing is memorized, set or redrawn, so repeating the
        // command adds no history step but still reports Succeed.
        if (lib.IsLibUnAnnotateReference != t)
        {
            // The snapshot is taken on the outermost object o, not the picked one, because o is
            // where the flag is stored.
            o.BeginMemorizing(s, s.History);
            lib.SetIsLibUnAnnotateReference(t);

            // A view refresh is requested only on this changed path, after the new value is set.
            ViewRefreshCommand.
                GetInstance()
                .Execute(s);
        }

        return OperationResult.Succeed;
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
        => "isunannotate";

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
