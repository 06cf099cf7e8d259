/*
 * Sets whether a library uses its bottom-side footprint. The parameters are an object id and a
 * bool. Execute applies them through ApplyUseBottomFootprint, and the unit-aware path passes them
 * to the command manager's SetUseBottomFootprintToLibrary entry. The change is made on the
 * top-most parent of the identified object, and only when that parent is a Library.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetUseBottomFootprintToLibraryCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The int is the object id to look up in DataManager, and the bool is the value
                // passed to SetUseBottomFootprint.
                if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var p0, out var p1))
                {
                    return ApplyUseBottomFootprint(window, p0, p1, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var p0, out var p1))
                {
                    window.CommandManager.Commands.SetUseBottomFootprintToLibrary.Exucecute(p0, p1);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyUseBottomFootprint(IDataCore windows, int p0, bool p1, DetailCommandModeManager mgr)
    {
        // An id that is not found fails here, before the indexer is used and without refreshing
        // the view.
        if (!windows.DataManager.Objects.AllObjectsContainsKey(p0))
        {
            return OperationResult.ParseArgumentFailed;
        }

        var cobj = windows.DataManager.Objects[p0];
        // The id may name any object inside a library, because the check is made on its top-most
        // parent. If that parent is not a Library, nothing is changed, though the view is still
        // refreshed below.
        if(cobj.GetMostParentObject() is Library library)
        {
            // BeginMemorizing with windows.History is called before SetUseBottomFootprint, so
            // whatever it records is taken from the state before the change.
            library.BeginMemorizing(windows, windows.History);
            library.SetUseBottomFootprint(p1);
        }

        ViewRefreshCommand.GetInstance().Execute(windows);
        // Returns Success once the id is known and the view has been refreshed.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NotLogging.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NotLogging;
        }
    }

    public override string ToString()
    {
        return "指定部品のフットプリントを裏側にするかどうかを指定したものに変更する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny, called with no candidates on the current mode's execute
        // type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
