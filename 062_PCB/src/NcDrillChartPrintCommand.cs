/*
 * Opens the NC drill chart print dialog after two gates: the user must hold the NC drill print
 * authority, and CheckUpdateInPanel(true) must succeed. The dialog runs inside a drill chart
 * draw-mode section that is disposed whether or not the dialog throws. It receives a freshly
 * recalculated drill chart and a print manager created with true. ExecuteAtUnitConsideration
 * forwards to the PrintNCDrillChart command instead.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class NcDrillChartPrintCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowNcDrillChartPrint(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.PrintNCDrillChart.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ShowNcDrillChartPrint(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // A user without the authority gets an error message, and the command still returns OK, so
        // the caller sees no failure.
        if (AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_NCDrilPrint) == false)
        {
            MessageDialog.Show(Renrano_.Message(LanguageMessages.Message.NoAuthorityNCDrillPrint), MessageDialog.CaptionType.Error);
            return OperationResult.OK;
        }
        // When the panel check fails, the method returns OK without entering the section or
        // opening the dialog.
        if (!dataCore.CheckUpdateInPanel(true))
        {
            return OperationResult.OK;
        }
        // The section is created before the try, so a throw during creation leaves nothing to
        // dispose; the null-conditional in finally also covers a null section.
        IDisposable section = dataCore.CreateSection_NCDrillChartDrawMode();
        try
        {
            IPCBPrintManager manager = dataCore.ParentWindow.ManagerFactory.CreatePCBPrintManager(true);
            // The as cast leaves Environments null if Clone does not return a PCBEnvironment.
            manager.Environments = dataCore.Environment.Clone() as PCBEnvironment;
            RenranoModule.UIDialog.CreatePCBPrintDrillChartDialog(dataCore, dataCore.RecalcNCDrillChart(), manager).ShowDialog();
            // Runs after ShowDialog returns, while the section is still open.
            GCs.RunGC();
        }
        finally
        {
            section?.Dispose();
        }
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "NCDrillPreviewCommand";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
