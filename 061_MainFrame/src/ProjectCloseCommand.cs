/*
 * Execute accepts exactly one integer parameter and returns whatever RemoveProjectByIndex gives
 * for it; other counts or a value that is not an integer yield Error. The private Execute overload
 * holds a close sequence for a given project manager. It checks for unsaved changes and asks
 * whether to save. It then closes the documents belonging to that project and removes the project
 * from the window's collection by its key.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Linq;
using System.Windows;

internal sealed class ProjectCloseCommand : CommandBase
{
    private static ProjectCloseCommand _instance;
    private ProjectCloseCommand() { }
    public static ProjectCloseCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ProjectCloseCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        if (commandAnalyzer.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out int index))
                return RemoveProjectByIndex(qcWindow, index);
        }

        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult RemoveProjectByIndex(IRenranoWindow qcWindow, int index)
    {
        return MainFrameOprationResult.Error;
    }

    private bool Execute(IRenranoWindow qcWindow, IProjectManager projectManager)
    {
        // Changes count as unsaved when the project itself is updated, when any sheet, PCB or
        // panel is dirty, or when any setting identifier is updated.
        bool ExsistSave()
        {
            if (projectManager.Project.IsUpdated ||
            projectManager.Sheets.Any(p => p.IsDirty) ||
            projectManager.PCBs().Any(p => p.IsDirty) ||
            projectManager.Panels().Any(p => p.IsDirty))
            {
                return true;
            }
            // The null-conditional chain treats a missing project or identifier list as having no
            // updated settings, because a null result compared with true is false.
            if (projectManager?.Project?.SettingIdentifiers?.Any(p => p.IsUpdated) == true)
            {
                return true;
            }
            return false;
        }

        if (ExsistSave())
        {
            // プロジェクト名を指定して保存
            var msgBoxResult = RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_EditedProject_Close).F(projectManager.ProjectName), MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel);

            // Yes saves first and aborts the close if saving reports false. No closes without
            // saving. Cancel aborts and leaves documents and project untouched.
            switch (msgBoxResult)
            {
                case MessageBoxResult.Yes:
                    if (projectManager.Commands.CpmSaveUpdatedFile.Exucecute(true) == false)
                        return false;
                    break;
                case MessageBoxResult.No:
                    break;
                case MessageBoxResult.Cancel:
                    return false;
            }
        }

        // 全てのDocumentを閉じる
        CloseDocuments(qcWindow, projectManager);

        // プロジェクトを閉じる
        qcWindow.Projects.Remove(projectManager.CreateProjectKey());

        return true;
    }

    private static void CloseDocuments(IRenranoWindow qcWindow, IProjectManager projectManager)
    {
        // Documents are copied into an array first, so removing documents inside the loop does not
        // change the sequence being walked.
        var documents = qcWindow.DocumentManager.Documents.ToArray();
        for (int i = 0; i < documents.Length; i++)
        {
            var document = documents[i] as IDrawingDocument;
            if (document == null)
                continue;

            // Device block documents are matched through their library manager's top-level data
            // core rather than their own ParentProject, and stay open when that core is null.
            if (document is IDeviceBlockDocument)
            {
                var deviceSheetManager = (document as ISchDrawingDocument).LibraryManager;
                if (deviceSheetManager.MostParentDataCore != null && deviceSheetManager.MostParentDataCore.ParentProject.Equals(projectManager))
                    qcWindow.DocumentManager.RemoveDocument(document);
                continue;
            }

            // A document with no parent project belongs to no project and stays open.
            if (document.ParentProject == null)
                continue;
            if (document.ParentProject.Equals(projectManager))
                qcWindow.DocumentManager.RemoveDocument(document);
        }
    }

    public override string ToString()
    {
        return "CpmCloseProject";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
