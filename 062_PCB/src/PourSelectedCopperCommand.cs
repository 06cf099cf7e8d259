/*
 * Pours copper areas, either for the current selection or for a single object ID.
 * PourSelectedCopper gathers copper IDs from the selection, including the dynamic coppers inside
 * selected symbols, and then clears the selection. It pours each target under a shared geometry
 * cache, a progress navigator, a grouped multi-entry section and a clearance cache scope.
 * PourCopperById pours one dynamic copper or, for any other known ID, clears that object's cache.
 * ExecuteAtUnitConsideration routes its calls through the command manager's CalcClearance command.
 */
using Renrano.Utility.Extension;
using System;
using System.Linq;
using Renrano.Resources;
using System.Security.Principal;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Dialog;
using System.Collections.Generic;
using Renrano.Data.PCB;

using Renrano.Utility.CSharp;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

internal class PourSelectedCopperCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return PourSelectedCopper(window, mgr);
            case 1:
                // A single parameter that does not convert to an int falls through to
                // Unregistered.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int data)) return PourCopperById(window, data, mgr);
                break;
        }
        return OperationResult.Unregistered;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CalcClearance.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int data))
                {
                    window.CommandManager.Commands.CalcClearance.Exucecute(data);
                    return true;
                }
                return false;
        }
        return false;
    }

    public OperationResult PourSelectedCopper(IPCBDataCore window_, DetailCommandModeManager mgr_)
    {
        List<int> subId = new List<int>();
        foreach (var selectingId in window_.TempDataManager.SelectedIDs)
        {
            // A directly selected copper is taken as it is; a selected symbol contributes every
            // dynamic copper it contains.
            if (window_.TempDataManager.SelectedObjects.CopperIDs.Contains(selectingId))
            {
                subId.Add(selectingId);
                continue;
            }
            if (window_.TempDataManager.SelectedObjects.SymbolIDs.Contains(selectingId))
                subId.AddRange(window_.DataManager.Objects[selectingId].SharedInnerObjects.AllDynamicCopperIDs);
        }

        // The selection is cleared before pouring, including when the confirmation below is
        // cancelled.
        window_.TempDataManager.SelectedObjects.Clear();

        // IDs whose objects are not AbstractCopper are dropped here, so targets.Length counts only
        // real coppers.
        AbstractCopper[] targets = subId.ToArray().Select(p => window_.DataManager.Objects[p]).OfType<AbstractCopper>().ToArray();

        using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
        {
            using (var n = ProgressNavigator.CreateNavigator())
            using (var n_pour = n.CreateSubNavigator(1, targets.Length))
            {
                bool isMulti = targets.Length > 1;

                n.Navigate = Message.ProgressNav_Completion_Of_Pour;

                // isSolve stays null for a single target. Only multiple targets make the user
                // decide whether overlapping pour areas are resolved.
                bool? isSolve = null;
                if (isMulti)
                {
                    var dialog = RenranoModule.UIDialog.CreateMessageCheckDialog(Message.MessageDialog_Caption_ConfirmAsk, Message.MessageDialog_Data_AskSolveOverlapPourArea, MessageDialog_CaptionType.Establishment, System.Windows.MessageBoxButton.OKCancel);
                    // The checkbox starts ticked. Any answer other than OK returns without pouring
                    // anything.
                    dialog.IsChecked = true;
                    if (dialog.ShowMessageDialog() != System.Windows.MessageBoxResult.OK) return OperationResult.Unregistered;
                    isSolve = dialog.IsChecked;
                }

                // All pours run inside one multi-entry section and one clearance cache scope.
                using (window_.CreateSection_SheetMultiEntryCommand())
                {
                    using (ClearanceCache.EnterCacheScope())
                    {
                        // Static pours are processed before dynamic ones, and both use the same
                        // isSolve answer.
                        var staticPours = targets.Where(p => p.IsStatic).ToArray();
                        var dynamicPours = targets.Where(p => !p.IsStatic).ToArray();

                        foreach (var staticPour in staticPours)
                        {
                            using (n_pour.IncStepCreateSubNavigator(1))
                            {
                                PourToCopperCommand.Instance.Excecute(window_, staticPour, isSolve);
                            }
                        }

                        foreach (var dynamicPour in dynamicPours)
                        {
                            using (n_pour.IncStepCreateSubNavigator(1))
                            {
                                PourToCopperCommand.Instance.Excecute(window_, dynamicPour, isSolve);
                            }
                        }
                    }
                }

                // After multiple pours, the message reports the target count; for example, four
                // targets put 4 into the completion text.
                if (isMulti)
                {
                    window_.TempDataManager.SelectedObjects.Clear();
                    RenranoModule.UIDialog.MessageDialog_Show(string.Format(Message.MessageDialog_Data_PourCompletion, targets.Length), MessageDialog_CaptionType.Establishment, System.Windows.MessageBoxButton.OK);
                }
            }
        }

        // The view is refreshed whether one copper or many were poured.
        window_.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Unregistered;
    }

    public OperationResult PourCopperById(IPCBDataCore window_, int pourId, DetailCommandModeManager mgr_)
    {
        // Only dynamic copper IDs are poured, with isSolve null. Any other existing ID just has
        // its cache cleared, and an unknown ID does nothing.
        if (window_.DataManager.DataDictionary.AllDynamicCopperIDs.Contains(pourId))
        {
            PourToCopperCommand.Instance.Excecute(window_, window_.DataManager.DataDictionary[pourId] as AbstractCopper, null, true);
        }
        else if (window_.DataManager.DataDictionary.AllObjectsContainsKey(pourId))
        {
            window_.DataManager.DataDictionary[pourId].ClearCache();
        }
        return OperationResult.Unregistered;
    }
    /// <summary>
    /// A parameterless call returns Unregistered; one parameter, or any other count, returns
    /// NoEntryCommand.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Unregistered;
            case 1:
                return CommandEntryType.NoEntryCommand;
        }

        return CommandEntryType.NoEntryCommand;
    }
    public override string ToString()
    {
        return "PourCopper";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
