/*
 * Two singleton commands each import an IDF file chosen first in an open-file dialog and then
 * confirmed in an import options dialog; they differ in where the data lands. The PCB command
 * needs a document path and a version parameter. It imports into the matching open PCB drawing
 * document inside nested deferral sections, then merges nets, rebuilds rats and fits the view. The
 * viewer command takes no parameters and imports into a new PCB data core with a two-layer stack.
 * On success it builds a solid document behind a progress dialog. Both end with a notice or an
 * error message.
 */
using System;
using DummyNet = Renrano.Command.PCB.DetailCommand.DummyNet;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.MainFrame.IDF;
using Renrano.Command.MainFrame.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.IO;
using static System.LM;
using static Renrano.Utility.Dialog.FileDialog;
using Message = System.LM.Message;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Path = Renrano.Utility.IO.Path;

internal sealed class ImportPcbIdfCommand : CommandBase
{
    /// <summary>
    /// Created on the first GetInstance call and reused by every later call.
    /// </summary>
    private static ImportPcbIdfCommand _instance;
    private ImportPcbIdfCommand() { }

    public static ImportPcbIdfCommand GetInstance()
    {
        return _instance ?? (_instance = new ImportPcbIdfCommand());
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer command)
    {
        switch (command.Parameters.Count)
        {
            // Only exactly two parameters are accepted: a string path and an int version. A failed
            // conversion breaks out of the switch and returns Error.
            case 2:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(command.Parameters, out string path, out int version))
                        break;
                    return ExecuteImport(renranoWindow, path, version);
                }
        }

        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ExecuteImport(IRenranoWindow renranoWindow, string path, int version)
    {
        bool result = false;
        // The options dialog is created before the file dialog so the chosen file name can be
        // stored in its DialogConfig.
        IImportIdfDialog importIdfDialog = RenranoModule.UIDialog.CreateImportIdfDialog(IDFImportType.IMPORT_PCB_MODE);

        using (OpenFileDialogEx fileDialog = FileDialog.CreateOpenIdfFileDialog())
        {
            // Cancelling the file dialog returns Error before the options dialog is ever shown,
            // and so does a file name that Path.IsEnablePath rejects.
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return MainFrameOprationResult.Error;

            if (!Path.IsEnablePath(fileDialog.FileName))
                return MainFrameOprationResult.Error;


            // The importer reads the file path back from DialogConfig after the options dialog
            // closes.
            importIdfDialog.DialogConfig.IdfImportPath = fileDialog.FileName;
        }

        // The comparison with true means any other dialog result goes to the else branch and
        // returns Error.
        if (importIdfDialog.ShowDialog() == true)
        {
            IDFParameter idfParameter = new IDFParameter
            {
                Version = importIdfDialog.Verison,
                Mode = IDFImportType.IMPORT_PCB_MODE,
                BoardOutline = importIdfDialog.DialogConfig.BoardOutline,
                MoveParts = importIdfDialog.DialogConfig.MoveParts,
                DrillHole = importIdfDialog.DialogConfig.DrillHole,
                PostMirror = importIdfDialog.DialogConfig.PostMirror
            };
            // The path command parameter selects the target document; a path that names no open
            // PCB drawing document returns Error.
            IPCBDrawingDocument pcbDocument = renranoWindow.DocumentManager.GetDocument(path) as IPCBDrawingDocument;
            if (pcbDocument == null)
                return MainFrameOprationResult.Error;
            IPCBDataCore pcbData = pcbDocument.LibraryManager;
            var importer = new IDFImporter(pcbData, idfParameter);

            // The using blocks dispose in reverse order. The net-map and net-merge sections
            // therefore close right after the import, while the sheet and lazy-rats sections stay
            // open for the net-name recalculation and rats update that follow.
            using (pcbData.CreateSection_SheetMultiEntryCommand())
            using (UpdateRatsCommand.Instance.CreateSectionLazyUpdateRats())
            {
                using (pcbData.NetMap.CreateSection_LazyOptimizeRouteObject())
                using (DummyNet.Section.CreateSectionLazyNetMerge(pcbData))
                {
                    (result, _, _) = importer.Execute(importIdfDialog.DialogConfig.IdfImportPath);
                }
                OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(pcbData);
                UpdateRatsCommand.Instance.UpdateAllRats(pcbData);
            }
            // The fit and the dirty flag are applied after every section has closed, whether or
            // not the import succeeded.
            pcbData.CommandManager.Commands.Fit.Exucecute();
            pcbData.IsDirty = true;
        }
        else
        {
            return MainFrameOprationResult.Error;
        }

        // Here result is false only when the importer itself reported failure, because every
        // dialog or document failure has already returned Error.
        if (result)
        {
            RenranoModule.UIDialog.MessageDialog_Show(
                GetResource(Message.Mes_Import),
                MessageDialog_CaptionType.Notice
            );

            return MainFrameOprationResult.OK;
        }

        RenranoModule.UIDialog.MessageDialog_Show(
            GetResource(Message.Mes_ImportError), 
            MessageDialog_CaptionType.Error 
        ); 
 
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return "IDFImportPcbCommand";
    }

    /// <summary>
    /// This command reports ViewerLimit, while the viewer command below reports None.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

sealed class ImportViewerIdfCommand : CommandBase
{
    private static ImportViewerIdfCommand _instance;
    private ImportViewerIdfCommand() { }

    public static ImportViewerIdfCommand GetInstance()
    {
        return _instance ?? (_instance = new ImportViewerIdfCommand());
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer command)
    {
        switch (command.Parameters.Count)
        {
            // The viewer import accepts no parameters; any other count returns Error.
            case 0:
            {
                return ExecuteViewer(renranoWindow);
            }
        }

        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ExecuteViewer(IRenranoWindow renranoWindow)
    {
        bool result = false;
        IImportIdfDialog importIdfDialog = RenranoModule.UIDialog.CreateImportIdfDialog(IDFImportType.IMPORT_VIEWER_MODE);

        using (OpenFileDialogEx fileDialog = FileDialog.CreateOpenIdfFileDialog())
        {
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return MainFrameOprationResult.Error;

            if (!Path.IsEnablePath(fileDialog.FileName))
                return MainFrameOprationResult.Error;


            importIdfDialog.DialogConfig.IdfImportPath = fileDialog.FileName;
        }

        if (importIdfDialog.ShowDialog() == true)
        {
            // Unlike the PCB parameters, these carry an empty library height dictionary that maps
            // a string to a pair of a double and a color.
            IDFParameter idfParameter = new IDFParameter
            {
                Version = importIdfDialog.Verison,
                Mode = IDFImportType.IMPORT_VIEWER_MODE,
                BoardOutline = importIdfDialog.DialogConfig.BoardOutline,
                MoveParts = importIdfDialog.DialogConfig.MoveParts,
                DrillHole = importIdfDialog.DialogConfig.DrillHole,
                PostMirror = importIdfDialog.DialogConfig.PostMirror,
                LibHeightDictionary = new Dictionary<string, Renrano.Utility.Pair<double, System.Drawing.Color>>()
            };

            renranoWindow.LimitObserver.CheckTimer();
            // The name keeps the extension, so a path ending in "board.emn" gives "board.emn".
            // Both the name and the full path go to the new data core.
            string name = System.IO.Path.GetFileName(importIdfDialog.DialogConfig.IdfImportPath);
            string path = importIdfDialog.DialogConfig.IdfImportPath;
            // Each run builds a new PCB data core instead of using an open document, so a stack of
            // two default layers is set on it before importing.
            IPCBDataCore pcbData = renranoWindow.ManagerFactory.CreatePCBDataCore(renranoWindow, null, name, path, null, null);
            pcbData.Environment.LayerSetting = new LayerStack();
            pcbData.Environment.LayerSetting.SetDefaultLayers(2);
            pcbData.CommandManager.SetCommandExecuteMode(EditType.PCB);
            var importer = new IDFImporter(pcbData, idfParameter);
            (result, _, _) = importer.Execute(importIdfDialog.DialogConfig.IdfImportPath);

            if (result)
            {
                var progressTitle = GetResource(Message.Mes_RunningImport);
                ISolidDataCore solidData = renranoWindow.ManagerFactory.CreateSolidDataCore(renranoWindow, pcbData, true);
                // The callback acts on a nullable flag. True builds and registers the solid
                // document, false shows the import error, and null does nothing. The callback
                // never changes result.
                solidData.RunInitializationWithProgressDialog(s =>
                {
                    if (s == true)
                    {
                        using (ProgressNavigator.CreateSection_FreshProgress())
                        using (ProgressNavigator.CreateNavigator(null))
                        {
                            IDocument doc = renranoWindow.DocumentFactory.CreatePcbSolidDocument(renranoWindow, solidData);
                            // The existing document at the same path is removed first so that the
                            // path then holds only the newly created solid document.
                            renranoWindow.DocumentManager.RemoveDocument(solidData.DocumentPath);
                            renranoWindow.DocumentManager.AddDocument(doc, solidData.DocumentPath);
                        }
                    }
                    else if (s == false)
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(
                            GetResource(Message.Mes_ImportError),
                            MessageDialog_CaptionType.Error
                        );
                    }
                }, progressTitle);
            }
        }
        else
        {
            return MainFrameOprationResult.Error;
        }

        // This check uses only the importer's result, so the import notice can appear even when
        // the solid initialization callback reports an error.
        if (result)
        {
            RenranoModule.UIDialog.MessageDialog_Show(
                GetResource(Message.Mes_Import),
                MessageDialog_CaptionType.Notice
            );

            return MainFrameOprationResult.OK;
        }

        // Reached only when the importer returned false, because a cancelled dialog or rejected
        // file returned earlier.
        RenranoModule.UIDialog.MessageDialog_Show( 
            GetResource(Message.Mes_ImportError), 
            MessageDialog_CaptionType.Error 
        );
        

        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return "IDFImportViewerCommand";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;
}
