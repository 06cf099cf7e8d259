/*
 * Reloads the library files linked to the project after the user picks options in a link library
 * dialog. RunLinkLibrary shows the dialog and builds reload targets from its choices while two
 * parts IO settings are temporarily changed. It then passes the resulting stores to OperationFunc.
 * OperationFunc walks the stores inside several project sections with progress reporting. For each
 * valid library store, it copies the header ID, path and workspace from the replacement library,
 * then calls ReplaceLibraryCommand.Instance.UpdateLibrary. Each distinct data core involved is
 * refreshed afterwards, and a message dialog ends a successful run.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using ReloadLibraryCommand = Renrano.Command.Project.Operation.ReloadLibraryCommand;
using Renrano.Interface;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// このプロジェクトにリンクされているlibファイルの再読み込みを行います。
    /// </summary>
    internal sealed class LinkLibraryCommand : OperationCommand
    {
        /// <summary>
        /// Copies the replacement's header ID and path onto the project's library once
        /// BeginMemorizing has been called with the store's core and history. It then sets the
        /// library's CcmWorkspace to Clone&lt;Ccm2Workspace&gt;() of the replacement's workspace.
        /// </summary>
        private void ExecuteLibraryUpdate(ReloadLibraryCommand.Store store)
        {
            Library library = store.PL.Library;
            IDataCore core = store.Core;
            History history = store.Core.History;

            // This call comes before the ID and path are changed, so the two assignments must stay
            // after it.
            library.BeginMemorizing(core, history);
            {
                library.Header.ID = store.PLReplaced.Library.Header.ID;
                library.Path = store.PLReplaced.Library.Path;
            }

            store.PL.Library.CcmWorkspace = store.PLReplaced.Library.CcmWorkspace.Clone<Ccm2Workspace>();
        }

        private void OperationFunc(IProjectManager project, List<ReloadLibraryCommand.Store> stores, ReloadOption option)
        {
            using (project.CreateSection_MultiEntryCommand())
            {
                using (((IProjectManagerData)project).CreateSection_LazyLibrariesGC())
                {
                    using (project.CreateSection_LazyUpdateCache())
                    {
                        using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator(null))
                        {
                            // The sub navigator is sized by stores.Count with one step per store.
                            // A list of 4 stores advances 4 steps, including stores that are
                            // skipped.
                            using (ProgressNavigator.ISubClient subNavigator = navigator.CreateSubNavigator(1, stores.Count))
                            {
                                foreach (var store in stores)
                                {
                                    using (subNavigator.IncStepCreateSubNavigator(1))
                                    {
                                        // Stores failing either check are skipped.
                                        // ExecuteLibraryUpdate runs first, so UpdateLibrary
                                        // receives a library whose ID, path and workspace already
                                        // come from PLReplaced.
                                        if (store.IsValidStore() && store.IsLibStore())
                                        {
                                            this.ExecuteLibraryUpdate(store);

                                            ReplaceLibraryCommand.Instance.UpdateLibrary(project, store.PL, store.PLReplaced, option);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // This runs after every section above is disposed. The HashSet drops repeated cores,
            // so 3 stores spread over 2 data cores give 2 refreshes; cores of skipped stores are
            // refreshed too.
            foreach (var core in new HashSet<IDataCore>(stores.Select(i => i.Core)))
                core.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Builds the dialog and preselects the update area named by Str_Selected. This happens
        /// only when the parent window's current data core has at least one selected Symbol and the
        /// dialog lists that area. A missing window or core leaves the dialog's own choice.
        /// </summary>
        private ILinkLibraryDialog CreateLinkLibraryDialog(IProjectManager project)
        {
            var dialog = RenranoModule.UIDialog.CreateLinkLibraryDialog(project);

            if (project.ParentWindow != null)
            {
                IDataCore core = project.ParentWindow.CurrentDataCore;
                if (core != null && core.TempDataManager.SelectedObjects.GetObjects<Symbol>().Count() > 0)
                {
                    string area = Renrano_.Message(LM.String.Str_Selected);
                    if (dialog.UpdateAreas.Contains(area))
                        dialog.SelectedUpdateArea = area;
                }
            }

            return dialog;
        }

        /// <summary>
        /// Applies ForceUpdateLibraryCache true and UseCurrentProjectIfConflictFound false
        /// immediately. It returns one section whose disposal calls SafeDispose(false) on both,
        /// forceUpdate first.
        /// </summary>
        private IDisposable PartsIOChanged()
        {
            var forceUpdate = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
            var useCurrent = Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false);
            return new CallbackSection(() =>
            {
                forceUpdate.SafeDispose(false);
                useCurrent.SafeDispose(false);
            });
        }

        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count == 0) return RunLinkLibrary(window, mgr);
            else return OperationResult.NotExecuted;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.CCMLinkLibrary.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// コマンドを実行します。
        /// </summary>
        /// <param name="core">データコア</param>
        /// <param name="mgr">コマンドモード</param>
        public OperationResult RunLinkLibrary(IDataCore core, DetailCommandModeManager mgr)
        {
            var project = core.ParentProject;
            // A project with no sheets returns NotExecuted before any dialog is shown.
            if (project.Sheets.Count() == 0)
                return OperationResult.NotExecuted;

            using (ILinkLibraryDialog dialog = this.CreateLinkLibraryDialog(project))
            {
                // Any result other than true ends the run; the using still disposes the dialog.
                if (dialog.ShowDialog() != true)
                    return OperationResult.NotExecuted;

                // The parts IO changes cover both target building and the whole update, and early
                // returns inside still dispose this section.
                using (this.PartsIOChanged())
                {
                    var targets = new ReloadLibraryCommand.Targets(project, new ReloadLibraryCommand.TargetsOption(dialog));

                    // If MakeFilterdTargets returns false, or the target list is empty, the run
                    // ends with NotExecuted and no message.
                    if (targets.MakeFilterdTargets() == false)
                        return OperationResult.NotExecuted;

                    var stores = targets.ToList();
                    if (stores.Count == 0) return OperationResult.NotExecuted;

                    // The reload option is built from the dialog's four selections plus an empty
                    // string array.
                    this.OperationFunc(project, stores, new ReloadOption(dialog.SelectedUpdateAttribute, dialog.SelectedUpdateSymbol, dialog.SelectedIsKeepFootprintAssign, dialog.SelectedIsKeepPinAttribute, new string[0]));
                }

                // The message is shown after the parts IO section has closed but while the dialog
                // is still undisposed.
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_0024), MessageDialog_CaptionType.Information);

                // This is the only path that reports Executed.
                return OperationResult.Executed;
            }
        }
        
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.NoEntry;

        public override string ToString() => Properties.Resources.RefreshLibDesign_LinkLib;

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
