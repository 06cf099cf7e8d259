/*
 * Throws away the in-memory project and reloads it, then repairs the result. Unsaved edits are
 * confirmed with the user first. Open modeless windows are closed and HardReset produces a new
 * manager. Connection lines are updated, corrupted data is fixed and, for a Cpm manager, symbol
 * references are checked, all on the reloaded manager rather than the old one.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using System.Windows;
using System.Linq;

namespace Renrano.Command.Project.Operation
{
    internal sealed class ProjectReloader : ProjectCommandBase
    {
        private static ProjectReloader instance = null;
        private ProjectReloader()
        {
        }
        public static ProjectReloader Instance()
        {
            if (instance == null)
                instance = new ProjectReloader();

            return instance;
        }

        public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
        {
            // Any parameter makes the command fail with Error.
            if (analyzer.Parameters.Count == 0)
                return ReloadProject(projectManager);

            return ProjectOperationResult.Error;
        }

        public ProjectOperationResult ReloadProject(IProjectManager projectManager)
        {
            // A Cpm project manager is reloaded without the confirmation prompt even when
            // IsUpdated is set.
            if (projectManager.Project.IsUpdated && !(projectManager is ICpmProjectManager))
            {
                MessageBoxResult result = MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Mes_EditCancelFile, projectManager.ProjectName), MessageDialog.CaptionType.Question, MessageBoxButton.OKCancel);

                // Anything but OK, such as Cancel, aborts before any state is touched.
                if (result != MessageBoxResult.OK)
                    return ProjectOperationResult.Error;
            }

            // The windows are closed through the first sheet that has an active document; if there
            // is none, the null-conditional skips the call.
            projectManager.Sheets.Select(sheet => sheet.ActiveDocument).Where(document => document != null).FirstOrDefault()?.CloseModelessWindowForProject();

            IProjectManager reloaded = projectManager.HardReset();

            // A failed reset returns Error before any repair step runs.
            if (reloaded == null)
                return ProjectOperationResult.Error;

            // Connection lines are updated before FixCorruptedData; the symbol-reference check for
            // Cpm managers comes last.
            new UpdateConnectionLineCommand().UpdateConnectionLines(reloaded);
            reloaded.FixCorruptedData(false);

            ICpmProjectManager cpmProjectManager = reloaded as ICpmProjectManager;

            if (cpmProjectManager != null)
            {
                cpmProjectManager.CheckSymbolReferences();
            }

            return ProjectOperationResult.OK;
        }

        public override string ToString(){return StringTable.cbx(35001);}

        public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}
