/*
 * Holds a lazily created shared instance and a private constructor, and defines no operation of
 * its own, so getting the instance leaves the window unchanged.
 */
namespace Renrano.Command.Schematic.DetailCommand
{
    using Renrano.Command.Schematic.CommandMode;
    using Renrano.Interface.Manager;
    using Renrano.Type;

    /// <summary>
    /// ダイアログボックスを開くコマンド
    /// </summary>
    public class CreateCommentMemoOpenDialogCommand
    {
        private static CreateCommentMemoOpenDialogCommand _instance;

        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns>CreateCommentMemoOpenDialogCommand</returns>
        public static CreateCommentMemoOpenDialogCommand Instance()
        {
            // The field is set on the first call and the same object is returned on every later
            // call.
            var instance = _instance ?? new CreateCommentMemoOpenDialogCommand();
            _instance = instance;

            return instance;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CreateCommentMemoOpenDialogCommand()
        {
            // Nothing.
        }
    }
}
