/*
 * Opens the label dialog and, on OK, stages a copy of the previewed label at the window's previous
 * point as the only temporary object. The dialog is seeded from the last label among the temporary
 * objects when one exists. The previewed label's font, size, bold, underline, italic and alignment
 * are written into the mode setting for its object type, and its colour into the shared temporary
 * text colour, so the next label starts from them. OK returns Processing; otherwise the Cancel
 * command runs and Failed is returned. The dialog is disposed on both paths.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using static Renrano.Interface.RenranoModule;
using Renrano.Data.Serialize.Config;
using System.Windows;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class CreateLabelOpenDialogCommand
    {
        private static CreateLabelOpenDialogCommand instance;

        /// <summary>
        /// インスタンスを返す。
        /// </summary>
        public static CreateLabelOpenDialogCommand Instance()
        {
            return instance == null ? instance = new CreateLabelOpenDialogCommand() : instance;
        }

        private CreateLabelOpenDialogCommand() { }

        /// <summary>
        /// 実行。
        /// </summary>
        public CommandResult Execute(IDataCore window)
        {
            ILabelDialog dialog = null;
            int count = window.TempDataManager.Objects.LabelIDs.Count;
            if (count > 0)
            {
                // Uses the label ID at the tail of the label list and reads that object from the
                // temporary objects.
                int index = window.TempDataManager.Objects.LabelIDs.GetTailIndex();
                AbstractData label = window.TempDataManager.Objects[index];
                if (null != label)
                {
                    label = label.Clone(false);
                }
                dialog = UIDialog.CreateLabelDialog(window, (label.Clone(true) as Label));
            }
            else
            {
                dialog = UIDialog.CreateLabelDialog(window);
            }

            if (dialog.ShowDialog().GetValueOrDefault())
            {
                Label preview_object = dialog.PreviewObject;

                // Picks the mode setting that matches the previewed label's own object type.
                var model = window.SchematicEnvironment.GetModeSetting(preview_object.ObjectType);
                model.SharedFont = preview_object.FontName;
                model.SharedFontSize = preview_object.Size;
                window.DocConfig.SharedTempTextColor = preview_object.Color;
                model.SharedIsBold = preview_object.Bold;
                model.SharedIsUnderline = preview_object.Underline;
                model.SharedIsItalic = preview_object.Italic;
                model.SharedAlign = preview_object.Align.ToAlignType();
                var pt = window.GetOldPoint();
                // Falls back to a new default label when the clone is not a Label.
                Label img = (preview_object.Clone(true) as Label) ?? new Label();
                img.PointX = pt.X;
                img.PointY = pt.Y;

                // Replaces whatever was staged before, so only the new label remains.
                window.TempDataManager.Clear();
                window.TempDataManager.Objects.Add(img);
                dialog.SafeDispose();
                return CommandResult.Processing;
            }

            window.CommandManager.Commands.Cancel.Exucecute();
            dialog.SafeDispose();
            return CommandResult.Failed;
        }
    }
}
