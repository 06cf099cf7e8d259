/*
 * Sets the dimension text angle type from one parsed argument. Execute converts it and calls
 * ApplyDimensionTextAngleType, which updates the current mode setting and each temporary object,
 * then raises a property change and refreshes. ExecuteAtUnitConsideration passes the converted
 * value on to the SetCreatingObjectsDimensionTextAngleType command.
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

internal sealed class SetDimensionTextAngleTypeCommand2 : OperationCommand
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
        // Only one parameter is acted on; other counts fall through to SkipWhatLog.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // If conversion to DimensionTextAngleType fails, nothing is applied and
                    // SkipWhatLog is still returned.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionTextAngleType type))
                    {
                        return ApplyDimensionTextAngleType(window, type, mgr);
                    }
                }
                break;
        }
        return OperationResult.SkipWhatLog;
    }
    /// <summary>
    /// Gives true after forwarding one successfully converted parameter; any other count or failed
    /// conversion gives false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionTextAngleType type))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsDimensionTextAngleType.Exucecute(type);
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyDimensionTextAngleType(IPCBDataCore window, DimensionTextAngleType type, DetailCommandModeManager mgr)
    {
        // Without a setting for the current command type the angle type is not stored anywhere and
        // no refresh runs.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            mode.SharedDimensionTextAngleType = type;
            // Objects are updated by key so each temporary object carries the same angle type as
            // the mode.
            foreach (var item in window.TempDataManager.Objects.Keys)
            {
                window.TempDataManager.Objects[item].SharedDimensionTextAngleType = type;
            }
            // Fired after the loop so listeners read the finished state; the property name is
            // taken from the string table.
            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(55185));
            // Refresh follows the notification so the redraw uses the new angle type.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter means Active; otherwise the command waits.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Active;
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(55178);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
