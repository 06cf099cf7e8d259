/*
 * Reloads library footprints and attributes into placed parts, either after the user picks scope
 * and sources in a reload dialog or, in name-only mode, with a fixed option set and no dialog.
 * Both paths build a Targets collection while library cache switches are held open, then hand it
 * to ReloadByTargets. ReloadByTargets runs a ReloadLibraryDetailCommand for each valid store
 * inside one multi-entry section, adds missing layers, updates the target cache, clears temporary
 * data, refreshes and reports the count. Every path of ReloadLibraries returns Cancel; the outcome
 * shows only through the document and message dialogs.
 */
using ReloadLibraryCommand = Renrano.Command.PCB.Operation.ReloadLibraryCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Extension;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class LibraryReloadCommand : OperationCommand
{
    // Methods
    private void ReloadByTargets(IPCBDataCore data, ReloadLibraryCommand.Targets targets, ReloadLibraryCommand.TargetsOption option)
    {
        // The targets are snapshotted into an array so that the progress total and the loop bound
        // come from the same count.
        var array = targets.ToArray<ReloadLibraryCommand.Store>();
        int length = array.Length;
        // Collects the reference of each reloaded store; being a set, a reference that occurs
        // twice is kept once.
        var destPins = new HashSet<string>();
        // Counts the reloaded stores; its value picks the closing message.
        int num2 = 0;
        // One multi-entry section wraps every detail command, and the finally below closes it even
        // when a store throws.
        IDisposable obj2 = data.CreateSection_SheetMultiEntryCommand();
        try
        {
            // The progress total is the full store count, invalid stores included, because
            // CurrentStep advances for every store.
            using (IProgressCounter counter = data.ParentWindow.StatusBar.CreateProgressCounter(Renrano_.Message(LanguageMessages.Message.UI_MESSAGE_014), length))
            {
                int num = 0;
                while (num < array.Length)
                {
                    ReloadLibraryCommand.Store store = array[num];
                    // An invalid store is skipped, but it still advances the progress counter.
                    if (store.IsValidStore())
                    {
                        var processInfo = new ReloadLibraryDetailCommand(data, store.LibraryReplaced, store.Foot, store.FootReplaced, option);
                        // Memorizing starts before the footprint update, and the footprint is
                        // updated before the attributes.
                        processInfo.BeginMemorizing();
                        processInfo.ProcessUpdateFootPrint();
                        processInfo.ProcessUpdateAttribute();
                        destPins.Add(store.Reference);
                        num2++;
                    }
                    counter.CurrentStep++;
                    num++;
                }
                // AddNoneExistLayer returns how many layers it added, and the layer panel is
                // notified only when that number is above zero.
                if (data.DataManager.Objects.AddNoneExistLayer(data.Environment.LayerSetting) > 0)
                {
                    UIDialog.PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
                }
            }
        }
        finally
        {
            if (obj2 != null)
            {
                obj2.Dispose();
            }
        }
        // The target cache is updated only when the document has a parent project, and only after
        // the section has been closed.
        if (data.ParentProject != null)
        {
            targets.UpdateCache();
        }
        data.TempDataManager.Clear(true);
        data.CommandManager.Commands.Refresh.Exucecute();
        // With three reloads the formatted message receives "3"; zero or one reload shows the
        // fixed message, so an empty run is reported the same way as a single reload.
        if (num2 > 1)
        {
            UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.MESSAGE_DIA_1079), num2.ToString()), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Message);
        }
        else
        {
            UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MESSAGE_DIA_1044), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Message);
        }
    }
    /// <summary>
    /// With no parameters this reloads through the dialog (nameOnly false). One parameter that
    /// converts to a bool picks the mode; a failed conversion or any other count cancels.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        anal.Parameters.Count switch
        {
            0 => ReloadDefault(window, mgr),
            1 => ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool target) ? ReloadLibraries(window, target, mgr) : OperationResult.Cancel,
            _ => OperationResult.Cancel
        };
    /// <summary>
    /// Instead of reloading here, this forwards to the ReloadLibrary command using the same
    /// parameter rules as Execute, and returns false when the count or the conversion rejects them.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReloadLibrary.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool nameOnly))
                {
                    window.CommandManager.Commands.ReloadLibrary.Exucecute(nameOnly);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }
    /// <summary>
    /// Same as ReloadLibraries with nameOnly false, which is the dialog path.
    /// </summary>
    public OperationResult ReloadDefault(IPCBDataCore data, DetailCommandModeManager detailCommandModeManager)
    {
        bool target = false;
        return ReloadLibraries(data, target, detailCommandModeManager);
    }
    public OperationResult ReloadLibraries(IPCBDataCore data, bool nameOnly, DetailCommandModeManager detailCommandModeManager)
    {
        try
        {
            if (!nameOnly)
            {
                IReloadFootprintDialog irql = UIDialog.CreateReloadFootprintDialog(data);
                try
                {
                    // When symbols are selected, the update area is preset to the label from that
                    // string resource, but only if the dialog offers that label.
                    if (data.TempDataManager.SelectedObjects.SymbolIDs.Any<int>())
                    {
                        string southWestToNorthWestToNorthEastToSouthEast = Renrano_.Message(LanguageMessages.String.STRING_474);
                        if (irql.UpdateAreas.Contains<string>(southWestToNorthWestToNorthEastToSouthEast))
                        {
                            irql.SelectedUpdateArea = southWestToNorthWestToNorthEastToSouthEast;
                        }
                    }
                    // A null or false dialog result cancels before any cache switch is opened.
                    if (!irql.ShowDialog().GetValueOrDefault())
                    {
                        return OperationResult.Cancel;
                    }
                    IDisposable disposable = null;
                    var option = new ReloadLibraryCommand.TargetsOption(irql, data.Environment.PCBLibrarySetting.EnableBottomFootprint);
                    // A forced library cache update is switched on only when the options name the
                    // database as the source.
                    if (option.IsSourceDatabase)
                    {
                        disposable = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
                    }
                    else
                    {
                        disposable = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(false);
                    }
                    // This section stays open while the targets are built and reloaded; it is
                    // disposed after the cache section, in the outer finally.
                    var disposable3 = Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false);
                    try
                    {
                        var disposable2 = disposable;
                        try
                        {
                            var targets = new ReloadLibraryCommand.Targets(data, option);
                            try
                            {
                                // If MakeFilterdTargets returns false, nothing is reloaded and no
                                // message appears; if it returns true with zero targets, the
                                // command cancels. A CancelException raised while filtering or
                                // reloading also cancels.
                                if (targets.MakeFilterdTargets())
                                {
                                    if (targets.Count == 0)
                                    {
                                        return OperationResult.Cancel;
                                    }
                                    ReloadByTargets(data, targets, option);
                                }
                            }
                            catch (CancelException)
                            {
                                return OperationResult.Cancel;
                            }
                        }
                        finally
                        {
                            if (disposable2 != null)
                            {
                                disposable2.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (disposable3 != null)
                        {
                            disposable3.Dispose();
                        }
                    }
                }
                finally
                {
                    // The dialog is disposed only after both sections have closed.
                    if (irql != null)
                    {
                        irql.Dispose();
                    }
                }
            }
            else
            {
                // The name-only path forces the cache update on unconditionally and shows no
                // dialog.
                IDisposable disposable5 = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
                var disposable6 = Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false);
                try
                {
                    var disposable4 = disposable5;
                    try
                    {
                        // Only the bottom-footprint flag comes from the environment, as in the
                        // dialog path; the other flags are constants.
                        var option2 = new ReloadLibraryCommand.TargetsOption(true, false, true, false, false, data.Environment.PCBLibrarySetting.EnableBottomFootprint);
                        var targets = new ReloadLibraryCommand.Targets(data, option2);
                        // Unlike the dialog path, there is no zero-count check here, so a true
                        // result with no targets still reaches ReloadByTargets and its closing
                        // message.
                        if (targets.MakeFilterdTargetsWithUcrOrCcm())
                        {
                            ReloadByTargets(data, targets, option2);
                        }
                    }
                    finally
                    {
                        if (disposable4 != null)
                        {
                            disposable4.Dispose();
                        }
                    }
                }
                finally
                {
                    if (disposable6 != null)
                    {
                        disposable6.Dispose();
                    }
                }
            }
        }
        catch (Exception exception5)
        {
            // Any other exception is shown to the user and swallowed, and the method falls through
            // to Cancel.
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(exception5);
        }
        return OperationResult.Cancel;
    }
    /// <summary>
    /// Every parameter count yields Cancel.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        anal.Parameters.Count switch
        {
            0 => CommandEntryType.Cancel,
            1 => CommandEntryType.Cancel,
            _ => CommandEntryType.Cancel
        };
    public override string ToString() =>
        StringTable.GetString(60389);
    /// <summary>
    /// The command is enabled only when EqualsAny, applied to the current detail mode's execute
    /// type, returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
