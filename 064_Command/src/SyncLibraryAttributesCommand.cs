/*
 * Copies attribute values from the API's latest part data into the project's libraries, then
 * refreshes the affected views. It first collects the distinct data cores of symbols placed from
 * any library, and stops if there are none. Next it runs API.Touches on a worker task while the
 * calling thread polls a StepProgressReporter to advance a progress bar. It then matches each
 * library attribute to a part extended attribute through the alert-target id/name list. Changed
 * values are written through commands inside one multi-entry section, followed by a cache update
 * for the changed paths and a refresh of every collected core.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Soap.CCM;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Parts = Renrano.Data.IO.Parts;

internal sealed class SyncLibraryAttributesCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Only a parameterless call runs the sync; any parameter makes the command return Forewarn
        // without doing anything.
        if (anal.Parameters.Count == 0)
            return SyncLibraryAttributes(window, mgr);
        return OperationResult.Forewarn;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With no parameters this queues UpdateCcm2Alerts on the window's command manager
                // and reports the call as handled; any other count returns false.
                window.CommandManager.Commands.UpdateCcm2Alerts.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult SyncLibraryAttributes(IDataCore window, DetailCommandModeManager commad)
    {
        UpdateLibrarys(window);
        return OperationResult.Completion;
    }

    private void UpdateLibrarys(IDataCore core)
    {
        // The sync needs the library IO mode; otherwise a warning naming
        // SettingString.LibraryIOMode is shown and nothing else happens.
        if (!Parts.UseUcrOrCcmIO)
        {
            UIDialog.MessageDialog_Show(
                System.LM.GetResource(System.LM.Message.Mes_InvalidIO)
                    .F(SettingString.LibraryIOMode), MessageDialog_CaptionType.Warning);
            return;
        }

        IProjectManager manager = core.ParentProject;
        // The array's length sets the step count of both progress phases below.
        Library[] librarys = manager.Libraries.ToArray();

        // The set keeps each core once, even when many symbols share the same type.
        HashSet<IDataCore> cores = new HashSet<IDataCore>();
        foreach (IDataCore dataCore in librarys
                     .Select(x => manager.GetSymbolsFromAllSheets(x.InstanceID))
                     .SelectMany(x => x)
                     .Select(x => (IDataCore)x.Type1))
        {
            if (!cores.Contains(dataCore))
                cores.Add(dataCore);
        }

        // With no placed symbols there is no core to issue commands through, so the method ends
        // without showing a dialog.
        if (!cores.Any())
            return;

        using (var navigator = ProgressNavigator.CreateNavigator())
        {
            using (var nav = navigator.CreateSubNavigator(0.8, librarys.Length))
            {
                nav.CurrentStep = 0;
                var progress = new StepProgressReporter(nav);

                // Touches runs on a worker thread, and its progress callback is buffered by the
                // reporter; any exception is caught there, so the task still completes and the
                // polling loop ends.
                Task task = Task.Factory.StartNew(() =>
                {
                    try
                    {
                        API.Touches(librarys.Select(x => x.Header.ID), progress.AddSteps);
                    }
                    catch
                    {
                    }
                });

                // The polling thread alone moves the navigator: every millisecond it flushes the
                // steps the worker has reported.
                do
                {
                    System.Threading.Thread.Sleep(1);
                    progress.FlushSteps();
                } while (!task.IsCompleted);
            }

            // Each pair holds an attribute id and its name; the name finds the library attribute
            // and the id finds the part's extended attribute.
            var fieldId2Name = API.GetAllAlertTargetAttributes()
                .Select(x => new KeyValuePair<int?, string>(x.Id, x.Name)).ToArray();

            List<string> updateIDs = new List<string>();
            using (var navSave = navigator.CreateSubNavigator(1.0, librarys.Length))
            {
                using (manager.CreateSection_MultiEntryCommand())
                {
                    // Every attribute command goes through one core; a HashSet does not define its
                    // order, so which core is taken is not fixed.
                    var defaultInfo = cores.ElementAt(0);
                    foreach (var library in librarys)
                    {
                        // The step is counted before the skip check, so every library advances the
                        // bar.
                        navSave.IncStep(1);
                        // A library is skipped when its latest object is not a Ccm2PartLatest.
                        if (!(API.AtLatestObject(library.Header.ID) is Ccm2PartLatest part))
                            continue;

                        foreach (var field in fieldId2Name)
                        {
                            var attr = library.GetLibraryHasAttributeByViewName(field.Value);
                            if (attr == null)
                                continue;

                            var extAttr = part.ExtAttributes.At(field.Key);
                            if (extAttr == null)
                                continue;
                            // Only real changes go on: if the library attribute holds "A" and the
                            // matching extended attribute holds "B", the value becomes "B", the
                            // path is recorded and the command is issued.
                            if (attr.Value == extAttr.Value)
                                continue;

                            attr.Value = extAttr.Value;
                            // The path is added once per changed attribute, so a library with two
                            // changed fields appears twice.
                            updateIDs.Add(library.Header.Path);
                            defaultInfo.CommandManager.Commands.SetLibraryHasAttribute
                                .Exucecute(library.InstanceID, attr.Name, attr.Value);
                        }
                    }
                }
            }

            if (updateIDs.Any())
            {
                // The cache is reloaded only for changed paths, with the force-update flag set for
                // this scope; the project window refreshes only when UpdateCache returns true.
                using (Parts.ForceUpdateLibraryCache.CreateSection_Change(true))
                {
                    if (manager.UpdateCache(updateIDs, false))
                    {
                        manager.ParentWindow.ProjectWindow.RefreshForCache();
                    }
                }
            }

            // Every collected core is refreshed, whether or not any attribute changed.
            foreach (var rootCore in cores)
            {
                rootCore.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        // This message is also shown when no attribute differed, but not after the early returns
        // above.
        UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_0024),
            MessageDialog_CaptionType.Warning);
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                // Every parameter count maps to DeviceOnly.
                return CommandEntryType.DeviceOnly;
        }
    }

    public override string ToString()
    {
        return "Schematic:UpdateCcm2Alert";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }

    /// <summary>
    /// Passes step counts from the worker thread to a navigator that only the polling thread
    /// touches.
    /// </summary>
    private class StepProgressReporter
    {
        private Renrano.Utility.CSharp.ProgressNavigator.ISubClient _nav;
        private int _value;
        private object _lock = new object();

        public StepProgressReporter(Renrano.Utility.CSharp.ProgressNavigator.ISubClient nav)
        {
            _nav = nav;
            _value = 0;
        }

        /// <summary>
        /// Called from the worker, so the running total is kept under the lock.
        /// </summary>
        public void AddSteps(int value)
        {
            lock (_lock)
            {
                _value += value;
            }
        }

        /// <summary>
        /// Takes the total and resets it under the lock, then advances the navigator outside it:
        /// after AddSteps(3) and AddSteps(2), one flush calls IncStep(5), and the next flush,
        /// seeing 0, does nothing.
        /// </summary>
        public void FlushSteps()
        {
            int get = 0;
            lock (_lock)
            {
                get = _value;
                _value = 0;
            }

            if (get == 0)
            {
                return;
            }

            _nav.IncStep(get);
        }
    }
}
