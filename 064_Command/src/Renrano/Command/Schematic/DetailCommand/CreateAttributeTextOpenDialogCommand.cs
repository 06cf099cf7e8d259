/*
 * Shows the attribute text dialog, seeded with the tail attribute text among the temporary objects
 * when one exists. When the user accepts, the result becomes the pending text to place. The text's
 * font, size, style and alignment are stored in the mode setting for its object type, and its
 * colour in the document's temporary text colour. A clone placed at the last mouse point then
 * replaces all temporary objects, and the method returns CONTINUE. On any other outcome the
 * window's cancel command runs and NG is returned. The dialog is disposed on both paths.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class CreateAttributeTextOpenDialogCommand
    {
        #region //Singleton
        private static CreateAttributeTextOpenDialogCommand _instance = null;

        /// <summary>
        /// Creates the instance on the first call; later calls return that same instance.
        /// </summary>
        public static CreateAttributeTextOpenDialogCommand Instance()
        {
            CreateAttributeTextOpenDialogCommand ret = _instance ?? new CreateAttributeTextOpenDialogCommand();

            _instance = ret;

            return ret;
        }

        private CreateAttributeTextOpenDialogCommand()
        {
        }
        #endregion //Singleton


        #region Execute Methods
        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public CommandResult Execute(IDataCore window)
        {
            IAttributeTextDialog AttributeTextDialog = null;

            if (window.TempDataManager.Objects.AttributeTextIDs.Count > 0)
            {
                int oldPointIndex = window.TempDataManager.Objects.AttributeTextIDs.GetTailIndex();

                // The null-conditional passes null to the dialog when no object sits at that
                // index.
                AbstractData oldAttributeText = window.TempDataManager.Objects[oldPointIndex]?.Clone(false);

                AttributeTextDialog = RenranoModule.UIDialog.CreateAttributeTextDialog(window,
                oldAttributeText as AttributeText, null);
            }
            else
            {
                AttributeTextDialog = RenranoModule.UIDialog.CreateAttributeTextDialog(window);
            }

            bool? ret = AttributeTextDialog.ShowDialog();

            // ShowDialog returns a nullable bool, and only true counts as accepted, so false and
            // null both take the cancel path.
            if (ret == true)
            {
                AttributeText attributeText = AttributeTextDialog.PreviewObject;

                AbstractModeSetting modeSetting = window.SchematicEnvironment.GetModeSetting(attributeText.ObjectType);

                modeSetting.SharedFont = attributeText.FontName;
                modeSetting.SharedFontSize = attributeText.Size;
                window.DocConfig.SharedTempTextColor = attributeText.Color;
                modeSetting.SharedIsBold = attributeText.Bold;
                modeSetting.SharedIsUnderline = attributeText.Underline;
                modeSetting.SharedIsItalic = attributeText.Italic;

                modeSetting.SharedAlign = attributeText.Align.ToAlignType();

                PointL actualMousePoint = window.GetOldPoint();
                // If the clone is not an AttributeText, a default AttributeText is placed instead.
                AttributeText tempAttributeText = (attributeText.Clone(true) as AttributeText) ?? new AttributeText();
                tempAttributeText.PointX = actualMousePoint.X;
                tempAttributeText.PointY = actualMousePoint.Y;
                // Clearing first leaves the new text as the only temporary object, which
                // AttributeTextPlacementCommand checks for before reopening the dialog.
                window.TempDataManager.Clear();
                window.TempDataManager.Objects.Add(tempAttributeText);

                AttributeTextDialog.SafeDispose();
                return CommandResult.CONTINUE;
            }
            else
            {
                window.CommandManager.Commands.Cancel.Exucecute();
                AttributeTextDialog.SafeDispose();
                return CommandResult.NG;
            }
        }
        #endregion Execute Methods
    }
}
