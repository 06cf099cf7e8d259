/*
 * Imports a schematic from a CR5000, OrCAD or Protel file into a new project file. Execute or
 * ImportByAsciiType picks the format. Each import method then shows an open dialog and builds the
 * matching converter view model. It gets a save path from CreateSaveProjectPath, which also locks
 * that file, converts, refreshes net names on every sheet and saves through CreateProjectFile. The
 * CR5000 and OrCAD imports also take a snapshot of the net each part pin is on and report pins
 * whose net differs from it. Failures are collected in the per-format FailedMessageList singletons
 * and shown after the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Command.Schematic;
using Renrano.Converter.Sch.CR5000.ViewModels;
using Renrano.Converter.Sch.Protel.ViewModels;
using Renrano.Converter.Sch.OrCAD.ViewModels;
using ProtelUtility = Renrano.Converter.Sch.Protel.Utility;
using OrCADUtility = Renrano.Converter.Sch.OrCAD.Utility;
using CR5000Utility = Renrano.Converter.Sch.CR5000.Utility;
using System.Windows;
using System.Windows.Forms;
using Renrano.Data.IO;
using Renrano.Data;

/// <summary>
/// Command object with a private constructor; callers obtain the shared object through GetInstance.
/// </summary>
sealed class ImportSchematicCommand : CommandBase
{
    #region instance
    static ImportSchematicCommand Convert = null;
    private ImportSchematicCommand() 
    { 
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same object on every later call.
    /// </summary>
    public static ImportSchematicCommand GetInstance()
    {
        if (Convert == null)
            Convert = new ImportSchematicCommand();

        return Convert;
    }
    #endregion

    #region Convert

    /// <summary>
    /// Runs the CR5000 conversion and the dialogs that follow it. It returns null when the view
    /// model's Path is empty, when the save dialog is cancelled or names an open project, when
    /// Convert returns null, or when either later dialog is cancelled. On success ruleFileName
    /// holds the full save path that CreateSaveProjectPath locked.
    /// </summary>
    private IProjectManager ExecuteCR5000(IRenranoWindow win, string AAFilePath, out string ruleFileName)
    {
        var documentWork = new CR5000ConverterViewModel(AAFilePath);

        // An empty Path means there is nothing to convert; ruleFileName is still assigned because
        // it is an out parameter.
        if (string.IsNullOrEmpty(documentWork.Path))
        {
            ruleFileName = string.Empty;
            return null;
        }

        // The out arguments are given in the opposite order to the parameter names: the local
        // saveFilePath receives the suggested file name and ruleFileName receives the chosen full
        // path. A true result means the caller must stop, so null is returned.
        if (CreateSaveProjectPath(win, documentWork.Path, out string saveFilePath, out ruleFileName))
            return null;

        IProjectManager ret = null;

        // The progress navigator covers only Convert and is disposed before any dialog appears;
        // Convert receives the suggested file name here, not the full path.
        using (var nav = ProgressNavigator.CreateNavigator(LM.GetResource(LM.Message.Mes_RunningConvert)))
        {
            ret = documentWork.Convert(win, saveFilePath);
            if (ret == null) return null;
        }

        var database = false;

        // Cancelling the select-convert dialog discards the converted project by returning null;
        // IsDatabase decides whether the parts-assignment step follows.
        using (var dc = RenranoModule.UIDialog.CreateSelectConvertDialog())
        {
            if (!dc.ShowDialog().GetValueOrDefault()) return null;

            database = dc.IsDatabase;
        }

        if (!database)
            return ret;

        // Only the database choice shows the parts-assignment dialog for the converted project,
        // and cancelling it also returns null.
        using (var dc = RenranoModule.UIDialog.CreateAssignPartsDialog(ret))
        {
            if (!dc.ShowDialog().GetValueOrDefault()) return null;
        }
        return ret;
    }

    /// <summary>
    /// Imports a CR5000 file and returns Error only when the open dialog is cancelled or the path
    /// is rejected or blank. A null result from ExecuteCR5000, including a cancelled save or
    /// convert dialog, still ends with OK.
    /// </summary>
    public MainFrameOprationResult ImportCR5000File(IRenranoWindow win)
    {
        var filePath = string.Empty;

        // The loop body runs once, because every path through it either returns or reaches the
        // break at the end.
        while (true)
        {
            using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateOpenCR5000FileDialog())
            {
                var r = dialog.ShowDialog();
                // OK with a path accepted by IsEnablePath leaves the switch; an invalid path or
                // any other dialog result ends the command with Error.
                switch (r)
                {
                    case DialogResult.OK:
                        if (Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                        {
                            break;
                        }
                        else
                        {
                            return MainFrameOprationResult.Error;
                        }
                    default:
                        return MainFrameOprationResult.Error;
                }
                filePath = dialog.FileName;
            }

            // Success is set only when no project was produced. It then suppresses both the
            // failed-conversion dialog and the completion message, so those appear only after a
            // project was saved.
            var Success = false;

            try
            {
                if (string.IsNullOrEmpty(filePath.Trim()))
                    return MainFrameOprationResult.Error;

                string ruleFileName = string.Empty;
                // ruleFileName comes back holding the full save path, which CreateProjectFile
                // saves to and UnLock releases below.
                var ProjectManager = ExecuteCR5000(win, filePath, out ruleFileName);
                if (ProjectManager != null)
                {
                    using (var nav = ProgressNavigator.CreateNavigator(LM.GetResource(LM.Message.Mes_RunningConvert)))
                    {
                        //接続チェック
                        var correctivePartsList = new Dictionary<string, Dictionary<string, string>>();

                        // First pass: for each sheet, maps a key to the net that the pin is on.
                        // The key is resource format 29306 filled with the reference of the pin's
                        // top non-library owner and the pin number. Nets equal to resource string
                        // 29324 are skipped, and a key found on several nets keeps the last net
                        // visited.
                        foreach (var document in ProjectManager.Sheets)
                        {
                            correctivePartsList[document.DocumentName] = new Dictionary<string, string>();

                            foreach (var netName in document.DataManager.Objects.NetNames)
                            {
                                if (netName == ResourceStrings.LookupString(29324)) continue;

                                foreach (var Data in document.DataManager.Objects.GetObjectsFromNetName(netName).ToList())
                                {
                                    if (Data.ObjectType == Renrano.Type.ItemType.PinItem)
                                    {
                                        var mostParentObject = Data.GetMostParentObjectWithoutLibrary();
                                        if (mostParentObject != null)
                                            correctivePartsList[document.DocumentName][string.Format(ResourceStrings.LookupString(29306), mostParentObject.SharedReference, Data.SharedPinNo)] = netName;
                                    }
                                }
                            }
                        }

                        // The comparison pass runs only when InspectInconsistentNet returns more
                        // than one entry; zero or one entry skips it.
                        var EnableToOverwrite = NetChecker.InspectInconsistentNet(ProjectManager).Count > 1;

                        if (EnableToOverwrite)
                        {
                            // Second pass walks the same pins and records
                            // FailedDinNotMatchOnOverwriteDocument for each pin whose current net
                            // differs from the snapshot. Example: if pin 3 of U1 is on NET_A and
                            // NET_B, and NET_B was visited last, the NET_A occurrence is reported
                            // with NET_B as the recorded net.
                            foreach (var document in ProjectManager.Sheets)
                            {
                                // A sheet with an empty snapshot has no keyed pins to compare and
                                // is skipped.
                                if (correctivePartsList[document.DocumentName].Count >= 1)
                                { 
                                    foreach (var netName in document.DataManager.Objects.NetNames)
                                    {
                                        if (netName == ResourceStrings.LookupString(29324)) continue;

                                        foreach (var Data in document.DataManager.Objects.GetObjectsFromNetName(netName).ToList())
                                        {
                                            if (Data.ObjectType == Renrano.Type.ItemType.PinItem)
                                            {
                                                var mostParentObject = Data.GetMostParentObjectWithoutLibrary();
                                                if (mostParentObject != null)
                                                {
                                                    var correctiveParts = string.Format(ResourceStrings.LookupString(29306), mostParentObject.SharedReference, Data.SharedPinNo);
                                                    if (correctivePartsList[document.DocumentName].ContainsKey(correctiveParts) && correctivePartsList[document.DocumentName][correctiveParts] != netName)
                                                        CR5000Utility.FailedMessageList.Instance.SetFailedConvert(CR5000Utility.FailedMessageList.FailedType.FailedDinNotMatchOnOverwriteDocument, document.DocumentName, mostParentObject.SharedReference, Data.SharedPinNo, correctivePartsList[document.DocumentName][correctiveParts], Data.ID.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Net names are refreshed per sheet inside a multi-entry section with net
                        // points cached. The cast throws InvalidCastException if a sheet's
                        // NetNameLogic is not a NetNameLogic.
                        foreach (var coreData in ProjectManager.Sheets)
                        {
                            using (coreData.CreateSection_SheetMultiEntryCommand())
                            {
                                var logic = (NetNameLogic)coreData.NetNameLogic;
                                using (logic.CreateSection_CachedNetPoints())
                                    logic.RefreshNetNames(false, true);
                            }
                        }

                        // Saves to the full path locked in CreateSaveProjectPath, still under the
                        // progress navigator.
                        CreateProjectFile(win, ruleFileName, ProjectManager);
                    }
                }
                else
                {
                    Success = true;

                    try
                    {
                        // Releases any lock on the path held in ruleFileName and ignores any
                        // exception. ruleFileName is empty here when the converter's Path was
                        // empty.
                        PartsFileProjectIO.UnLock(ruleFileName, true, true);
                    }
                    catch
                    {
                    }
                }

                if (Success == false)
                {
                    // Shows the failures collected by the CR5000 FailedMessageList, including the
                    // pin mismatches recorded above.
                    CR5000Utility.FailedMessageList.Instance.ShowFailedMessageDialog();
                }
            }
            catch (Exception e)
            {
                // The exception is logged and rethrown, so neither message dialog is shown when
                // one escapes.
                Logger.Default.Out(e.ToString());
                throw;
            }

            if (Success == false)
            {
                // Completion message, shown only after a project was created and saved.
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.I1005), MessageDialog_CaptionType.Information);
            }
            break;
        }
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// Execute the command corresponding to the OrCAD file.
    /// </summary>
    /// <param name="win"></param>
    public MainFrameOprationResult ImportOrCadFile(IRenranoWindow win)
    {
        // ファイルオープンダイアログ表示
        var filePath = string.Empty;

        // Same single-pass loop as the CR5000 import. Here an empty converter path or a cancelled
        // save dialog returns Error, while a null conversion result still returns OK.
        while (true)
        {
            using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateOpenOrCadFileDialog())
            {
                var r = dialog.ShowDialog();
                switch (r)
                {
                    case DialogResult.OK:
                        if (Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                        {
                            break;
                        }
                        else
                        {
                            return MainFrameOprationResult.Error;
                        }
                    default:
                        return MainFrameOprationResult.Error;
                }
                filePath = dialog.FileName;
            }
            var Success = false;
            try
            {
                // Conversion, net check and save all run under a two-step status-bar progress
                // counter, which is disposed on any early return.
                using (win.StatusBar.CreateProgressCounter(LM.GetResource(LM.Message.Mes_RunningConvert), 2))
                {
                    if (string.IsNullOrEmpty(filePath.Trim()))
                        return MainFrameOprationResult.Error;

                    var documentWork = new OrCADConverterViewModel(filePath);

                    if (string.IsNullOrEmpty(documentWork.Path))
                        return MainFrameOprationResult.Error;

                    var ruleFileName = string.Empty;
                    var saveFilePath = string.Empty;

                    // Here the outs follow parameter order: ruleFileName gets the suggested file
                    // name and saveFilePath the chosen full path, which CreateProjectFile later
                    // saves to.
                    if (CreateSaveProjectPath(win, documentWork.Path, out ruleFileName, out saveFilePath))
                        return MainFrameOprationResult.Error;

                    // Convert receives the suggested name with its extension removed.
                    ruleFileName = System.IO.Path.GetFileNameWithoutExtension(ruleFileName);
                    IProjectManager ProjectManager = documentWork.Convert(win, ruleFileName);

                    if (ProjectManager != null)
                    {
                        // Same pin-to-net snapshot and mismatch check as the CR5000 import. It
                        // uses resource format 29280 for the key and skips nets equal to resource
                        // string 29298, and failures go to the OrCAD FailedMessageList.
                        var correctivePartsList = new Dictionary<string, Dictionary<string, string>>();

                        foreach (var document in ProjectManager.Sheets)
                        {
                            correctivePartsList[document.DocumentName] = new Dictionary<string, string>();

                            foreach (var netName in document.DataManager.Objects.NetNames)
                            {
                                if (netName == ResourceStrings.LookupString(29298)) continue;

                                foreach (var Data in document.DataManager.Objects.GetObjectsFromNetName(netName).ToList())
                                {
                                    if (Data.ObjectType == Renrano.Type.ItemType.PinItem)
                                    {
                                        var mostParentObject = Data.GetMostParentObjectWithoutLibrary();
                                        if (mostParentObject != null)
                                            correctivePartsList[document.DocumentName][string.Format(ResourceStrings.LookupString(29280), mostParentObject.SharedReference, Data.SharedPinNo)] = netName;
                                    }
                                }
                            }
                        }

                        var EnableToOverwrite = NetChecker.InspectInconsistentNet(ProjectManager).Count > 1;

                        if (EnableToOverwrite)
                        {
                            foreach (var document in ProjectManager.Sheets)
                            {
                                if (correctivePartsList[document.DocumentName].Count >= 1)
                                {
                                    foreach (var netName in document.DataManager.Objects.NetNames)
                                    {
                                        if (netName == ResourceStrings.LookupString(29298)) continue;

                                        foreach (var Data in document.DataManager.Objects.GetObjectsFromNetName(netName).ToList())
                                        {
                                            if (Data.ObjectType == Renrano.Type.ItemType.PinItem)
                                            {
                                                var mostParentObject = Data.GetMostParentObjectWithoutLibrary();
                                                if (mostParentObject != null)
                                                {
                                                    var correctiveParts = string.Format(ResourceStrings.LookupString(29280), mostParentObject.SharedReference, Data.SharedPinNo);
                                                    if (correctivePartsList[document.DocumentName].ContainsKey(correctiveParts) && correctivePartsList[document.DocumentName][correctiveParts] != netName)
                                                        OrCADUtility.FailedMessageList.Instance.SetFailedConvert(OrCADUtility.FailedMessageList.FailedType.FailedDinNotMatchOnOverwriteDocument, document.DocumentName, mostParentObject.SharedReference, Data.SharedPinNo, correctivePartsList[document.DocumentName][correctiveParts], Data.ID.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        foreach (var coreData in ProjectManager.Sheets)
                        {
                            using (coreData.CreateSection_SheetMultiEntryCommand())
                            {
                                var logic = (NetNameLogic)coreData.NetNameLogic;
                                using (logic.CreateSection_CachedNetPoints())
                                    logic.RefreshNetNames(false, true);
                            }
                        }

                        CreateProjectFile(win, saveFilePath, ProjectManager);
                    }
                    else
                        Success = true;
                }

                // Failures are shown only when a project was produced.
                if (Success == false)
                {
                    OrCADUtility.FailedMessageList.Instance.ShowFailedMessageDialog();
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
                throw;
            }

            // When OrCADFileHelper reports an excluded version, warning W1001 replaces the
            // completion message, whether or not a project was produced.
            if (OrCADUtility.OrCADFileHelper.Instance.IsExcludedVersion)
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.W1001)
                , MessageDialog_CaptionType.Warning);
            else
                if (Success == false)
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.I1005), MessageDialog_CaptionType.Information);
            break;
        }
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// Execute the command corresponding to the Protel file.
    /// </summary>
    /// <param name="win"></param>
    public MainFrameOprationResult ImportProtelFile(IRenranoWindow win)
    {
        // ファイルオープンダイアログ表示
        var fileName = string.Empty;
        // Holds every name selected in the open dialog, so several files can feed one conversion.
        var files = new List<string>();

        {
            using (var fileDialog = Renrano.Utility.Dialog.FileDialog.CreateImportAsciiDialog())
            {
                var r = fileDialog.ShowDialog();
                switch (r)
                {
                    case DialogResult.OK:

                        if (Renrano.Utility.IO.Path.IsEnablePath(fileDialog.FileName))
                        {
                            break;
                        }
                        else
                        {
                            return MainFrameOprationResult.Error;
                        }
                    default:
                        return MainFrameOprationResult.Error;
                }

                fileName = fileDialog.FileName;

                if (string.IsNullOrEmpty(fileName.Trim()))
                    return MainFrameOprationResult.Error;

                // The condition tests fileName, which is already known to be non-empty, so each
                // entry of FileNames is added; files can be empty only if FileNames is empty.
                foreach (var fullName in fileDialog.FileNames)
                {
                    if (!string.IsNullOrEmpty(fileName.Trim()))
                        files.Add(fullName);
                }

                if (files.Count == 0)
                    return MainFrameOprationResult.Error;
            }
        }

        // The stored electric-symbol setting is the Protel dialog's default. Cancelling that
        // dialog returns Error before anything is converted or locked.
        var useElectricSymbol = ProtelUtility.ProtelFileHelper.Instance.GetUseElectricSymbol();

        var dialog = RenranoModule.UIDialog.CreateImportProtelDialog(useElectricSymbol);
        if (dialog.ShowDialog().GetValueOrDefault())
            useElectricSymbol = dialog.UseElectricSymbol;
        else
            return MainFrameOprationResult.Error;

        ProtelUtility.FailedMessageList.Instance.ReSetFlgs();

        bool Success = false;
        try
        {
            using (win.StatusBar.CreateProgressCounter(LM.GetResource(LM.Message.Mes_RunningConvert), 2))
            {
                // The converter takes the whole file list, and its Path gives the folder and base
                // name for the suggested project file.
                var documentWork = new ProtelConverterViewModel(files);

                if (string.IsNullOrEmpty(documentWork.Path))
                    return MainFrameOprationResult.Error;

                string ruleFileName = string.Empty;
                string saveFilePath = string.Empty;

                // Passing true as retryFlg skips the I1009 message that the other imports show
                // first; the outs follow parameter order, as in the OrCAD import.
                if (CreateSaveProjectPath(win, documentWork.Path, out ruleFileName, out saveFilePath, true))
                    return MainFrameOprationResult.Error;

                ruleFileName = System.IO.Path.GetFileNameWithoutExtension(ruleFileName);
                var ProjectManager = documentWork.Convert(win, useElectricSymbol, ruleFileName);

                // A null project or one with no sheets counts as nothing produced and suppresses
                // both later dialogs.
                if (ProjectManager != null && ProjectManager.Sheets.Count() > 0)
                {
                    // The result is not used, and no pin-to-net snapshot is taken for Protel.
                    NetChecker.InspectInconsistentNet(ProjectManager);

                    foreach (var coreData in ProjectManager.Sheets)
                    {
                        using (coreData.CreateSection_SheetMultiEntryCommand())
                        {
                            var logic = (NetNameLogic)coreData.NetNameLogic;
                            using (logic.CreateSection_CachedNetPoints())
                                logic.RefreshNetNames(false, true);
                        }
                    }

                    CreateProjectFile(win, saveFilePath, ProjectManager);
                }
                else
                    Success = true;
            }

            if (Success == false)
            {
                ProtelUtility.FailedMessageList.Instance.ShowFailedMessageDialog();
            }
        }
        catch (Exception e)
        {
            Success = true;
            Logger.Default.Out(e.ToString());
            throw;
        }

        if (Success == false)
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.I1005), MessageDialog_CaptionType.Information);

        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// プロジェクトファイルを作成します。
    /// </summary>
    /// <param name="saveFilePath"></param>
    /// <param name="ProjectManager"></param>
    private void CreateProjectFile(IRenranoWindow window, string saveFilePath, IProjectManager ProjectManager)
    {
        // Both loops end in break, so the steps run once in this order: reset Catetaker, mark the
        // project temporary, save it at saveFilePath, hard-reset it, then refresh the project
        // window.
        while (true)
        {
            var Bases = ProjectManager.Catetaker;
            Bases.Reset();

            while (true)
            {
                ProjectManager.IsTemp = true;
                ProjectManager.Commands.SaveAsProject.Exucecute(saveFilePath);
                ProjectManager.HardReset();
                break;
            }

            break;
        }

        window.ProjectWindow.Refresh();
    }

    /// <summary>
    /// プロジェクトファイルの保存先のパスを作成します。
    /// </summary>
    /// <param name="window"></param>
    /// <param name="openfilePath"></param>
    /// <param name="saveFileName"></param>
    /// <param name="saveFilePath"></param>
    /// <param name="retryFlg"></param>
    /// <returns></returns>
    private bool CreateSaveProjectPath(IRenranoWindow window, string openfilePath, out string saveFileName, out string saveFilePath, bool retryFlg = false)
    {
        // Returns true when the caller must stop, because the save dialog was cancelled or the
        // chosen project is already open. Returns false once the chosen path is locked.
        // saveFileName is always the suggested name, never the name picked in the dialog.
        bool retFlg = retryFlg;

        // Unless retryFlg is set, information message I1009 is shown first, and its result is not
        // used.
        if (!retFlg)
        {
            var r = RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.I1009), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
        }

        // The suggested name is the opened file's base name, sanitized with resource string 29272,
        // plus resource string 29274; the dialog starts in the opened file's folder.
        var fileName = Renrano.Utility.IO.Path.SanitizeFileName(System.IO.Path.GetFileNameWithoutExtension(openfilePath), ResourceStrings.LookupString(29272)) + ResourceStrings.LookupString(29274);

        var parentPath = System.IO.Path.GetDirectoryName(openfilePath);
        var filePath = System.IO.Path.Combine(parentPath, fileName);

        using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveQprjFileDialog())
        {
            dialog.InitialDirectory = parentPath;
            dialog.FileName = fileName;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var key = RenranoModule.CommonServiceFactory.CreateProjectKey(dialog.FileName);
                // A key already in window.Projects means that project is open, so an error is
                // shown and true is returned.
                if (window.Projects.ContainsKey(key))
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_SelectAnotherProject), MessageDialog_CaptionType.Error);
                    saveFileName = fileName;
                    saveFilePath = filePath;
                    return true;
                }

                filePath = dialog.FileName;
            }
            else
            {
                saveFileName = fileName;
                saveFilePath = filePath;
                return true;
            }
        }

        // An existing lock on the target is removed before this command takes its own. If Lock
        // returns false, the exception escapes to the import method's catch, where it is logged
        // and rethrown.
        if (PartsFileProjectIO.IsLockedFile(filePath, string.Empty, string.Empty).Locked)
            PartsFileProjectIO.UnLock(filePath, true, true);

        if (PartsFileProjectIO.Lock(filePath, false, false) == false)
            throw new Exception(ResourceStrings.LookupString(29267));

        saveFileName = fileName;
        saveFilePath = filePath;
        return false;
    }

    #endregion

    public override MainFrameOprationResult Execute(IRenranoWindow win, CommandAnalyzer par)
    {
        var argCnt = par.Parameters.Count;

        if (argCnt != 1)//コマンドに渡す引数以外に引数の数が存在するか
            return MainFrameOprationResult.Error;

        // ConvertArgs turns the single parameter into an AsciiType; if that fails, Error is
        // returned.
        if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(par.Parameters, out AsciiType asciiType))
            return ImportByAsciiType(win, asciiType);
        else
            return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Dispatches to the matching import method; any other AsciiType value returns Error.
    /// </summary>
    public MainFrameOprationResult ImportByAsciiType(IRenranoWindow win, AsciiType asciiType)
    {
        if (asciiType == AsciiType.CR5000)
            return ImportCR5000File(win);
        if (asciiType == AsciiType.OrCAD)
            return ImportOrCadFile(win);
        if (asciiType == AsciiType.Protel)
            return ImportProtelFile(win);

        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(29246);
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
