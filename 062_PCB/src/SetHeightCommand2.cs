/*
 * Sets the shared height from one argument. Execute parses it as a long and passes it unconverted
 * to ApplyHeight, which writes it to the current mode setting and each temporary object before
 * refreshing. ExecuteAtUnitConsideration parses a double, converts it from the environment's unit
 * and forwards it to SetCreatingObjectsHeight.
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

internal sealed class SetHeightCommand2 : OperationCommand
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
        // Only a single parameter is processed; other counts and failed conversions return
        // SkipWhatLog with no change.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // Parsed as a long and applied as-is, with no unit conversion.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long length))
                    {
                        return ApplyHeight(window, length, mgr);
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
                    // Parsed as a double so fractional values in the current unit survive until
                    // SomeUnit2Du converts them.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double length))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsHeight.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, length));
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyHeight(IPCBDataCore window, long length, DetailCommandModeManager mgr)
    {
        // No setting for the current command type means the length is dropped and nothing is
        // refreshed.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            mode.SharedHeight = length;
            // The foreach casts each element to AbstractData to reach SharedHeight.
            foreach (Renrano.Data.PCB.AbstractData item in window.TempDataManager.Objects.Objects)
            {
                item.SharedHeight = length;
            }
            // Refreshing after the loop lets the view show the new height on the temporary
            // objects.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has no cases, so this reports Wait for every parameter count.
        switch (anal.Parameters.Count)
        {
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(55091);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
