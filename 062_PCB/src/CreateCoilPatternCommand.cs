/*
 * Handles the create-coilpattern command. With no parameters it opens a dialog, and if the dialog
 * is accepted it appends the dialog's generated objects to the window's temporary data. It then
 * switches the detail command mode to PASTE and refreshes the view. ExecuteAtUnitConsideration
 * re-issues the same zero-parameter call through the command manager. IsEntryCatetaker returns
 * NO_CATETAKER_RECORD for every parameter count.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using static Renrano.Type.FileType;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 一筆書きパターンを生成します。
/// 生成オプションのダイアログを開く場合は、引数がありません。
/// ・<see cref="DetailFixedCommandName.CREATE_COILPATTERN"/>		===>		"create-coilpattern"
/// </summary>
/// <remarks>
/// Example
/// ---------------------------------------
/// "create-coilpattern"
/// </remarks>
internal sealed class CreateCoilPatternCommand : OperationCommand
{
    public OperationResult ShowCreateCoilPatternDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The using block disposes the dialog whether it was accepted or cancelled.
        using(var dialog = RenranoModule.UIDialog.CreateCreateCoilPatternDialog(window))
        {
            // A null ShowDialog result counts as cancel, so nothing is added and the mode is
            // unchanged.
            if (dialog.ShowDialog() ?? false)
            {
                //ミラーや回転でオブジェクト座標を変更した場合のために原点はここで計算する
                window.SetOldPoint(new PointL());

                // The objects are appended to the temporary set without clearing it first, and
                // they become the items that PASTE mode places.
                foreach (var obj in dialog.DataDictionary.Objects)
                    window.TempDataManager.Objects.Add(obj);

                // The mode is set before Refresh, so the refresh runs with PASTE already current.
                mgr.SetCommandMode(PCBDetailCmdExecuteType.PASTE);
                window.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        // The same result comes back on accept and on cancel. The dialog's work is carried by the
        // temporary data and the mode change, not by this value.
        return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
    }
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare command opens the dialog; any parameters give a cancel result with no
        // action.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowCreateCoilPatternDialog(window, mgr);
            default:
                return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // The zero-parameter case is routed back through the command manager and
                    // returns true. Every other count returns false.
                    window.CommandManager.Commands.CreateCoilPattern.Exucecute();
                    return true;
                }
        }
        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NO_CATETAKER_RECORD;
        }
    }
    public override string ToString()
    {
        return DetailFixedCommandName.CREATE_COILPATTERN;
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
