/*
 * Places a raster image on the schematic. Execute with no parameters runs the select tool and
 * opens an image file dialog, then passes the chosen file to the Image command entry. With one
 * path parameter it calls PlaceImageFile, which loads the file into a temporary Image centred on
 * the last pointer position. PlaceImageFile then switches the detail mode to CREATE_IMAGE and
 * stores the image as the only object in TempDataManager. ExecuteAtUnitConsideration does not
 * place anything itself; it forwards the same arguments to the Image command entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Drawing;
using System.IO;
using System.Windows;

/// <summary>
/// 画像を追加するためのコマンドクラスです。
/// </summary>
sealed class PlaceImageCommand : OperationCommand
{
    /// <summary>
    /// Zero parameters take the dialog route and one parameter takes the path route; any other
    /// count is rejected with COMMAND_IS_FAULT before anything runs.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return OperationResult.COMMAND_IS_FAULT;
            case 0:
                return PlaceImageFromDialog(window, mgr);
            case 1:
                // The single parameter is read as a string path; if ParameterConverter cannot
                // convert it, the command fails without touching the document.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    return PlaceImageFile(window, path, mgr);
                return OperationResult.COMMAND_IS_FAULT;
        }
    }

    /// <summary>
    /// Re-issues the call through window.CommandManager.Commands.Image with the same arguments,
    /// returning true when a call was made and false for an unsupported count or an unconvertible
    /// path.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Image.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path0))
                {
                    window.CommandManager.Commands.Image.Exucecute(path0);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// 画像追加モードで選択ツールを実行します。
    /// </summary>
    public OperationResult PlaceImageFromDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        //// 選択ツールを起動してから処理を実行
        CommandResponse select = window.CommandManager.Commands.Select.Exucecute();

        using (FileDialog.OperationFileDialog dialog = FileDialog.CreateOpenImageFileDialog())
        {
            // Only an OK result passes the chosen file name on to the Image command; cancelling
            // places nothing.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                window.CommandManager.Commands.Image.Exucecute(dialog.FileName);
            }
        }
        return OperationResult.COMMAND_IS_FAULT;
    }

    /// <summary>
    /// 指定されたパスの画像を開き、画像追加モードに入ります。
    /// </summary>
    /// <param name="window">データコアのインスタンス</param>
    /// <param name="path">画像のパス</param>
    /// <param name="mgr">マネージャー</param>
    /// <returns>コマンドが実行されたかどうか</returns>
    public OperationResult PlaceImageFile(IDataCore window, string path, DetailCommandModeManager mgr)
    {
        // A missing file fails the command before any state changes, so SharedTempFilePath and the
        // detail mode keep their old values.
        if (!File.Exists(path))
        {
            // The warning is shown only when Catetaker.IsRunningOperation is false; otherwise the
            // failure is silent.
            if (!window.Catetaker.IsRunningOperation)
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_FileNotFound), MessageDialog_CaptionType.WARNING, MessageBoxButton.OK);
            }
            return OperationResult.COMMAND_IS_FAULT;
        }

        // The path is stored before loading, so it stays set even if the load below fails.
        window.DocConfig.SharedTempFilePath = path;
        try
        {
            PointL location = window.GetOldPoint();
            // Width and height start at 0 and are filled in from the loaded bitmap below; the
            // position starts at the last pointer location.
            Renrano.Data.Image tempImage = new Renrano.Data.Image(path, Path.GetFileName(path), 0, 0, location.X, location.Y, 0);
            // A null SharedImage means no bitmap was loaded, so the temporary object is disposed
            // and the detail mode is left unchanged.
            if (tempImage.SharedImage == null)
            {
                tempImage.Dispose();
                tempImage = null;
                return OperationResult.COMMAND_IS_FAULT;
            }
            mgr.SetCommandMode(DetailCmdExecuteType.CREATE_IMAGE);
            // The bitmap's pixel width and height are converted with Pixcel2Du into the units that
            // SharedPointX and SharedPointY use below.
            tempImage.SharedWidth = UnitConverterD.Pixcel2Du(tempImage.SharedImage.Width);
            tempImage.SharedHeight = UnitConverterD.Pixcel2Du(tempImage.SharedImage.Height);
            tempImage.GetArea().GetCenterPoint();
            // Subtracting half the size centres the image on the pointer: with the pointer at
            // (1000, 500) and a converted size of 400 by 200, the stored point becomes (800, 400);
            // the shift drops the half unit of an odd size, so 401 gives 200.
            tempImage.SharedPointX -= (tempImage.SharedWidth >> 1);
            tempImage.SharedPointY -= (tempImage.SharedHeight >> 1);
            // Clearing first makes the new image the only object held in TempDataManager.
            window.TempDataManager.Clear();
            window.TempDataManager.Objects.Add(tempImage);
            ViewRefreshCommand.GetInstance().Execute(window);
        }
        catch (ArgumentException)
        {
            // An ArgumentException during loading or placement is reported as a message, again
            // only when no Catetaker operation is running.
            if (!window.Catetaker.IsRunningOperation)
            {
                //メッセージ
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_Cannot_EditableDocument), MessageDialog_CaptionType.WARNING);
            }
        }
        catch (Exception exc)
        {
            if (!window.Catetaker.IsRunningOperation)
            {
                // Other exceptions go to ExceptionTool.Trap_ShowMessage; after either catch,
                // control still reaches the SUCCESS return.
                ExceptionTool.Trap_ShowMessage(exc);
            }
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// A path argument reports Enter to the Catetaker; the dialog form and any other count report
    /// ImmediatelyPost.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0:
                return CommandEntryType.ImmediatelyPost;
            case 1:
                return CommandEntryType.Enter;
            default:
                return CommandEntryType.ImmediatelyPost;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(34636);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
