/*
 * Sets the shared static flag from one boolean argument. Execute parses it and calls
 * ApplyIsStatic, which writes it to the current mode setting and each temporary object, then
 * refreshes. ExecuteAtUnitConsideration forwards the parsed flag to SetCreatingObjectsIsStatic.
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

internal sealed class SetIsStaticCommand2 : OperationCommand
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
        // Only one parameter is handled; other counts or a failed boolean parse return
        // SkipWhatLog.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isStatic))
                    {
                        return ApplyIsStatic(window, isStatic, mgr);
                    }
                }
                break;
        }
        return OperationResult.SkipWhatLog;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // True only after one parameter parses as a bool and is forwarded; false otherwise.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isStatic))
                    {
                        // The flag goes on exactly as parsed; the footprint override in
                        // ApplyIsStatic is not applied on this path.
                        window.CommandManager.Commands.SetCreatingObjectsIsStatic.Exucecute(isStatic);
                        return true;
                    }
                }
                break;
        }
        return false;
    }
    public OperationResult ApplyIsStatic(IPCBDataCore window, bool isStatic, DetailCommandModeManager mgr)
    {
        // No setting for the current command type means the flag is dropped and nothing is
        // refreshed.
        AbstractModeSetting mode = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (mode != null)
        {
            // In a footprint document the flag is forced to true, so a false argument still stores
            // true.
            if (window.ActiveDocument.DocumentType == Renrano.Type.EditType.FootPrint)
            {
                isStatic = true;
            }
            mode.SharedIsStatic = isStatic;
            // Each element is cast to AbstractData so the possibly overridden flag reaches every
            // temporary object.
            foreach (Renrano.Data.PCB.AbstractData item in window.TempDataManager.Objects.Objects)
            {
                item.SharedIsStatic = isStatic;
            }
            // Refresh last so the view reflects the final flag.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SkipWhatLog;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has no cases, so this always returns Wait.
        switch (anal.Parameters.Count)
        {
        }
        return CommandEntryType.Wait;
    }
    public override string ToString()
    {
        return StringTable.GetString(55157);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }
    public override UtilityConst.ApplicationRole.LimitStateType LimitLevel => UtilityConst.ApplicationRole.LimitStateType.ViewerLimit;
}
