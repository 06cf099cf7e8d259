/*
 * Lets the user pick a backup file, then either reads it as a project or opens the import dialog
 * for it. Execute accepts only zero arguments. ChooseBackup stops with Error on cancel or a
 * missing file, then branches on whether FileDialog recognises the file as a project file, which
 * also yields the project path to read.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;

/// <summary>
/// import qcom | Reads a qcom backup file
/// </summary>
internal sealed class RestoreBackupCommand : CommandBase
{
    private static RestoreBackupCommand instance;
    private RestoreBackupCommand()
    {
    }

    public static RestoreBackupCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new RestoreBackupCommand();
        }

        return instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
    {
        if (cmd.Parameters.Count == 0)
        {
            return ChooseBackup(window);
        }

        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ChooseBackup(IRenranoWindow window)
    {
        string filePath = null;

        // The loop body runs once in practice: every path either returns or sets filePath. After a
        // project read, the continue re-tests the condition, which is now false, so control
        // reaches the final return OK.
        while (filePath == null)
        {
            var dialog = FileDialog.CreateOpenQcomBackupFileDialog();

            using (dialog)
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return MainFrameOprationResult.Error;
                }

                filePath = dialog.FileName;
            }

            if (Renrano.Utility.IO.Path.FileNotFound(filePath))
            {
                return MainFrameOprationResult.Error;
            }

            // A project file is read as a project
            if (FileDialog.IsQprojFile(filePath, out string qprojPath) == true)
            {
                // The project is read inside a progress navigator and a lazy-refresh section of
                // the project window; both are disposed, innermost first, once reading finishes.
                using (var navigator = ProgressNavigator.CreateNavigator())
                {
                    using (window.ProjectWindow.CreateSection_LazyRefresh())
                    {
                        window.Commands.ReadProjectFile.Exucecute(qprojPath);
                    }
                }
                continue;
            }

            // The import dialog is shown modally while a change section created with true on the
            // search panel's drag-off setting is held, and that section is released after the
            // dialog closes.
            using (RenranoModule.UIDialog.SearchObjectsPanel_DragOff.CreateSection_Change(true))
            {
                using (var dialogQ = RenranoModule.UIDialog.CreateImportObjectsDialog(filePath))
                {
                    dialogQ.ShowDialog();
                }
            }
            return MainFrameOprationResult.OK;
        }

        return MainFrameOprationResult.OK;
    }
    

    public override string ToString()
    {
        return "import qcom";
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
