/*
 * Opens a CPM project by id in the main window, or reloads it if the window already holds it. When
 * the project key is already in mainframe.Projects, the user must confirm dropping unsaved changes
 * (found by HasChanged), and then HardReset runs on the existing manager. Otherwise ReadCpmProject
 * loads a new manager, which is attached to the window, checked for symbol references and
 * registered under its own key. Its connection lines are then updated and its corrupted data
 * repaired. A progress navigator spans the whole operation, and every failure path, including a
 * user cancel and any exception, returns Error.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.MainFrame.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using static System.LM;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using System;
using System.Linq;
using System.Windows;

namespace Renrano.Command.MainFrame.DetailCommand
{
    public class CpmReadProjectCommand
    {
        /// <summary>
        /// The lookup key comes from the common service factory, but a new manager is stored under
        /// pm.CreateProjectKey(). A later call finds the project again only when both produce equal
        /// keys.
        /// </summary>
        public MainFrameOprationResult Execute(IRenranoWindow mainframe, int cad_project_id)
        {
            try
            {
                using (ProgressNavigator.IClient navigator =
                ProgressNavigator.CreateNavigator("Read Project"))
                {
                    var pk = RenranoModule.CommonServiceFactory.CreateProjectKey(cad_project_id);
                    navigator.CurrentStep = 0.1;
                    if (mainframe.Projects.ContainsKey(pk))
                    {
                        var old = mainframe.Projects[pk];
                        // The prompt appears only when something is unsaved. Any answer other than
                        // OK cancels the reload, and the existing manager is left untouched.
                        if (HasChanged(old) == true)
                        {
                            if (MessageDialog.Show(Renrano_.Message(Message.NM0516, old.ProjectName),
                            MessageDialog.CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                            {
                                return MainFrameOprationResult.Error;
                            }
                        }
                        // The existing manager is reset in place and its dictionary entry is kept.
                        // The command's boolean result alone decides whether the reload counts as
                        // a success.
                        var success = old.Commands.HardReset.Exucecute();
                        navigator.CurrentStep = 0.95;
                        if (success == false)
                        {
                            return MainFrameOprationResult.Error;
                        }
                    }
                    else
                    {
                        IProjectManager pm = mainframe.ReadCpmProject(cad_project_id);
                        if (pm == null)
                        {
                            return MainFrameOprationResult.Error;
                        }
                        navigator.CurrentStep = 0.95;
                        // The parent window is set before the symbol check and registration, so
                        // those steps see a manager already tied to this window.
                        pm.ParentWindow = mainframe;

                        if (pm is ICpmProjectManager cpm)
                        {
                            cpm.CheckSymbolReferences();
                        }

                        mainframe.Projects.Add(pm.CreateProjectKey(), pm);

                        //Read後の接続線の更新
                        var command = new UpdateConnectionLineCommand();
                        command.UpdateConnectionLines(pm);

                        // Repair runs after the connection lines are rebuilt, so it works on the
                        // updated lines.
                        pm.FixCorruptedData(false);

                        // The panel update check is requested only when the loaded project has at
                        // least one panel.
                        if (pm.Panels().Any())
                        {
                            RenranoModule.UI.CreatePanelUpdateCheckService().RequestImmediateCheck();
                        }
                    }

                    return MainFrameOprationResult.OK;
                }
            }
            catch (Exception e)
            {
                // An exception whose message is exactly "CpmProjectInvalid" gets its own error
                // dialog. Every other exception goes to the general trap handler.
                if (e is RenranoException qe && qe.Message == "CpmProjectInvalid")
                {
                    MessageDialog.Show(LM.GetResource(Message.NM0850), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                    return MainFrameOprationResult.Error;
                }
                else
                {
                    ExceptionTool.Trap_ShowMessage(e);
                }
            }
            // Reached only through the general-exception branch, which shows a message and then
            // reports Error.
            return MainFrameOprationResult.Error;
        }

        /// <summary>
        /// Checks for unsaved changes in a fixed order: project flag, sheets, PCBs, panels, then
        /// setting identifiers. It stops at the first source that reports a change. Setting
        /// identifiers count only when the list is a RaiseEventList.
        /// </summary>
        private static bool HasChanged(IProjectManager manager)
        {
            bool haveChanged = manager.Project.IsUpdated;
            if (haveChanged == false)
            {
                haveChanged = manager.Sheets.Any(sheet => sheet.IsDirty);
            }

            if (haveChanged == false)
            {
                haveChanged = manager.PCBs().Any(pcb => pcb.IsDirty);
            }

            if (haveChanged == false)
            {
                haveChanged = manager.Panels().Any(panel => panel.IsDirty);
            }

            if (haveChanged == false)
            {
                if (manager?.Project?.SettingIdentifiers is RaiseEventList<ProjectSettingIdentifier> setting)
                {
                    haveChanged = setting.Any(item => item.IsUpdated);
                }
            }

            return haveChanged;
        }
    }
}
