/*
 * Provides a lazily created shared instance whose Execute opens no dialog, changes no state and
 * returns SUCCESS for any window, so the caller's command flow continues as if creation had been
 * confirmed.
 */
namespace Renrano.Command.Schematic.DetailCommand
{
    using Renrano.Command.Schematic.CommandMode;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.Type.Command;

    /// <summary>
    /// ダイアログボックスを開くコマンド
    /// </summary>
    public class CreateCommentTextOpenDialogCommand
    {
        /// <summary>
        /// Null until the first Instance call, after which it holds the single object.
        /// </summary>
        private static CreateCommentTextOpenDialogCommand _instance;

        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns>CreateCommentTextOpenDialogCommand</returns>
        public static CreateCommentTextOpenDialogCommand Instance()
        {
            // Created on first use and reused; the private constructor leaves this as the only way
            // to get an instance.
            var instance = _instance ?? new CreateCommentTextOpenDialogCommand();
            _instance = instance;

            return instance;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CreateCommentTextOpenDialogCommand()
        {
            // Nothing.
        }

        /// <summary>
        /// ダイアログを開くコマンドを実行する。
        /// </summary>
        /// <param name="window">WindowCore</param>
        /// <returns>Renrano.Type.Command.CommandResult</returns>
        public CommandResult Execute(IDataCore window)
        {
            // ダイアログは無い
            return CommandResult.SUCCESS;
        }
    }
}
