/*
 * Sets the shared height limit from one argument. Execute parses a long and hands it unconverted
 * to ApplyHeightLimit, which stores it in the current mode setting and on each temporary object,
 * then refreshes. ExecuteAtUnitConsideration parses a double, converts it from
 * window.Environment.Unit and forwards it to SetCreatingObjectsHeightLimit.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;

using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using UtilityConst = Renrano.Utility.Const;
using DataPCB = Renrano.Data.PCB;
using Renrano.Utility.Const;

internal sealed class SetHeightLimitCommand2 : OperationCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Anything other than one parameter, or a value that fails to parse, ends in SkipWhatLog
        // untouched.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // Taken as a long directly, with no conversion from the environment unit.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long length))
                    {
                        return ApplyHeightLimit(window, length, mgr);
                    }
                }
                break;
        }
        return OperationResult.SkipWhatLog;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 1:
                {
                    // A double is parsed here so a fractional value in the current unit is kept
                    // until SomeUnit2Du converts it.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double length))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsHeightLimit.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, length));
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyHeightLimit(IPCBDataCore window, long length, DetailCommandModeManager mgr)
    {
        // If the current command type has no setting, the limit is discarded and no refresh
        // happens.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            mode.SharedHeightLimit = length;
            // Each element is cast to AbstractData by the foreach so SharedHeightLimit can be set.
            foreach (Renrano.Data.PCB.AbstractData item in window.TempDataManager.Objects.Objects)
            {
                item.SharedHeightLimit = length;
            }
            // Refresh after every object is updated so the view reflects the new limit.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With an empty switch this returns Wait regardless of the parameter count.
        switch (anal.Parameters.Count)
        {
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(55249);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
