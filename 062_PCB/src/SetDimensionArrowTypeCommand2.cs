/*
 * Sets the dimension arrow type from one parsed argument. Execute converts it and calls
 * ApplyDimensionArrowType, which stores it in the current mode setting and on each temporary
 * object, then notifies and refreshes. ExecuteAtUnitConsideration changes nothing here and
 * forwards the value to the SetCreatingObjectsDimensionArrowType command.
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

internal sealed class SetDimensionArrowTypeCommand2 : OperationCommand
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
        // Only exactly one parameter is handled; any other count returns SkipWhatLog and changes
        // nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                
                {
                    // A parameter that does not convert to a DimensionArrowType is ignored the
                    // same way, still returning SkipWhatLog.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionArrowType type))
                    {
                        return ApplyDimensionArrowType(window, type, mgr);
                    }
                }
                break;
        }
        return OperationResult.SkipWhatLog;
    }
    /// <summary>
    /// Returns true only when one parameter converts and has been forwarded; any other count or a
    /// failed conversion gives false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 1:
                
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionArrowType type))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsDimensionArrowType.Exucecute(type);
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyDimensionArrowType(IPCBDataCore window, DimensionArrowType type, DetailCommandModeManager mgr)
    {
        // With no setting for the current command type the value is dropped, and nothing is
        // notified or refreshed.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            mode.SharedDimensionArrowType = type;
            // Each temporary object is reached by its key so objects already being created match
            // the new mode default.
            foreach (var item in window.TempDataManager.Objects.Keys)
            {
                window.TempDataManager.Objects[item].SharedDimensionArrowType = type;
            }
            // Notified once after all assignments so listeners read final values; the property
            // name comes from the string table.
            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(54297));
            // Refresh runs last so the redraw shows the new arrow type on the temporary objects.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One parameter makes the command Active; any other count keeps it waiting for input.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Active;
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(54390);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
