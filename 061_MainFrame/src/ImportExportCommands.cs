/*
 * Commands that import data into the main window: a PollEx sheet saved as a new project file, UL
 * library and provider XML files converted into object files, and shared objects through a dialog,
 * plus a command that only reports success. Each class is a lazily created singleton whose Execute
 * checks the parameter count from the CommandAnalyzer, sends the call to a dialog-driven or
 * path-driven method, and returns Error for any other count. The PollEx import first builds a
 * temporary project and sheet and fills the sheet from the import dialog. It then saves the
 * project as a .qprj file the user picks and opens the saved sheet again. The UL imports convert
 * into a temporary directory and pass the result to the window's ImportObjectsFile command before
 * that directory is disposed.
 */
using System;
using System.Linq;
using System.Windows;
using Renrano.Command.MainFrame.Operation;
using Renrano.Command.MainFrame.PollEx;
using Renrano.Converter.UL;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Type;
using Directory = Renrano.Data.Web.Directory;
using Project = Renrano.Data.Project;
using RenranoModule = Renrano.Interface.RenranoModule;

/// <summary>
/// Pollexインポート
/// </summary>
internal sealed class ImportPcbSheetCommand : CommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and returned from then on; the
    /// private constructor keeps other code from making more.
    /// </summary>
    private static ImportPcbSheetCommand instance;
    private ImportPcbSheetCommand() : base()
    {
    }
    /// <summary>
    /// シングルトンのインスタンスを取得する
    /// </summary>
    /// <returns></returns>
    public static ImportPcbSheetCommand GetInstance()
    {
        if (instance == null)
            instance = new ImportPcbSheetCommand();
        return instance;
    }

    /// <summary>
    /// Only the parameterless form is accepted: with zero parameters the interactive import runs,
    /// and any argument makes the command return Error without showing anything.
    /// </summary>
    public override MainFrameOprationResult Execute(IRenranoWindow mainFrame, CommandAnalyzer analyzer)
    {
        if(analyzer.Parameters.Count == 0)
        {
            return Run(mainFrame);
        }
        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Asks the user where to save the project for the imported file and locks that file. Returns
    /// false when str is null, the save dialog is cancelled, or the chosen project is already open.
    /// On true, path holds the chosen .qprj path and the file is locked. name receives the
    /// sanitized stem of str, not the stem of the file finally chosen.
    /// </summary>
    private static bool filenamerule(IRenranoWindow mainFrame, string str, out string name, out string path)
    {
        name = "";
        path = "";
        // The notice is shown before the null check, so it appears even when no import path was
        // given; its answer is discarded.
        _ = RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Message269),
                MessageDialog_CaptionType.Question, MessageBoxButton.OK);

        if (str == null)
        {
            return false;
        }

        // The stem is passed through Path.SanitizeFileName with a resource replacement string
        // before it seeds the save dialog.
        var newname = Path.SanitizeFileName(System.IO.Path.GetFileNameWithoutExtension(str), ResourceStrings.LookupString(28985));

        var newpath = System.IO.Path.GetDirectoryName(str);

        // For an input such as C:\work\board.xml whose stem needs no change, the dialog proposes
        // board.qprj in C:\work.
        var projName = newname + ".qprj";
        name = newname;
        // Default value in case the dialog step fails; it is overwritten with the dialog's choice
        // below.
        var dialogPath = System.IO.Path.Combine(newpath, projName);
        path = dialogPath;
        using (var dialog = global::Renrano.Utility.Dialog.FileDialog.CreateSaveQprjFileDialog())
        {
            dialog.InitialDirectory = newpath;
            dialog.FileName = projName;
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return false; }
            // The project key is derived from the chosen file path, so picking a file that is
            // already open as a project in this window is refused with an error message.
            var mdc_key = RenranoModule.CommonServiceFactory.CreateProjectKey(dialog.FileName);
            if (mainFrame.Projects.ContainsKey(mdc_key))
            {
                _ = RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Message2), MessageDialog_CaptionType.Error);
                return false;
            }
            dialogPath = dialog.FileName;
        }

        // An existing lock on the target is released first so the Lock below can be taken. A
        // failed Lock throws rather than returning false, and Run's catch then removes the
        // temporary sheet.
        if (PartsFileProjectIO.IsLockedFile(dialogPath, "", "").Locked == true)
        {
            _ = PartsFileProjectIO.UnLock(dialogPath, true, true);
        }

        if (PartsFileProjectIO.Lock(dialogPath, false, false) == false)
        {
            throw new Exception("Lock PartsFile failed.");
        }

        path = dialogPath;

        return true;
    }

    /// <summary>
    /// PollExエディタのImport
    /// </summary>
    /// <param name="mainFrame"></param>
    /// <returns></returns>
    public MainFrameOprationResult Run(IRenranoWindow mainFrame)
    {
        // Stays Error on every path except a successful import, where it becomes OK.
        var result = MainFrameOprationResult.Error;
        string projFile = "";
        string documentname = "";

        // The project starts unsaved. Its header comes from a not-found bone pointed at the
        // temporary import directory, and it is saved to a real .qprj only after a successful
        // import.
        var header = new Parts.Header_projects(Parts.Header.Spatials.qproj);
        Project project = new Project();
        IPCBDataCore core = null;
        IProjectManager manager = null;

        using (ProgressNavigator.CreateSection_EmptyServer())
        {
            // Picks the first numbered default name no open project uses. The counter starts at 1,
            // so with names for 1 and 2 already open the loop settles on 3.
            var projectNames = mainFrame.Projects.Values.Select(p => p.ProjectName).Distinct().ToArray();
            var projectName = string.Empty;
            var number = 0;
            do
            {
                projectName = String_.F(ResourceStrings.LookupString(28959), Renrano_.Message(LM.String.String1148), ++number);
            } while (projectNames.Contains(projectName));

            var bone = header.CreateNotFoundObject() as ProjectBone;
            bone.Directory = Directory.TemporaryImportDirectory;
            project.SetHeader(bone, projectName);

            // All later steps (AddPCB, RemoveSheet, SaveAsProject, EditPCB) go through this
            // manager of the temporary project.
            manager = mainFrame.ManagerFactory.CreateProjectManager(mainFrame, project, false);

            documentname = projectName;

            using (manager.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
            {
                manager.Commands.AddPCB.Exucecute(string.Empty, documentname);
            }

            // The new sheet is found again by its document name, which equals the unique project
            // name chosen above. If nothing matches, core stays null and Run returns Error before
            // any dialog.
            foreach (var item in manager.PCBs())
            {
                if (item.DoucmentName == documentname)
                {
                    core = item as IPCBDataCore;
                    break;
                }
            }
        }
        if (core == null)
            return result;
        // The import dialog is built from the new sheet's environment and is disposed in the outer
        // finally on every path.
        var Dialog = RenranoModule.UIDialog.CreateImportPollExDialog(core.Environment);

        try
        {
            if (Dialog.ShowDialog() == true)
            {
                try
                {
                    // The picked file must yield a save path and a lock; otherwise the temporary
                    // sheet is discarded so no empty sheet is left behind. After that, the sheet
                    // is renamed to the project file's stem, the name looked up again after
                    // saving.
                    if (!filenamerule(mainFrame, Dialog.FilePath, out _, out projFile))
                    {
                        manager.Commands.RemoveSheet.Exucecute(core.DocumentPath, true);
                        return result;
                    }
                    documentname = System.IO.Path.GetFileNameWithoutExtension(projFile);
                    project.RenameToSheet(core.PCBID, documentname);
                }
                catch(Exception e)
                {
                    // Exceptions here, including a failed lock, remove the sheet and are reported
                    // instead of propagating.
                    manager.Commands.RemoveSheet.Exucecute(core.DocumentPath, true);
                    ExceptionTool.Trap_ShowMessage(e);
                    return result;
                }

                try
                {
                    using (ProgressNavigator.CreateNavigator())
                    {
                        // The import runs inside the sheet's multi-entry section and a progress
                        // navigator; the ImportPollExCommand is disposed only after its messages
                        // are shown.
                        using (core.CreateSection_SheetMultiEntryCommand())
                        using (var command = new ImportPollExCommand())
                        {
                            // saveFlag decides whether EditPCB opens the sheet at the end. It is
                            // cleared while saving and set again only if the saved project and its
                            // sheet are found, so a failed lookup skips opening.
                            var saveFlag = true;

                            if (command.Import(core, Dialog.root_node, Dialog.layerslist, Dialog.TwoBytesFontName, Dialog.CreateCopper, Dialog.CreateTearDrop))
                            {
                                // After a successful import the sheet is selected, fitted and
                                // refreshed, and the active-document change is raised before
                                // saving.
                                core.CommandManager.Commands.Select.Exucecute();
                                core.CommandManager.Commands.Fit.Exucecute(true);
                                core.CommandManager.Commands.Refresh.Exucecute(true);
                                core.DocumentManager.DocumentService.OnActiveDocumentChanged();
                                using (ProgressNavigator.CreateNavigator())
                                {
                                    using (mainFrame.ProjectWindow.CreateSection_LazyRefresh())
                                    {
                                        saveFlag = false;
                                        // Saving under the user's path registers the project under
                                        // a key derived from projFile. manager and core are
                                        // therefore looked up again through that key and the
                                        // renamed document name.
                                        manager.Commands.SaveAsProject.Exucecute(projFile);

                                        var project_key = RenranoModule.CommonServiceFactory.CreateProjectKey(projFile);
                                        manager = mainFrame.Projects.At(project_key);

                                        if (manager != null)
                                        {
                                            foreach (var item in manager.PCBs())
                                            {
                                                if (item.DoucmentName == documentname)
                                                {
                                                    core = item as IPCBDataCore;
                                                    saveFlag = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                // OK is set once Import has succeeded, whether or not the saved
                                // sheet was found again.
                                result = MainFrameOprationResult.OK;
                            }
                            else
                            {
                                // A failed import discards the temporary sheet.
                                manager.Commands.RemoveSheet.Exucecute(core.DocumentPath, true);
                            }

                            // Messages collected by the import are shown after both success and
                            // failure.
                            if (command.MsDialog.IsValidListMessages == true)
                            {
                                command.MsDialog.ShowDialog();
                            }
                            if (saveFlag == true)
                            {
                                manager.Commands.EditPCB.Exucecute(core.DocumentPath);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception during import or save removes the sheet through the current
                    // manager and is reported; result keeps whatever value it had reached.
                    manager.Commands.RemoveSheet.Exucecute(core.DocumentPath, true);
                    ExceptionTool.Trap_ShowMessage(e);
                }
                finally
                {
                    // Runs once the dialog was accepted and the naming step passed. The core's
                    // Catetaker is reset and a garbage collection is forced; the early returns in
                    // the naming step never reach it.
                    core.Catetaker.Reset();
                    GCs.RunGC();
                }
                return result;
            }
            // Cancelling the import dialog discards the temporary sheet and returns Error.
            manager.Commands.RemoveSheet.Exucecute(core.DocumentPath, true);
        }
        finally
        {
            (Dialog as IDisposable)?.Dispose();
        }
        return result;
    }
    public override string ToString()
    {
        // The key MainFrameCommands sends (ImportPollEx), as the manager looks keys up: upper-cased by the analyzer.
        return "IMPORTPOLLEX";
    }
    /// <summary>
    /// Same ViewerLimit restriction as the other import commands here; only NoOpCommand uses None.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}

/// <summary>
/// UL インポート
/// </summary>
internal sealed class ImportUlLibraryCommand : CommandBase
{
    /// <summary>
    /// Shared instance, created lazily by GetInstance.
    /// </summary>
    private static ImportUlLibraryCommand instance;
    private ImportUlLibraryCommand() : base()
    {

    }
    /// <summary>
    /// シングルトンのインスタンスを取得する
    /// </summary>
    /// <returns></returns>
    public static ImportUlLibraryCommand GetInstance()
    {
        if (instance == null)
            instance = new ImportUlLibraryCommand();
        return instance;
    }
    /// <summary>
    /// Zero parameters open the notice and file picker. One parameter must convert to a string path
    /// and is imported directly, with no notice or picker. Any other count, or a failed conversion,
    /// gives Error.
    /// </summary>
    public override MainFrameOprationResult Execute(IRenranoWindow mainFrame, CommandAnalyzer analyzer)
    {
        var count = analyzer.Parameters.Count;
        switch (count)
        {
            case 0:
                return ShowUlOpenDialog(mainFrame);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out string inputfilePath))
                {
                    return ImportLibrary(mainFrame, inputfilePath);
                }
                else
                {
                    return MainFrameOprationResult.Error;
                }
            default:
                return MainFrameOprationResult.Error;
        }
    }
    public MainFrameOprationResult ShowUlOpenDialog(IRenranoWindow mainFrame)
    {
        // The notice's answer is ignored; the file picker opens either way.
        RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Message1195)
            , MessageDialog_CaptionType.Question);
        using (var ofd = global::Renrano.Utility.Dialog.FileDialog.CreateOpenXmlFileDialog())
        {
            var result = ofd.ShowDialog();
            switch (result)
            {
                case System.Windows.Forms.DialogResult.OK:
                    break;
                default:
                    return MainFrameOprationResult.Error;
            }
            // A picked path that fails Path.IsEnablePath ends with Error before any conversion.
            if (!Path.IsEnablePath(ofd.FileName))
                return MainFrameOprationResult.Error;

            // The import's own result is not passed on: once a usable path is picked this method
            // returns OK, and import failures show only through ImportLibrary's dialogs.
            ImportLibrary(mainFrame, ofd.FileName);
        }
        return MainFrameOprationResult.OK;
    }
    /// <summary>
    /// Converts the library file into a .qcom file in a temporary directory and passes it to the
    /// window's ImportObjectsFile command. Unsupported providers and conversion exceptions are
    /// caught and shown as an error message, giving Error; a GC runs in every case.
    /// </summary>
    public MainFrameOprationResult ImportLibrary(IRenranoWindow mainFrame, string inputfilePath)
    {
        try
        {
            using (var ultool = new ULConverter())
            using (var tmpdir = new global::Renrano.Utility.IO.TemporaryDirectory())
            {
                string outputfilePath;
                // The output is the input's stem with .qcom inside the temporary directory, so
                // parts.xml becomes parts.qcom there.
                outputfilePath = System.IO.Path.Combine(tmpdir.BaseDir, System.IO.Path.GetFileNameWithoutExtension(inputfilePath) + ".qcom");
                // Only the BEE and BEE2 providers are accepted. Anything else throws, and the
                // catch below turns that into an error dialog that names the provider.
                if (!ultool.GetLibraryProviderName(inputfilePath)
                    .EqualsAny(ULConverter.LibraryProviders.BEE, ULConverter.LibraryProviders.BEE2))
                    throw new Exception($"The Input File is Not Supported. ({ultool.GetLibraryProviderName(inputfilePath)})");

                // The returned list holds warnings as Type1/Type2 pairs. Whether the output file
                // exists, not the list, decides success.
                var list = ultool.MakeQCOM(inputfilePath, outputfilePath, tmpdir.BaseDir, int.MaxValue);
                if (System.IO.File.Exists(outputfilePath))
                {
                    // Warnings give the user a chance to cancel: anything but OK in the list
                    // dialog returns Error, and nothing is imported.
                    if (list.Count > 0)
                    {
                        var dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OKCancel, MessageCaptionType.Information);
                        dialog.TopMessage = System.LM.GetResource(LM.Message.Message1194);
                        dialog.ResetColumns();
                        dialog.AddColumn(System.LM.GetResource(ResourceStrings.LookupString(28902)), 100);
                        dialog.AddColumn(System.LM.GetResource(ResourceStrings.LookupString(28895)), Double.NaN);
                        foreach (var item in list)
                        {
                            dialog.AddMessage(MessageCaptionType.Warning, item.Type1, item.Type2);
                        }
                        if (dialog.ShowDialog() != MessageBoxResult.OK)
                            return MainFrameOprationResult.Error;
                    }
                    // The import runs inside the using block, while the temporary directory that
                    // holds the .qcom file is still open.
                    mainFrame.Commands.ImportObjectsFile.Exucecute(outputfilePath);
                }
                else
                {
                    // No output file means the conversion produced nothing; the generic error
                    // message is shown without detail.
                    RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(LM.Message.Message697), MessageDialog_CaptionType.Error);
                    return MainFrameOprationResult.Error;
                }
            }
        }
        catch (Exception e)
        {
            RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(LM.Message.Message697) + System.Environment.NewLine + e.Message, MessageDialog_CaptionType.Error);
            return MainFrameOprationResult.Error;
        }
        finally
        {
            GCs.RunGC();
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "ImportCSiEDABrdDataFile";
    }
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }


}

/// <summary>
/// UL プロバイダ インポート
/// </summary>
internal sealed class ImportUlProviderCommand : CommandBase
{
    /// <summary>
    /// Shared instance, created lazily by GetInstance.
    /// </summary>
    private static ImportUlProviderCommand instance;
    private ImportUlProviderCommand() : base()
    {

    }
    /// <summary>
    /// シングルトンのインスタンスを取得する
    /// </summary>
    /// <returns></returns>
    public static ImportUlProviderCommand GetInstance()
    {
        if (instance == null)
            instance = new ImportUlProviderCommand();
        return instance;
    }
    /// <summary>
    /// Same dispatch as ImportUlLibraryCommand.Execute: zero parameters open the picker, one string
    /// parameter imports that path directly, and any other count gives Error.
    /// </summary>
    public override MainFrameOprationResult Execute(IRenranoWindow mainFrame, CommandAnalyzer analyzer)
    {
        var count = analyzer.Parameters.Count;
        switch (count)
        {
            case 0:
                return ShowProviderOpenDialog(mainFrame);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out string inputfilePath))
                {
                    return ImportProviderLibrary(mainFrame, inputfilePath);
                }
                else
                {
                    return MainFrameOprationResult.Error;
                }
            default:
                return MainFrameOprationResult.Error;
        }
    }
    /// <summary>
    /// Same notice and XML picker flow as ShowUlOpenDialog, ending in ImportProviderLibrary; it
    /// returns OK for any usable picked path, whatever the import's outcome.
    /// </summary>
    public MainFrameOprationResult ShowProviderOpenDialog(IRenranoWindow mainFrame)
    {
        RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Message1195)
            , MessageDialog_CaptionType.Question);
        using (var ofd = global::Renrano.Utility.Dialog.FileDialog.CreateOpenXmlFileDialog())
        {
            var result = ofd.ShowDialog();
            switch (result)
            {
                case System.Windows.Forms.DialogResult.OK:
                    break;
                default:
                    return MainFrameOprationResult.Error;
            }
            if (!Path.IsEnablePath(ofd.FileName))
                return MainFrameOprationResult.Error;

            ImportProviderLibrary(mainFrame, ofd.FileName);
        }
        return MainFrameOprationResult.OK;
    }
    /// <summary>
    /// Same conversion flow as ImportLibrary, but it accepts only the Pads provider, writes a .hgc
    /// file and labels the warning columns with other resource strings.
    /// </summary>
    public MainFrameOprationResult ImportProviderLibrary(IRenranoWindow mainFrame, string inputfilePath)
    {
        try
        {
            using (var ultool = new ULConverter())
            using (var tmpdir = new global::Renrano.Utility.IO.TemporaryDirectory())
            {
                string outputfilePath;
                // For example, pads.xml becomes pads.hgc in the temporary directory; this path is
                // what ImportObjectsFile receives.
                outputfilePath = System.IO.Path.Combine(tmpdir.BaseDir, System.IO.Path.GetFileNameWithoutExtension(inputfilePath) + ".hgc");
                if (ultool.GetLibraryProviderName(inputfilePath) != ULConverter.LibraryProviders.Pads)
                    throw new Exception($"The Input File is Not Supported. ({ultool.GetLibraryProviderName(inputfilePath)})");

                var list = ultool.MakeQCOM(inputfilePath, outputfilePath, tmpdir.BaseDir, int.MaxValue);
                if (System.IO.File.Exists(outputfilePath))
                {
                    if (list.Count > 0)
                    {
                        var dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OKCancel, MessageCaptionType.Information);
                        dialog.TopMessage = System.LM.GetResource(LM.Message.Message1194);
                        dialog.ResetColumns();
                        dialog.AddColumn(System.LM.GetResource(ResourceStrings.LookupString(28829)), 100);
                        dialog.AddColumn(System.LM.GetResource(ResourceStrings.LookupString(28818)), Double.NaN);
                        foreach (var item in list)
                        {
                            dialog.AddMessage(MessageCaptionType.Warning, item.Type1, item.Type2);
                        }
                        // Cancelling the warning list abandons the import with Error, and nothing
                        // is passed to ImportObjectsFile.
                        if (dialog.ShowDialog() != MessageBoxResult.OK)
                            return MainFrameOprationResult.Error;
                    }
                    mainFrame.Commands.ImportObjectsFile.Exucecute(outputfilePath);
                }
                else
                {
                    RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(LM.Message.Message697), MessageDialog_CaptionType.Error);
                    return MainFrameOprationResult.Error;
                }
            }
        }
        catch (Exception e)
        {
            RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(LM.Message.Message697) + System.Environment.NewLine + e.Message, MessageDialog_CaptionType.Error);
            return MainFrameOprationResult.Error;
        }
        finally
        {
            GCs.RunGC();
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "ImportULBrdDataFile";
    }
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }


}

/// <summary>
/// 共用部品インポート
/// </summary>
internal sealed class ImportShareObjectsCommand : CommandBase
{
    /// <summary>
    /// Shared instance, created lazily by GetInstance.
    /// </summary>
    private static ImportShareObjectsCommand instance;
    private ImportShareObjectsCommand() : base()
    {

    }
    /// <summary>
    /// シングルトンのインスタンスを取得する
    /// </summary>
    /// <returns></returns>
    public static ImportShareObjectsCommand GetInstance()
    {
        if (instance == null)
            instance = new ImportShareObjectsCommand();
        return instance;
    }

    /// <summary>
    /// Only the parameterless form is supported; it opens the shared-objects dialog.
    /// </summary>
    public override MainFrameOprationResult Execute(IRenranoWindow mainFrame, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0)
        {
            return ShowShareObjectsDialog(mainFrame);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowShareObjectsDialog(IRenranoWindow mainFrame)
    {
        // At least one of the two IO modes must be on. When both are off, a message with the
        // Question caption is shown and Error is returned without opening the dialog.
        if (!Parts.UseHighPriorityIO && !Parts.UseShareIO)
        {
            //警告
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Message100), MessageDialog_CaptionType.Question);
            return MainFrameOprationResult.Error;
        }

        // SearchObjectsPanel_DragOff is changed to true for the dialog's lifetime; disposing the
        // section at the end of the block ends that change.
        using (RenranoModule.UIDialog.SearchObjectsPanel_DragOff.CreateSection_Change(true))
        {
            using (var dialog = RenranoModule.UIDialog.CreateImportShareObjectsDialog())
            {

                if (dialog.ShowDialog() == true)
                {

                    // Only an accepted dialog counts as OK; closing it any other way falls through
                    // to Error.
                    return MainFrameOprationResult.OK;

                }
            }
        }
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return "ImportShare";
    }
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

}

/// <summary>
/// Command that accepts only zero parameters and then reports OK without doing anything else.
/// </summary>
internal sealed class NoOpCommand : CommandBase
{
    private static NoOpCommand instance;
    private NoOpCommand() : base()
    {

    }
    /// <summary>
    /// シングルトンのインスタンスを取得する
    /// </summary>
    /// <returns></returns>
    public static NoOpCommand GetInstance()
    {
        if (instance == null)
            instance = new NoOpCommand();
        return instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow mainFrame, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0)
        {
            return Accept(mainFrame);
        }
        return MainFrameOprationResult.Error;
    }
    /// <summary>
    /// Always returns OK; Execute calls it only when there are no parameters.
    /// </summary>
    public MainFrameOprationResult Accept(IRenranoWindow mainFrame)
    {
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        // The name comes from a resource string, unlike the literal names of the import commands.
        return ResourceStrings.LookupString(28781);
    }
    /// <summary>
    /// None: unlike the import commands in this file, it carries no ViewerLimit restriction.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.None; } }

}
