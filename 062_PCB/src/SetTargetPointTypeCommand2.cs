/*
 * Writes a TargetPointType into SharedTargetPointType on a single object chosen by its ID. Execute
 * accepts exactly two parameters, an int ID and a TargetPointType, and passes them to
 * ApplyTargetPointType. ApplyTargetPointType checks that the ID exists and calls BeginMemorizing
 * with window.History before it assigns the property. It then runs the Refresh command.
 * ExecuteAtUnitConsideration uses the same conversion but routes the pair to the window's
 * SetTargetPointType command. Here the name has no "2", unlike the sibling command that sets
 * SharedTargetPointType2.
 */
using System;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

sealed class SetTargetPointTypeCommand2 : OperationCommand
{
    /// <summary>
    /// A parameter count other than two, or a conversion failure, returns CommandNG without
    /// touching any data.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, Renrano.Type.TargetPointType>(anal.Parameters, out var id, out var data))
                    return OperationResult.CommandNG;
                return ApplyTargetPointType(window, id, data, mgr);
            default: return OperationResult.CommandNG;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // No unit conversion is applied, because the second value is an enum type rather
                // than a length.
                if (!ParameterConverter.Instance.ConvertArgs<int, Renrano.Type.TargetPointType>(anal.Parameters, out var id, out var data))
                    return false;
                window.CommandManager.Commands.SetTargetPointType.Exucecute(id, data);
                break;
            default: return false;
        }
        return true;
    }

    public OperationResult ApplyTargetPointType(IPCBDataCore window, int id, Renrano.Type.TargetPointType data, DetailCommandModeManager cmdmodeMgr)
    {
        // AllObjectsContainsKey guards the indexer on the next line, so a missing ID never reaches
        // the lookup.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.CommandNG;
        var element = window.DataManager.DataDictionary[id];
        // This must come before the assignment so that the history call sees the element in its
        // unmodified state.
        element.BeginMemorizing(window, window.History);
        element.SharedTargetPointType = data;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandNG;
    }

    /// <summary>
    /// Returns Yurusii for exactly two parameters and Fuyurusii otherwise.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Yurusii;
        return CommandEntryType.Fuyurusii;
    }

    public override string ToString() => CommandStringJP.SetTargetPointType;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
