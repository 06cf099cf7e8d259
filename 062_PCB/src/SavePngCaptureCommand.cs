/*
 * Saves a capture of the active document as a PNG file chosen in a save dialog, then opens the
 * saved file. Execute handles only the no-parameter form through ExecuteSavePng.
 * ExecuteAtUnitConsideration re-issues the request through the command manager's SaveBMP entry.
 * The document must exist, the dialog must end with OK and the path must pass Path.IsEnablePath;
 * otherwise the method returns without writing anything.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

/// <summary>
/// SavePngCaptureCommand
/// </summary>
internal sealed class SavePngCaptureCommand : OperationCommand
{
    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the no-parameter form is handled; other counts return HANDLER_NONE without a
        // dialog.
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    ExecuteSavePng(window, mgr
                    );
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.SaveBMP.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region コマンド処理
    #region Execute
    /// <summary>
    /// ダイアログ
    /// </summary>
    /// <param name="win"></param>
    /// <param name="detailCmdMode"></param>
    /// <returns></returns>
    public OperationResult ExecuteSavePng(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        var document = win.ActiveDocument;
        // With no active document there is nothing to capture, so no dialog is shown.
        if (document is null)
            return OperationResult.HANDLER_NONE;

        // The dialog is disposed when the using block ends, including on the early returns inside
        // it.
        using (var s = FileDialog.CreateSavePngFileDialog())
        {
            // The suggested name comes from the local time: year, month and day, a hyphen, then
            // hours, minutes and seconds on a 24-hour clock.
            s.FileName = DateTime.Now.ToString("yyyyMMdd-HHmmss");
            if (s.ShowDialog() != DialogResult.OK)
                return OperationResult.HANDLER_NONE;
            // A path rejected by IsEnablePath also ends the command quietly, with no message and
            // no capture.
            if (!Path.IsEnablePath(s.FileName))
                return OperationResult.HANDLER_NONE;

            // The cursor is cleared right before the capture, so the saved image shows the
            // document after that clearing.
            win.ActiveDocument.ClearCursor();
            win.ActiveDocument.SaveCapture(s.FileName, ImageFormat.Png);

            // The file is opened only if it exists after SaveCapture, so a save that wrote nothing
            // opens nothing.
            if (System.IO.File.Exists(s.FileName))
                Process.Start(s.FileName);
        }

        return OperationResult.HANDLER_NONE;
    }
    #endregion
    #endregion

    #region 対象コマンド判定
    /// <summary>
    /// 対象コマンド判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NONE.
        switch (anal.Parameters.Count())
        {
            default:
                return CommandEntryType.NONE;
        }
    }
    #endregion

    public override string ToString()
    {
        return ApplicationMessage.SaveBMP;
    }

    /// <summary>
    /// 実行可能か
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny with no values returns false for the current mode.
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
