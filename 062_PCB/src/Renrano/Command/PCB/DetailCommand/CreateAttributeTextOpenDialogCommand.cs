/*
 * Shows the attribute text placement dialog and, on OK, readies its preview object for placement.
 * Execute seeds the dialog with the last attribute text in the temporary list. On OK it saves the
 * preview's text settings to the mode setting for its item type and makes the preview the
 * temporary list's content. It then sets the current layer and layer type from the preview and
 * requests the next command. On cancel it runs the Cancel command.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateAttributeTextOpenDialogCommand
    {
        /// <summary>
        /// The first call to Instance creates the object, and later calls return the same one.
        /// </summary>
        private static CreateAttributeTextOpenDialogCommand _Instance;
        public static CreateAttributeTextOpenDialogCommand Instance()
        {
            var instance = _Instance ?? new CreateAttributeTextOpenDialogCommand();
            _Instance = instance;
            return instance;
        }
        private CreateAttributeTextOpenDialogCommand() { }

        /// <summary>
        /// 属性テキスト配置ダイアログを表示させる
        /// </summary>
        /// <returns>動作結果</returns>
        public CommandResult Execute(IPCBDataCore window)
        {
            // 最後に置いた属性テキストをダイアログの初期情報とするのでセットしておく
            AttributeText attributeText = null;

            // With no attribute texts in the temporary list, the dialog gets null as its initial
            // text.
            if (window.TempDataManager.Objects.AttributeTextIDs.Any())
            {
                // Last() takes the most recently added ID; if that object is not an AttributeText,
                // the cast yields null.
                int id = window.TempDataManager.Objects.AttributeTextIDs.Last();
                attributeText = window.TempDataManager.Objects[id] as AttributeText;
            }

            using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePCBAttributeTextDialog(window, attributeText, null))
            {
                //「属性テキスト配置ダイアログ」のOKが押されたら
                if (dialog.ShowDialog() == true)
                {
                    //パラメータを設定ファイルに保存
                    var attributeSetting = window.Environment.GetModeSetting((dialog.PreviewObject as AbstractData).ItemType);
                    // Each value is read from the preview cast to Text and stored on the setting
                    // chosen by the preview's item type.
                    attributeSetting.SharedFont = (dialog.PreviewObject as Text).FontName;
                    attributeSetting.SharedWidth = (dialog.PreviewObject as Text).TextSizeX;
                    attributeSetting.SharedHeight = (dialog.PreviewObject as Text).TextSizeY;
                    attributeSetting.SharedPitch = (dialog.PreviewObject as Text).TextPitch;
                    attributeSetting.SharedTextThickness = (dialog.PreviewObject as Text).LineThickness;
                    attributeSetting.SharedAlign = (dialog.PreviewObject as Text).Align.ToAlignType();

                    // 淵相対移動処理だった場合のために今の原点をメモリ
                    window.GetOldPoint();

                    //配置一時リスト初期化
                    window.TempDataManager.Clear(true);
                    // After the clear, the preview is the only object in the temporary list when
                    // the next command starts.
                    window.TempDataManager.Objects.Add(dialog.PreviewObject);

                    //配置レイヤーを設定
                    window.CommandManager.Commands.SetCurrentLayer.Exucecute((dialog.PreviewObject as AbstractData).SharedLayer);
                    window.CommandManager.Commands.SetCurrentLayerType.Exucecute((dialog.PreviewObject as AbstractData).SharedLayerType);

                    return CommandResult.NextCommandRequest;
                }
                else
                {
                    // Cancel leaves the temporary list as it was.
                    window.CommandManager.Commands.Cancel.Exucecute();
                    return CommandResult.Cancel;
                }
            }
        }
    }
}
