/*
 * Sets the supplemental clearance on a restricted area or a copper object identified by an int ID.
 * Execute converts an int and a long, in internal units, and calls ApplySupplementalClearance.
 * That method dispatches on the element's runtime type and records the element with
 * BeginMemorizing before writing SupplementalClearance. It then runs Refresh.
 * ExecuteAtUnitConsideration reads the clearance as a double in the window's unit and converts it
 * with SomeUnit2Du. It then forwards the value to the window's SetSupplementalClearance command.
 */
using System;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Utility.Type;

sealed class SupplementalClearanceCommand2 : OperationCommand
{
    /// <summary>
    /// Only two parameters are handled; other counts and failed conversions return CommandNG.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out var id, out var data))
                    return OperationResult.CommandNG;
                return ApplySupplementalClearance(window, id, data, mgr);
            default: return OperationResult.CommandNG;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // For example, "7" and "0.1" become id 7 and 0.1 in window.Environment.Unit, which
                // is converted before the SetSupplementalClearance call.
                if (!ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out var id, out var data))
                    return false;
                window.CommandManager.Commands.SetSupplementalClearance.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, data));
                break;
            default: return false;
        }
        return true;
    }

    public OperationResult ApplySupplementalClearance(IPCBDataCore window, int id, long data, DetailCommandModeManager cmdmodeMgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.CommandNG;

        var element = window.DataManager.DataDictionary[id];
        // The cases are tested in order, so an element matching BaseRestrictedArea is handled by
        // the first case and never reaches the AbstractCopper case.
        switch (element)
        {
            case BaseRestrictedArea area:
                // BeginMemorizing is called inside each case, so it runs only for elements that
                // actually get a new clearance.
                element.BeginMemorizing(window, window.History);
                (area as BaseRestrictedArea).SupplementalClearance = data;
                break;
            case AbstractCopper copper:
                element.BeginMemorizing(window, window.History);
                (copper as AbstractCopper).SupplementalClearance = data;
                break;
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandNG;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Yurusii;
        return CommandEntryType.Fuyurusii;
    }

    public override string ToString() => CommandStringJP.SetSupplementalClearance;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
