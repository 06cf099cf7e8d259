/*
 * Sets or clears the shared italic flag on one object chosen by ID. Execute parses an ID and a
 * boolean and applies the change directly through ApplyItalic. ExecuteAtUnitConsideration parses
 * the same pair but forwards it to the window's SetItalic command through Exucecute instead of
 * changing data itself. Both paths accept exactly two parameters; any other count, or a conversion
 * that fails, yields Error or false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

sealed class SetItalicCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out bool value))
                {
                    return ApplyItalic(window, objectID, value, mgr);
                }
                return OperationResult.Error;

            default: return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out bool value))
                {
                    window.CommandManager.Commands.SetItalic.Exucecute(objectID, value);
                }
                else
                {
                    return false;
                }

                break;

            default: return false;
        }

        return true;
    }

    public OperationResult ApplyItalic(IDataCore window, int objectID, bool value, DetailCommandModeManager mgr)
    {
        // An ID the data manager does not know falls through to Error, with no history recorded
        // and no view refresh.
        bool res = window.DataManager.AllObjectsContainsKey(objectID);

        if (res)
        {
            AbstractData obj = window.DataManager.AllObjectsGetObject(objectID);

            // BeginMemorizing is called before SharedItalic is assigned, so recording in
            // window.History starts ahead of the change; keep this order when adding further
            // edits.
            obj.BeginMemorizing(window, window.History);

            obj.SharedItalic = value;

            // The view is refreshed only on the success path, after the flag has been written.
            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Error;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters mark the call to be recorded with its parameters; any other count returns
        // NOT_SAVE.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.PARAMETERS;
        }

        return CommandEntryType.NOT_SAVE;
    }

    public override string ToString()
    {
        return "斜体:オン/オフ";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
