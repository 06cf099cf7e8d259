/*
 * Backs out of whatever interactive state the PCB editor is in. Execute accepts only a
 * parameterless call and passes it to CancelCurrentMode. That method first ends a marquee zoom if
 * one is running. Otherwise it clears temporary marks and unwinds the current detail command mode
 * through a branch for each mode. ExecuteAtUnitConsideration sends the same request through the
 * command manager's Cancel command instead.
 */
using System;
using System.Linq;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Utility.CSharp;


internal class CancelOperationCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameters make the call unrecognised, so nothing is cancelled and Unregistered is
        // returned.
        if (anal.Parameters.Count == 0)
        {
            return CancelCurrentMode(window, mgr);
        }
        return OperationResult.Unregistered;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Cancel.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Returns Success only when it ended a marquee zoom; every other path returns Unregistered.
    /// The net-choosing and Create_Type branches return early, so they skip the route tooltip and
    /// refresh at the end.
    /// </summary>
    public OperationResult CancelCurrentMode(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        // A running marquee zoom takes priority: its flags and the selected area are reset, and
        // the method returns before marks or the command mode are touched.
        if (p.Environment.IsMarkeyZoom)
        {
            p.Environment.IsMarkeyZoom = false;
            p.Environment.IsLeftMouseDown = false;
            p.Environment.IsUnCheck_StartArea2MoveObject = false;
            p.ActiveDocument.ClearSelectedArea();

            p.ActiveDocument.SetDevice();
            return OperationResult.Success;
        }

        // Marks are cleared on every cancel that is not a zoom, before the mode-specific handling
        // below.
        p.TempDataManager.Marks.Clear();

        if (p.CommandManager.CurrentType == PCBDetailCmdExecuteType.CHOOSE_NET)
        {
            p.TempDataManager.NavigationObjects.Clear();
            p.Environment.ColorFilter.Clear();
            // Cancelling net choosing drops its navigation objects and colour filter, then
            // restores the detail mode saved as PreviousDetailMode.
            mgr.SetCommandMode(p.Environment.TempEnv.PreviousDetailMode, true);
            return OperationResult.Unregistered;
        }
        else
        {
            if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Create_Type)
            {
                // In Create_Type creating mode, cancel hands over to the Select command and
                // returns at once.
                p.CommandManager.Commands.Select.Exucecute();
                return OperationResult.Unregistered;
            }
            else if (p.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_PADSTACK))
            {
                // Padstack creation is reset to ready before the switch to Select.
                mgr.CurrentMode.MakeReady();
                p.CommandManager.Commands.Select.Exucecute();
            }
            else if (mgr.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE))
            {
                p.CommandManager.Commands.DifferentialPairRoute.Exucecute();
            }
            else if (mgr.CurrentType.Equals(PCBDetailCmdExecuteType.DELETE_ROUTE))
            {
                // Route deletion closes the mode and then readies it again, so the editor stays in
                // that same mode.
                mgr.CurrentMode.ClosingMode();
                mgr.CurrentMode.MakeReady();
            }
            else if (mgr.CurrentType.Equals(PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY))
            {
                new CopyObjectRepeatedlyCommand.CopyObjectRepeatedlyCancel(p, mgr).Execute();
            }
            else if (mgr.CurrentType.Equals(PCBDetailCmdExecuteType.PASTE))
            {
                new PasteObjectCommand.PasteObjectCancel(p, mgr).Execute();
            }
            else mgr.CurrentMode.MakeReady();
        }

        // Runs after every mode branch that did not return early.
        p.TempDataManager.OnRouteToolTip();
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Unregistered;
    }
    /// <summary>
    /// Every parameter count yields NoEntryCommand.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NoEntryCommand;
        }
        return CommandEntryType.NoEntryCommand;
    }

    public override string ToString()
    {
        return "ExecuteCancel";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;

}
