/*
 * Sets the inner line thickness from one argument. Execute parses a long and calls
 * ApplyInnerlineThickness without conversion, which writes it to the current mode setting and to
 * each temporary object, then refreshes. ExecuteAtUnitConsideration parses a double, converts it
 * from the environment's unit and forwards it to SetCreatingObjectsInnerlineThickness.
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

internal sealed class SetInnerlineThicknessCommand3 :OperationCommand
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
        // One parameter only; other counts or a failed parse return SkipWhatLog with no change.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // The variable named type holds the thickness as a long, passed on without
                    // unit conversion.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long type))
                    {
                        return ApplyInnerlineThickness(window,  type, mgr);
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
                    // Parsed as a double so a fractional thickness in the current unit is kept
                    // until SomeUnit2Du converts it.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double type))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsInnerlineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, type));
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyInnerlineThickness(IPCBDataCore window, long length, DetailCommandModeManager mgr)
    {
        // Without a setting for the current command type the thickness is dropped and no refresh
        // runs.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            // The mode stores it as SharedInnerThickness while the objects below use
            // SharedInnerlineThickness.
            mode.SharedInnerThickness = length;
            // The foreach casts each element to AbstractData to reach the thickness property.
            foreach (Renrano.Data.PCB.AbstractData item in window.TempDataManager.Objects.Objects)
            {
                item.SharedInnerlineThickness = length;
            }
            // Refresh after the loop so the redraw shows the new thickness.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One parameter makes the command Active; any other count keeps it waiting.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Active;
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(55082);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
