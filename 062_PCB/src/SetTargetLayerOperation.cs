/*
 * Sets the shared target layer number of one object chosen by ID. Execute parses an ID and an
 * integer value and calls ApplyTargetLayer. That method records the object's state to history
 * before changing the value, then refreshes. ExecuteAtUnitConsideration hands the same pair to the
 * SetTargetLayer command. Unlike the selection-based operations, IsEntryCatetaker reports
 * EntryRestoration when two parameters are given.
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

internal sealed class SetTargetLayerOperation : OperationCommand
{
    #region Overrides of DetailCommandOperation² 

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both an object ID and the new layer value are required, in that order.
        if (anal.Parameters.Count != 2)
            return OperationResult.Error_COMMAND;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int v))
            return OperationResult.Error_COMMAND;

        return ApplyTargetLayer(window, id, v, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)//カレントデータ単位で指定された場合
            return false;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int v))
            return false;

        window.CommandManager.Commands.SetTargetLayer.Exucecute(id, v);
        return true;
    }

    public OperationResult ApplyTargetLayer(IPCBDataCore window, int id, int sv, DetailCommandModeManager mgr)
    {
        // An ID that is not found by AllObjectsContainsKey returns Error_NOOP before the
        // dictionary indexer below is reached.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Error_NOOP;

        var data = window.DataManager.DataDictionary[id];

        // BeginMemorizing is called only when the value differs, and before the assignment, so
        // history sees the object before the change. An equal value leaves history untouched.
        if (data.SharedTargetLayer != sv)
        {
            data.BeginMemorizing(window, window.History);
            data.SharedTargetLayer = sv;
        }

        // Refresh runs and Success is returned even when nothing changed, for example when setting
        // layer 3 on an object already at 3.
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
        return "PCBSettingTargetLayer";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
