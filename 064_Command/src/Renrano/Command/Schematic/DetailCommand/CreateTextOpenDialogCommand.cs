/*
 * Opens the text dialog, seeding it with a copy of the most recently added temporary text if there
 * is one. On confirmation it stores the preview's font, size, style and alignment in the mode
 * setting for that object type and its colour in the document config. It then replaces all
 * temporary objects with a clone of the preview placed at the window's old point. On any other
 * result it runs the cancel command, and in both cases the dialog is disposed.
 */
using Renrano.Data;
using Renrano.Type.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Interface.UI.Dialog;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class CreateTextOpenDialogCommand
    {
        //インスタンス
        static CreateTextOpenDialogCommand mInstance = null;
        private CreateTextOpenDialogCommand()
        {

        }
        public static CreateTextOpenDialogCommand Instance()
        {
            if (mInstance == null)
                mInstance = new CreateTextOpenDialogCommand();

            return mInstance;
        }
        public CommandResult Execute(IDataCore window)
        {
            var tempTextCount = window.TempDataManager.Objects.TextIDs.Count;
            ITextDialog dialog;
            if (tempTextCount > 0)
            {
                // The tail index picks the last text ID, so the newest temporary text seeds the
                // dialog.
                var tempTextID = window.TempDataManager.Objects.TextIDs.GetTailIndex();
                var tempText = window.TempDataManager.Objects[tempTextID];
                // The dialog receives a clone rather than the held text; if the ID resolves to
                // nothing or the clone is not a Text, null is passed.
                dialog = Renrano.Interface.RenranoModule.UIDialog.CreateTextDialog(window, tempText?.Clone(false) as Text);
            }
            else
            {
                dialog = Renrano.Interface.RenranoModule.UIDialog.CreateTextDialog(window);
            }

            var dr = dialog.ShowDialog();
            if (dr == true)
            {
                //作成した原点をコピー
                //色コードをコピー
                //プロパティをコピー
                var createdTempText = dialog.PreviewObject;

                //新規テキストではダイアログで作成・変更したものをそのまま反映
                AbstractModeSetting f = window.SchematicEnvironment.GetModeSetting(createdTempText.ObjectType);

                // These shared values are copied from the confirmed preview, so they match what
                // was set in the dialog.
                f.SharedFont = createdTempText.FontName;
                f.SharedFontSize = createdTempText.Size;
                window.DocConfig.SharedTempTextColor = createdTempText.Color;
                f.SharedIsBold = createdTempText.Bold;
                f.SharedIsUnderline = createdTempText.Underline;
                f.SharedIsItalic = createdTempText.Italic;
                f.SharedAlign = createdTempText.Align.ToAlignType();

                // The placed text takes its origin from the window's old point, not from the
                // preview's own coordinates.
                var p = window.GetOldPoint();
                // If the clone is not a Text, a default Text is placed at that point instead.
                var s = (createdTempText.Clone(true) as Text) ?? new Text();
                s.PointX = p.X;
                s.PointY = p.Y;

                // Clearing before adding leaves the new text as the only temporary object.
                window.TempDataManager.Clear();
                window.TempDataManager.Objects.Add(s);
                dialog.SafeDispose(false);
                return CommandResult.EXECUTE_END;
            }
            // Any dialog result other than true takes this cancel path and makes the method return
            // EXECUTE_FAIL.
            window.CommandManager.Commands.Cancel.Exucecute();

            //ダイアログと変数を破棄
            dialog.SafeDispose(false);

            return CommandResult.EXECUTE_FAIL;
        }
    }
}
