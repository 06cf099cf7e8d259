/*
 * Applies a TargetPointType value to one object's SharedTargetPointType2 property. The command
 * takes two parameters: an integer object ID and the TargetPointType to assign. Execute converts
 * the parameters and passes them to ApplyTargetPointType2. That method finds the object in the
 * window's data dictionary, calls BeginMemorizing with the window's history, writes the value and
 * runs Refresh. ExecuteAtUnitConsideration converts the same two parameters and hands them to the
 * window's SetTargetPointType2 command instead of writing the property itself.
 */
using System;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Utility.Type;

sealed class SetTargetPointType2Command2 : OperationCommand
{
    /// <summary>
    /// Only exactly two parameters are accepted; any other count, or a pair that ConvertArgs cannot
    /// turn into an int and a TargetPointType, ends with CommandNG.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, TargetPointType>(anal.Parameters, out var id, out var data))
                    return OperationResult.CommandNG;
                return ApplyTargetPointType2(window, id, data, mgr);
            default: return OperationResult.CommandNG;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // A TargetPointType has no length unit, so the converted value goes to the command
                // unchanged, with no SomeUnit2Du step.
                if (!ParameterConverter.Instance.ConvertArgs<int, TargetPointType>(anal.Parameters, out var id, out var data))
                    return false;
                window.CommandManager.Commands.SetTargetPointType2.Exucecute(id, data);
                break;
            default: return false;
        }
        return true;
    }

    public OperationResult ApplyTargetPointType2(IPCBDataCore window, int id, TargetPointType data, DetailCommandModeManager cmdmodeMgr)
    {
        // An ID that is not in the dictionary returns before BeginMemorizing, so nothing is
        // recorded in the history for it.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.CommandNG;
        var element = window.DataManager.DataDictionary[id];
        // BeginMemorizing is given the element and window.History before the new value is written,
        // so anything it captures still sees the old value.
        element.BeginMemorizing(window, window.History);
        element.SharedTargetPointType2 = data;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandNG;
    }

    /// <summary>
    /// Two parameters give Yurusii; every other count gives Fuyurusii.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Yurusii;
        return CommandEntryType.Fuyurusii;
    }

    public override string ToString() => CommandStringJP.SetTargetPointType2;

    /// <summary>
    /// The command is enabled only while EqualsAny returns false for the current mode's
    /// DetailCmdExecuteType.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
