/*
 * Shows the PCB print dialog and manages the printer merge objects around it. Before the dialog
 * opens, it gives PCB edits a fresh PrinterMargeObjects store and raises
 * DoRecalcPrinterMargeObjects. After the dialog closes, it disposes every stored object, empties
 * and drops the store, lowers the flag and runs a garbage collection.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PrintCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowPrintDialog(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Print.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ShowPrintDialog(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        IPCBPrintManager manager = dataCore.ParentWindow.ManagerFactory.CreatePCBPrintManager(false);
        // The as cast leaves Environments null if Clone does not return a PCBEnvironment.
        manager.Environments = dataCore.Environment.Clone() as PCBEnvironment;
        if (dataCore.EditType == EditType.PCB)
        {
            // Only PCB edits get a new empty store; for other edit types the existing value,
            // possibly null, is kept.
            dataCore.DataManager.PrinterMargeObjects = new Dictionary<int, Dictionary<string, List<AbstractData>>>();
        }
        // The flag is raised before the dialog for every edit type and lowered again below.
        dataCore.DataManager.DoRecalcPrinterMargeObjects = true;
        RenranoModule.UIDialog.CreatePCBPrintDialog(dataCore, manager).ShowDialog();
        // The store maps layer key to group key to a list of objects. For example, if layer 1
        // holds group "A" with two objects, both are disposed with SafeDispose(false), then the
        // list is cleared, then layer 1's dictionary, then the outer dictionary, which is finally
        // set to null.
        if (dataCore.DataManager.PrinterMargeObjects != null)
        {
            foreach (int layerKey in dataCore.DataManager.PrinterMargeObjects.Keys)
            {
                foreach (string groupKey in dataCore.DataManager.PrinterMargeObjects[layerKey].Keys)
                {
                    // Each collection is cleared only after the loop over it ends, so none is
                    // modified while it is being enumerated.
                    foreach (AbstractData data in dataCore.DataManager.PrinterMargeObjects[layerKey][groupKey])
                    {
                        data.SafeDispose(false);
                    }
                    dataCore.DataManager.PrinterMargeObjects[layerKey][groupKey].Clear();
                }
                dataCore.DataManager.PrinterMargeObjects[layerKey].Clear();
            }
            dataCore.DataManager.PrinterMargeObjects.Clear();
            dataCore.DataManager.PrinterMargeObjects = null;
        }
        // The flag is lowered so it stays false until the next print dialog raises it again.
        if (dataCore.DataManager.DoRecalcPrinterMargeObjects)
        {
            dataCore.DataManager.DoRecalcPrinterMargeObjects = false;
        }
        GCs.RunGC();
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "PrintCommand";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
