/*
 * Clears the shared path vertex list of one stored object, looked up by an integer ID taken from
 * the command's single parameter. Execute parses that ID and calls ClearSharedPathVertexes, which
 * hands the object to the window history, empties the list and then runs the Refresh command.
 * ExecuteAtUnitConsideration does not clear anything itself: it forwards the parsed ID to the
 * ClearPathVertix command on the window's command manager.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.PCB;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Collection;
using Renrano.Data.Memento;

internal sealed class ClearPathVertexCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        int z1 = 1;
        // Only exactly one parameter is accepted; zero or several parameters, or one that does not
        // convert to int, end in FAILED.
        if (x == z1)
        {
            if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out int path_id))
            {
                return ClearSharedPathVertexes(window, path_id, mgr);
            }
        }

        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        int z1 = 1;
        if (x == z1)
        {
            if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out int path_id))
            {
                // The work goes through the command manager instead of calling
                // ClearSharedPathVertexes here, and true is returned as soon as the call has been
                // dispatched.
                window.CommandManager.Commands.ClearPathVertix.Exucecute(path_id);
                return true;
            }
        }

        return false;
    }
    public OperationResult ClearSharedPathVertexes(IPCBDataCore window, int path_id, DetailCommandModeManager mgr)
    {
        // An ID missing from the data dictionary fails here, before the indexer below is used.
        bool os = window.DataManager.DataDictionary.AllObjectsContainsKey(path_id);
        if (!os)
        {
            return OperationResult.FAILED;
        }

        AbstractData _path = window.DataManager.DataDictionary[path_id];
        RaiseEventList<AbstractPathVertex> _path_vertices = _path.SharedPathVertexes;
        // An object whose SharedPathVertexes is null fails without touching the history or
        // refreshing.
        if (_path_vertices == null)
        {
            return OperationResult.FAILED;
        }

        // BeginMemorizing is called before Clear, so the history receives the object while it
        // still holds its vertices.
        _path.BeginMemorizing(window, window.History, false);
        _path.SharedPathVertexes.Clear();

        window.CommandManager.Commands.Refresh.Exucecute();
        // Returns SUCCESS once the list has been cleared, so a caller can use the result
        // to tell that the change was made.
        return OperationResult.SUCCESS;
    }
    /// <summary>
    /// 入力を要求すべきかを判断する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One parameter asks for FOR_SELECT entry; any other count, including zero, gives ALWAYS.
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.FOR_SELECT;
        }
        else
        {
            return CommandEntryType.ALWAYS;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(57882);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
