/*
 * Opens the checkbox creation dialog. When the temporary data already holds checkboxes, a copy of
 * the last one is used as the dialog's template. On OK, a copy of the dialog's checkbox is placed
 * at the last pointer position as the only temporary object, and NEXT_COMMAND_INITEDIT is
 * returned. On cancel, the window's Cancel command runs and FAULT is returned. The dialog is
 * disposed on both paths.
 */
namespace Renrano.Command.Schematic.DetailCommand
{
    using Renrano.Data;
    using Renrano.Data.Manager;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Utility.Extension;

    /// <summary>
    /// ダイアログボックスを開くコマンド
    /// </summary>
    public class CreateCheckBoxOpenDialogCommand
    {
        private static CreateCheckBoxOpenDialogCommand _instance;

        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns>CreateCheckBoxOpenDialogCommand</returns>
        public static CreateCheckBoxOpenDialogCommand Instance()
        {
            CreateCheckBoxOpenDialogCommand instance = _instance ?? new CreateCheckBoxOpenDialogCommand();
            _instance = instance;

            return instance;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CreateCheckBoxOpenDialogCommand()
        {
            // Nothing.
        }

        /// <summary>
        /// チェックボックス作成ダイアログを開くコマンドを実行する。
        /// </summary>
        /// <param name="window">実行元コアウインドウ</param>
        /// <returns>Renrano.Type.Command.CommandResult</returns>
        public Renrano.Type.Command.CommandResult Execute(IDataCore window)
        {
            //---ダイアログ表示
            ICheckBoxDialog dialog = CreateDialogObject(window);
            if (dialog.ShowDialog() == true)
            {
                // If the dialog has no checkbox, or its clone is not a CheckBox, a new default
                // CheckBox is used instead, so the temporary data always receives an object.
                var result = (dialog.CheckBox?.Clone(true) as CheckBox) ?? new CheckBox();

                var loc = window.GetOldPoint();
                result.PointX = loc.X;
                result.PointY = loc.Y;

                // Clearing first leaves the new checkbox as the only temporary object.
                window.TempDataManager.Clear();
                window.TempDataManager.Objects.Add(result);

                dialog.SafeDispose(false);

                // Only the OK path returns NEXT_COMMAND_INITEDIT; the cancel branch falls through
                // to FAULT below.
                return Renrano.Type.Command.CommandResult.NEXT_COMMAND_INITEDIT;
            }
            else
            {
                // 作成をキャンセルした場合はキャンセル
                window.CommandManager.Commands.Cancel.Exucecute();

                dialog.SafeDispose(false);
            }

            return Renrano.Type.Command.CommandResult.FAULT;
        }

        ICheckBoxDialog CreateDialogObject(IDataCore window)
        {
            // Only the checkbox with the last ID serves as a template; with no checkbox IDs, the
            // dialog is created without one.
            var count = window.TempDataManager.Objects.CheckBoxIDs.Count;
            if (0 < count)
            {
                var last_id = window.TempDataManager.Objects.CheckBoxIDs.GetTailIndex();
                var last = window.TempDataManager.Objects[last_id];
                if (last != null)
                {
                    // The template is cloned before it goes to the dialog. A null lookup passes
                    // through as null, and a non-CheckBox object becomes null through the as cast.
                    last = last.Clone(false);
                }

                return RenranoModule.UIDialog.CreateCheckBoxDialog(window, last as CheckBox);
            }
            
            return RenranoModule.UIDialog.CreateCheckBoxDialog(window);
        }
    }
}
