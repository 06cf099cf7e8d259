/*
 * Opens the arrow-text creation dialog, prefilled from the most recent ArrowText among the
 * temporary objects. If the dialog is accepted, it stores the dialog's settings in the mode
 * setting for that item type and makes the preview object the only temporary object. The caller
 * then gets ADDORDELETEITEM; otherwise the Cancel command runs and CRUCIALI is returned.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateArrowTextOpenDialogCommand
    {
        #region Singleton
        private static CreateArrowTextOpenDialogCommand _Instance;
        /// <summary>
        /// Creates the single instance on the first call and returns that same one afterwards; the
        /// private constructor stops other code from making more.
        /// </summary>
        public static CreateArrowTextOpenDialogCommand Instance()
        {
            _Instance = _Instance ?? new CreateArrowTextOpenDialogCommand();
            return _Instance;
        }
        #endregion

        private CreateArrowTextOpenDialogCommand() { }

        public CommandResult Execute(IPCBDataCore window)
        {
            ArrowText arrowText = null;
            // With no ArrowText IDs, or when the last ID's object is not an ArrowText, the dialog
            // receives null.
            if (window.TempDataManager.Objects.ArrowTextIDs.Any())
            {
                var lastID = window.TempDataManager.Objects.ArrowTextIDs.Last();
                arrowText = window.TempDataManager.Objects[lastID] as ArrowText;
            }

            var dialog = RenranoModule.UIDialog.PCBDimensionDialog_CreatePCBArrowTextDialog(window, arrowText);

            // ShowDialog returns a nullable bool, so comparing with true treats both false and
            // null as a cancel.
            if (dialog.ShowDialog() == true)
            {
                var makeObject = dialog.GetPreviewObject();

                // Copying every shared value into the mode setting for the preview's item type
                // keeps them for later creations of that type; thickness goes through
                // SetThickness, which also takes the window.
                var modeSetting = window.Environment.GetModeSetting(makeObject.ItemType);
                modeSetting.SharedFont = makeObject.SharedFontName;
                modeSetting.SharedWidth = makeObject.SharedTextSizeX;
                modeSetting.SharedHeight = makeObject.SharedTextSizeY;
                modeSetting.SharedPitch = makeObject.SharedTextPitch;
                modeSetting.SharedTextThickness = makeObject.SharedTextLineThickness;
                modeSetting.SetThickness(window, makeObject.SharedDimensionLineThickness);
                modeSetting.SharedArrowSize = makeObject.SharedArrowSize;
                modeSetting.SharedDimensionTextAngleType = makeObject.SharedDimensionTextAngleType;
                modeSetting.SharedDimensionTextAlignType = makeObject.SharedDimensionTextAlignType;
                modeSetting.SharedDimensionArrowType = makeObject.SharedDimensionArrowType;
                modeSetting.SharedDimensionArrowAlignType = makeObject.SharedDimensionArrowAlignType;
                modeSetting.SharedText = makeObject.SharedText;
                modeSetting.SharedHeader = makeObject.SharedHeader;
                modeSetting.SharedFooter = makeObject.SharedFooter;
                modeSetting.SharedUpperTolerance = makeObject.SharedUpperTolerance;
                modeSetting.SharedLowerTolerance = makeObject.SharedLowerTolerance;
                modeSetting.SharedToleranceTextScale = makeObject.SharedToleranceTextScale;
                modeSetting.SharedCreateLayer = dialog.CreateLayer;
                modeSetting.SharedCreateLayerType = dialog.CreateLayerType;

                window.GetOldPoint();

                // Clearing before adding leaves the preview as the only temporary object.
                window.TempDataManager.Objects.Clear();

                window.TempDataManager.Objects.Add(makeObject);

                return CommandResult.ADDORDELETEITEM;
            }
            else
            {
                window.CommandManager.Commands.Cancel.Exucecute();
            }

            return CommandResult.CRUCIALI;
        }
    }
}
