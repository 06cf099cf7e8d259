/*
 * Sets SharedTextSizeY on one object chosen by its integer ID. Execute takes a long that is
 * already in internal units and passes it to ApplyTextSizeY. That method checks the ID, calls
 * BeginMemorizing with window.History, assigns the size and refreshes. ExecuteAtUnitConsideration
 * reads the size as a double in the window's unit and converts it with SomeUnit2Du. It then
 * forwards the value to the window's SetTextHeight command. ToString also returns the
 * SetTextHeight entry of CommandStringJP.
 */
using System;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Utility.Type;

sealed class SetTextSizeYCommand : OperationCommand
{
    /// <summary>
    /// Exactly two parameters convertible to int and long are required; anything else yields
    /// CommandNG.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out var id, out var data))
                    return OperationResult.CommandNG;
                return ApplyTextSizeY(window, id, data, mgr);
            default: return OperationResult.CommandNG;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Reading the size as a double lets a fractional value in the display unit pass
                // conversion before SomeUnit2Du is applied.
                if (!ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out var id, out var data))
                    return false;
                window.CommandManager.Commands.SetTextHeight.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, data));
                break;
            default: return false;
        }
        return true;
    }

    public OperationResult ApplyTextSizeY(IPCBDataCore window, int id, long data, DetailCommandModeManager cmdmodeMgr)
    {
        // A missing ID returns before any history call or property change.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.CommandNG;
        var element = window.DataManager.DataDictionary[id];
        // The history call precedes the write so that it still sees the element's previous size.
        element.BeginMemorizing(window, window.History);
        element.SharedTextSizeY = data;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandNG;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Yurusii;
        return CommandEntryType.Fuyurusii;
    }

    public override string ToString() => CommandStringJP.SetTextHeight;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
