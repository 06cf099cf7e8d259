/*
 * Sets the shared target layer type, a string, of one object chosen by ID. Execute parses an ID
 * and a string and calls ApplyTargetLayerType. That method records the object's state to history
 * only when the value actually changes, then refreshes. ExecuteAtUnitConsideration passes the pair
 * to the SetTargetLayerType command. IsEntryCatetaker reports EntryRestoration only for the
 * two-parameter form.
 */
using Renrano.Utility;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Const;

internal sealed class SetTargetLayerTypeOperation : OperationCommand
{
    #region Overrides of DetailCommandOperation² 

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)
            return OperationResult.Error_COMMAND;

        // The second argument is kept as a string and is not converted to a number.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string t))
            return OperationResult.Error_COMMAND;

        return ApplyTargetLayerType(window, id, t, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)//カレントデータ単位で指定された場合
            return false;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string t))
            return false;

        window.CommandManager.Commands.SetTargetLayerType.Exucecute(id, t);
        return true;
    }

    public OperationResult ApplyTargetLayerType(IPCBDataCore window, int id, string sv, DetailCommandModeManager mgr)
    {
        // An unknown ID returns Error_NOOP before the dictionary indexer below is reached.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Error_NOOP;

        var data = window.DataManager.DataDictionary[id];

        // String != is an ordinal, case-sensitive comparison, so changing "Top" to "top" counts as
        // a change and is recorded. Memorizing happens before the assignment so the old value is
        // captured.
        if (data.SharedTargetLayerType != sv)
        {
            data.BeginMemorizing(window, window.History);
            data.SharedTargetLayerType = sv;
        }

        // Refresh and Success follow even when the type was already equal.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters give EntryRestoration, and any other count gives AllProhibition.
        return anal.Parameters.Count == 2 ? CommandEntryType.EntryRestoration : CommandEntryType.AllProhibition;
    }

    public override string ToString()
    {
        return "PCBSettingTargetLayerType";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
