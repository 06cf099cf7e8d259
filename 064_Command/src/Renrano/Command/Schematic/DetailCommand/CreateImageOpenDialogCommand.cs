/*
 * Lets the user pick an image file and stages it, centred on the window's previous point, as the
 * only temporary object so that later input can place it. The open dialog starts at the shared
 * temporary file path and writes the chosen path back there, even when the file then turns out to
 * be missing. A missing file shows an error, and an image without a bitmap is disposed; both
 * return Failed. Cancelling the dialog runs the window's Cancel command and returns Failed, while
 * a staged image returns Processing.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility.Extension;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.IO;
using Renrano.Utility.Calc;
using System.Windows;
using Renrano.Type.Command;
using System.IO;
using Renrano.Interface;
using System.Windows.Forms;
using static Renrano.Data.AbstractData;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class CreateImageOpenDialogCommand
    {
        private static CreateImageOpenDialogCommand instance;

        /// <summary>
        /// インスタンスを返す。
        /// </summary>
        public static CreateImageOpenDialogCommand Instance()
        {
            // Creates the command on the first call and reuses it afterwards.
            return instance == null ? instance = new CreateImageOpenDialogCommand() : instance;
        }

        private CreateImageOpenDialogCommand() { }

        /// <summary>
        /// 画像作成
        /// </summary>
        public CommandResult Execute(IDataCore window)
        {
            using (var ofd = Renrano.Utility.Dialog.FileDialog.CreateOpenImageFileDialog())
            {
                // Pre-fills the dialog with the last path stored in the document config.
                ofd.FileName = window.DocConfig.SharedTempFilePath;
                if (ofd.ShowDialog() == DialogResult.OK)
                {

                    // The path is saved before the existence check, so the next dialog opens with
                    // it even if this attempt fails.
                    window.DocConfig.SharedTempFilePath = ofd.FileName;

                    if (!File.Exists(ofd.FileName))
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_PathNotFound), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error, System.Windows.MessageBoxButton.OK);
                        return CommandResult.Failed;
                    }

                    var point = window.GetOldPoint();
                    // The image starts at the old point, and three of its long arguments are zero;
                    // its size is set from the loaded bitmap below.
                    Image img = new Image
                        (
                            ofd.FileName,
                            System.IO.Path.GetFileName(ofd.FileName),
                            (long)0,
                            (long)0,
                            point.X,
                            point.Y,
                            (long)0
                        );
                    // When the image holds no bitmap, it is disposed and the command fails before
                    // anything is staged.
                    if (img.SharedImage == null)
                    {
                        img.Dispose();
                        img = null;
                        return CommandResult.Failed;
                    }

                    // Converts the bitmap's pixel size into drawing units for the stored width and
                    // height.
                    img.SharedWidth = Utility.Converter.UnitConverterD.Pixcel2Du(img.SharedImage.Width);
                    img.SharedHeight = Utility.Converter.UnitConverterD.Pixcel2Du(img.SharedImage.Height);
                    var rect = img.GetArea(AreaStates.Return);
                    System.Drawing.PointL _point = rect.GetCenterPoint();
                    // Shifts the position back by half the size so that the old point becomes the
                    // centre. For example, x 1000 with width 400 becomes 800.
                    img.SharedPointX -= img.SharedWidth >> 1;
                    img.SharedPointY -= img.SharedHeight >> 1;

                    // Drops any earlier temporary objects so that this image is the only one
                    // staged.
                    window.TempDataManager.Clear();
                    window.TempDataManager.Objects.Add(img);

                    return CommandResult.Processing;
                }
                else
                {
                    // A dismissed dialog cancels the running command before Failed is returned.
                    window.CommandManager.Commands.Cancel.Exucecute();
                }

                return CommandResult.Failed;
            }
        }
    }
}
