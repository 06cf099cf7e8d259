/*
 * Saves the active document's view as a PNG file chosen in a save dialog, then opens the written
 * file. SaveAsPng returns early when there is no active document, the dialog is not confirmed, or
 * Path.IsEnablePath rejects the name. Otherwise it clears the cursor, captures the view to the
 * file and starts the file if it exists. The dialog is disposed in a finally block, so each early
 * return releases it too.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Object = Renrano.Utility.Extension.Object_;
using Path = Renrano.Utility.IO.Path;
using Process = Renrano.Utility.IO.Process;
using Const = Renrano.Utility.Const.ApplicationRole;
using ResultType = Renrano.Utility.Type.OperationResult;
using System.Windows.Forms;

//表示しているシートをPNGファイルへ保存するコマンド
internal sealed class SavePngCommand : OperationCommand
{
    public override ResultType Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? SaveAsPng(window,mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The unit-consideration path fires the window's SaveBMP command rather than
                // calling SaveAsPng directly.
                window.CommandManager.Commands.SaveBMP.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType SaveAsPng(IDataCore window, DetailCommandModeManager mgr)
    {
        var activeDocument = window.ActiveDocument;
        if (activeDocument == null)
        {
            return ResultType.Nope;
        }

        FileDialog.OperationFileDialog saveFileDialogEx = FileDialog.CreateSavePngFileDialog();
        try
        {
            // The default name is the current time with "hh", a 12-hour field, so 14:05:09 gives
            // an hour part of 02 and no AM or PM marker.
            saveFileDialogEx.FileName = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss");
            if (saveFileDialogEx.ShowDialog() != DialogResult.OK)
            {
                return ResultType.Nope;
            }

            if (!Path.IsEnablePath(saveFileDialogEx.FileName))
            {
                return ResultType.Nope;
            }

            // ClearCursor runs before SaveCapture, so whatever it changes on the document is
            // already in effect when the image is taken.
            window.ActiveDocument.ClearCursor();
            window.ActiveDocument.SaveCapture(saveFileDialogEx.FileName, ImageFormat.Png);
            // The file is started only if SaveCapture actually left a file at the chosen path.
            if (System.IO.File.Exists(saveFileDialogEx.FileName))
            {
                Process.Start(saveFileDialogEx.FileName);
            }
        }
        finally
        {
            ((IDisposable)saveFileDialogEx)?.Dispose();
        }

        // Every path, including a successful save, returns Nope.
        return ResultType.Nope;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "SaveBitmap";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
