/*
 * Assigns one pad name to every selected DynamicCopper. Execute accepts one parameter that
 * converts to a string and calls ApplyCopperAssignPad. Unlike the sibling commands, that method
 * writes the AssingPad property on each copper object directly, calling BeginMemorizing first. It
 * skips objects of any other type and issues no Refresh. ExecuteAtUnitConsideration passes the
 * string unchanged to the SetSelectedObjectsCopperAssingPad entry, which is the identifier this
 * class carries.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DC = Renrano.Data.Manager.DataManager;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using TempDataManager = Renrano.Data.Manager.TempDataManager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsCopperAssingPad")]
/// <summary>
/// 選択中の銅箔図形のパッド指定を設定する / 全体共通（銅箔接続するパッド名）
/// </summary>
internal sealed class CopperAssignPadCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The pad name must convert to a string; a failed conversion returns
                // ERROR_INVALID.
                if (!ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyCopperAssignPad(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var p0)) return false;

                // Names are not unit-dependent, so the parameter is forwarded exactly as parsed.
                window.CommandManager.Commands.SetSelectedObjectsCopperAssingPad.Exucecute(p0);

                return true;

            default:
                return false;
        }
    }

    public OperationResult ApplyCopperAssignPad(IPCBDataCore core, string padName, DetailCommandModeManager mgr)
    {
        var count = core.TempDataManager.SelectedIDs.Count;
        // An empty selection returns ERROR_INVALID before the section is opened.
        if (count == 0) return OperationResult.ERROR_INVALID;
        // The selection is enumerated directly rather than as a copy, so the loop body must not
        // change SelectedIDs, or the enumeration could break.
        using (core.CreateSection_SheetMultiEntryCommand())
            foreach (var i in core.TempDataManager.SelectedIDs)
            {
                // Any object that is not a DynamicCopper is skipped without error, so a mixed
                // selection changes only its copper objects.
                if (!(core.DataManager.DataDictionary[i] is DynamicCopper copper)) continue;
                // Must precede the write to AssingPad; moving it after the write would change the
                // value before memorizing starts for that object.
                copper.BeginMemorizing(core, core.History, false);
                copper.AssingPad = padName;
            }

        // Returns Success even when no selected object was copper, and no Refresh is issued here.
        return OperationResult.Success;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "選択中の銅箔図形のパッド指定を設定する / 全体共通（銅箔接続するパッド名）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
