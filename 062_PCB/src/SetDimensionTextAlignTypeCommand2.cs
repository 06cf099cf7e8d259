/*
 * Sets the dimension text alignment from one parsed argument. Execute converts it and calls
 * ApplyDimensionTextAlignType, which writes it to the current mode setting and to each temporary
 * object, then raises a property change and refreshes. ExecuteAtUnitConsideration instead hands
 * the converted value to the SetCreatingObjectsDimensionTextAlignType command.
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

internal sealed class SetDimensionTextAlignTypeCommand2 : OperationCommand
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
        // Anything but a single parameter skips straight to SkipWhatLog without touching any
        // state.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // A value that fails to convert to a DimensionTextAlignType leaves everything
                    // unchanged.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionTextAlignType type))
                    {
                        return ApplyDimensionTextAlignType(window, type, mgr);
                    }
                }
                break;
        }
        return OperationResult.SkipWhatLog;
    }
    /// <summary>
    /// True means exactly one parameter converted and was forwarded; false covers every other count
    /// and a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionTextAlignType type))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsDimensionTextAlignType.Exucecute(type);
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyDimensionTextAlignType(IPCBDataCore window, DimensionTextAlignType type, DetailCommandModeManager mgr)
    {
        // A null setting for the current command type means the alignment is discarded with no
        // notification or refresh.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            mode.SharedDimensionTextAlignType = type;
            // Every temporary object gets the same alignment so pending objects agree with the
            // mode setting.
            foreach (var item in window.TempDataManager.Objects.Keys)
            {
                window.TempDataManager.Objects[item].SharedDimensionTextAlignType = type;
            }
            // Raised only after all objects are updated, so handlers see consistent values; the
            // name is looked up in the string table.
            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(54353));
            // The refresh comes last so the view draws the updated alignment.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Active once the single parameter is present, Wait for any other count.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Active;
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(54346);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
