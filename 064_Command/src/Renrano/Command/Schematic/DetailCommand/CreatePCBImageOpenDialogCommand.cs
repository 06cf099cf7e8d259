/*
 * Shows the PCB image dialog when a PCB image is being placed. If the user confirms, a copy of the
 * chosen image is moved to the old mouse point and becomes the only temporary object, and the
 * method returns Continue. If the user cancels, the Cancel command runs and Complete is returned.
 * The dialog is seeded from the last PCB image already in temp data, or else from a new image
 * built from the PCBImage mode setting's shared values. Instance() lazily creates the single
 * instance.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// PCBイメージ配置時にダイアログを開く
    /// </summary>
    public class CreatePCBImageOpenDialogCommand
    {
        private static CreatePCBImageOpenDialogCommand instance;

        /// <summary>
        /// Creates the instance on the first call, without locking.
        /// </summary>
        public static CreatePCBImageOpenDialogCommand Instance()
        {
            if (CreatePCBImageOpenDialogCommand.instance == null)
            {
                CreatePCBImageOpenDialogCommand.instance = new CreatePCBImageOpenDialogCommand();
            }
            return CreatePCBImageOpenDialogCommand.instance;
        }

        private CreatePCBImageOpenDialogCommand()
        {
        }

        public CommandResult Execute(IDataCore window)
        {
            var dialog = CreateDefaultPcbViewImageDialog(window);

            if (dialog.ShowDialog() == true)
            {
                // If the dialog has no image, or the clone is not a PCBImage, a default PCBImage
                // is used instead.
                var oPCBImage2 = dialog.PCBImage?.Clone(true) as PCBImage ?? new PCBImage();
                {
                    // The staged image is placed at GetOldPoint, overriding any position from the
                    // dialog.
                    var oringinPt = window.GetOldPoint();
                    oPCBImage2.PointX = oringinPt.X;
                    oPCBImage2.PointY = oringinPt.Y;
                }
                // Clearing first discards every earlier temporary object, including the image that
                // seeded the dialog, so only the new copy remains.
                window.TempDataManager.Clear();
                window.TempDataManager.Objects.Add(oPCBImage2);
                // The dialog is disposed on both paths, and only after its PCBImage has been read.
                dialog.SafeDispose(false);
                return CommandResult.Continue;
            }

            window.CommandManager.Commands.Cancel.Exucecute();
            dialog.SafeDispose(false);
            return CommandResult.Complete;
        }

        private IPCBViewImageDialog CreateDefaultPcbViewImageDialog(IDataCore window)
        {
            // An existing temp PCB image takes priority over the mode defaults. If the stored
            // object is null or not a PCBImage, the `as` cast passes null to the dialog.
            var targetCnt = window.TempDataManager.Objects.PCBImageIDs.Count;
            if (0 < targetCnt)
            {
                var targetID_ = window.TempDataManager.Objects.PCBImageIDs.GetTailIndex();
                var buffObject_ = window.TempDataManager.Objects[targetID_];
                var buffImage_ = buffObject_?.Clone(false);
                return Renrano.Interface.RenranoModule.UIDialog.CreatePCBViewImageDialog(window, buffImage_ as PCBImage);
            }

            var abstractModeSettingSchematic = window.SchematicEnvironment.GetModeSetting(ItemType.PCBImage);
            // The default image gets a new unique ID and position (0,0); if the user confirms, the
            // position is replaced with the old mouse point.
            var oPCBImage = new PCBImage(IDManager.Instance.GetUniqueID(), 0, 0)
            {
                PcbViewDirectionType = (Renrano.Data.ViewDirection)abstractModeSettingSchematic.SharedPcbViewDirectionType,
                Scale = abstractModeSettingSchematic.SharedScale,
                Width = abstractModeSettingSchematic.SharedWidth,
                Depth = abstractModeSettingSchematic.SharedDepth,
                Height = abstractModeSettingSchematic.SharedHeight,
            };
            return Renrano.Interface.RenranoModule.UIDialog.CreatePCBViewImageDialog(window, oPCBImage);
        }
    }
}
