/*
 * Turns the selected dynamic copper areas into static ones. It does this by running a
 * ReplaceSelectedDynamicToStaticCopper object under a UI progress worker, inside one sheet
 * multi-entry section. Execute performs the conversion only when there are no parameters.
 * ExecuteAtUnitConsideration routes that case to the window command of the same name. After the
 * run the selection is cleared, the view refreshed and a confirmation shown. Any exception is
 * shown as a message instead.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using static System.LM;
using Message = System.LM.Message;

/// <summary>実行コマンド : 選択中の動的ベタ銅箔を静的ベタに置換する</summary>
internal sealed class ConvertDynamicCopperToStaticCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        { return ConvertDynamicCopperToStatic(window, mgr); }
        return OperationResult.Exit;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReplaceSelectedDynamicToStaticCopper.Exucecute();
                return true;
            default: return false;
        }
    }

    /// <summary>実行コマンド : 選択中の動的ベタ銅箔を静的ベタに置換する (コマンド : /@)</summary>
    public OperationResult ConvertDynamicCopperToStatic(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The try spans the run, the clearing, the refresh and the dialog, so a failure at any
        // step skips the steps after it and goes straight to the message display.
        try
        {
            // 変更をアンドゥ可能に、変更通知は１回だけ.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // The same object supplies the work delegate and is also passed to the progress
                // worker as its second argument.
                ReplaceSelectedDynamicToStaticCopper Execute = new ReplaceSelectedDynamicToStaticCopper(window);  // Execute Object.
                using (var worker = RenranoModule.UI.CreateProgressWorker(delegate { Execute.Execute(); }, Execute))
                {
                    // Run is called inside the using, so the worker is disposed before the section
                    // closes.
                    worker.Run();
                }
            }
            // The selection is cleared only after the section has closed.
            window.TempDataManager.SelectedObjects.Clear();
            window.CommandManager.Commands.Refresh.Exucecute();

            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._861_ExecuteDynamicToDynamicCommand), MessageDialog_CaptionType.Confirm);
        }
        catch (System.Exception ex)
        {
            ex.Trap_ShowMessage();
        }

        // OK is returned both after success and after a caught exception; only the parameterised
        // form returns Exit.
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;
        return CommandEntryType.ExceptionalOperation;
    }

    public override string ToString()
    { return StringTable.GetString(62348); }

    public override bool IsEnable(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    { return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(); }

    public override ApplicationRole.LimitStateType LimitLevel
    { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
