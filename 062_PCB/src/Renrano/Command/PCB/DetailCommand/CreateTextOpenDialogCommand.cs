/*
 * Opens the PCB text dialog, seeding it with the object behind the last ID in the temporary data's
 * TextIDs. On confirmation it does four things in order: it stores the dialog's font, size, pitch,
 * line thickness and alignment as shared settings for the edited item's type; it replaces the
 * temporary data with the edited preview; and it makes the preview's layer and layer type current.
 * Cancelling runs the Cancel command instead. Callers reach the single reused instance through
 * Instance().
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using System.Linq;
using Renrano.Utility.Extension;
namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateTextOpenDialogCommand
    {
        #region Implement
        private CreateTextOpenDialogCommand()
        {
        }
        private static CreateTextOpenDialogCommand? _instance;
        /// <summary>
        /// Creates the instance on the first call and hands back that same object on every later
        /// call.
        /// </summary>
        public static CreateTextOpenDialogCommand Instance()
        {
            var instance = _instance ?? new CreateTextOpenDialogCommand();
            _instance = instance;
            return instance;
        }
        #endregion

        public CommandResult Execute(IPCBDataCore window)
        {
            Text? obj = null;

            if(window.TempDataManager.Objects.TextIDs.Any())
            {
                // Only the final ID in TextIDs is used; if the object stored under it is not a
                // Text, obj stays null and the dialog receives null.
                var id = window.TempDataManager.Objects.TextIDs.Last();
                obj = window.TempDataManager.Objects[id] as Text;
            }
            
            // The using block disposes the dialog on both branches, after the return value has
            // been chosen.
            using (var dlg = RenranoModule.UIDialog.CreatePCBTextDialog(window,obj))
            {
                if(dlg.ShowDialog() == true)
                {
                    var editObj = dlg.PreviewObject;
                    // Settings are looked up by the preview's ItemType, so the shared values apply
                    // to that item type's mode only.
                    var setting = window.Environment.GetModeSetting(editObj.ItemType);
                    //共通設定ダイアログ記録
                    setting.SharedFont = editObj.FontName;
                    setting.SharedWidth = editObj.TextSizeX;
                    setting.SharedHeight = editObj.TextSizeY;
                    setting.SharedPitch = editObj.TextPitch;
                    setting.SharedTextThickness = editObj.LineThickness;
                    setting.SharedAlign = editObj.Align.ToAlignType();

                    window.GetOldPoint();
                    //一時データクリア
                    window.TempDataManager.Clear(true);

                    // Clear(true) runs first, so the edited preview is added to emptied temporary
                    // data rather than beside the text that seeded the dialog.
                    window.TempDataManager.Objects.Add(editObj);

                    //レイヤ
                    var layerNo = editObj.SharedLayer;
                    var layerType = editObj.SharedLayerType;
                    // The layer number and layer type both come from the edited preview, so the
                    // current layer follows what was chosen in the dialog.
                    window.CommandManager.Commands.SetCurrentLayer.Exucecute(layerNo);
                    window.CommandManager.Commands.SetCurrentLayerType.Exucecute(layerType);

                    return CommandResult.Execute;
                }
                else
                {
                    // Closing the dialog without confirming runs Cancel on this window and reports
                    // CommandResult.Cancel to the caller.
                    window.CommandManager.Commands.Cancel.Exucecute();
                    return CommandResult.Cancel;
                }
            }
        }
    }
}
