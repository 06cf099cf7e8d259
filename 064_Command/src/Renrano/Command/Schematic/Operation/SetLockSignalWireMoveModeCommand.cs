/*
 * Puts the active schematic document into lock move mode by setting IsLockMoveMode to true in its
 * document configuration. Execute accepts only an empty parameter list and calls SetLockMoveMode.
 * That method checks that the active document is a schematic before writing the flag.
 * ExecuteAtUnitConsideration instead forwards an empty call to the SetLockSignalWireMoveMode
 * command on the command manager. SetFlexibleSignalWireMoveModeCommand writes the same flag with
 * the value false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Log;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Const;

namespace Renrano.Command.Schematic.Operation
{
    /// <summary>
    /// 連動ロックモードに設定するコマンドクラス
    /// </summary>
	internal sealed class SetLockSignalWireMoveModeCommand : OperationCommand
	{
        /// <summary>
        /// 連動ロックモードに設定するコマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析結果</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// The command takes no arguments; any parameter is an argument error.
			if (anal.Parameters.Count == 0)
			{
				// The outcome of SetLockMoveMode, Success or ArgError, is returned as is.
				return this.SetLockMoveMode(window, mgr);
			}
			return OperationResult.ArgError;
		}

        /// <summary>
        /// 単位を考慮した連動ロックモードに設定するコマンドクラス
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析クラス</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns></returns>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                // With zero parameters, the work is delegated to the registered
                // SetLockSignalWireMoveMode command, and true is returned without checking its
                // result.
                case 0:
                    window.CommandManager.Commands.SetLockSignalWireMoveMode.Exucecute();
                    return true;
                default:
                    // Any parameter count other than zero is reported as not handled.
                    return false;
            }
        }

        /// <summary>
        /// 連動ロックモードに設定するコマンドクラスの変数による実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
        public OperationResult SetLockMoveMode(IDataCore window, DetailCommandModeManager mgr)
        {
            // The as-cast yields null for any document that is not an ISchematicDocument,
            // including a missing active document.
            ISchematicDocument schematicDoc = window.ActiveDocument as ISchematicDocument;
            if (schematicDoc != null)
            {
                // The flag is written through window.ActiveDocument, and the cast above only
                // serves as the type check. Running the command twice leaves the flag true.
                window.ActiveDocument.LibraryManager.DocConfig.IsLockMoveMode = true;
                return OperationResult.Success;
            }
            // A missing or non-schematic document reports ArgError and leaves the flag unchanged.
            return OperationResult.ArgError;
        }

        /// <summary>
        /// コマンドの履歴登録実行者の種類
        /// 例：「コマンドリピート」は、
        /// 「コマンドを再度実行する」ことから「補助を伴い実行」となる。
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">解析済みコマンド</param>
        /// <param name="mgr">詳細コマンドモードマネージャ</param>
        /// <returns>履歴登録実行者の種類</returns>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The switch has only a default branch, so every parameter count maps to
            // NotTargetEntry.
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                default:
                    return CommandEntryType.NotTargetEntry;
            }
        }

        #region オーバーライド
        /// <summary>
        /// 文字列への変換
        /// </summary>
        /// <returns>コマンドの文字列表現</returns>
        public override string ToString()
        {
            // The text form is the SetLockSignalWireMoveMode name constant.
            return StaticStrings.CommandName_SetLockSignalWireMoveMode;
        }

        /// <summary>
        /// 実行に関して必要な状態にあるかを判定する
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">解析済みコマンド</param>
        /// <param name="mgr">詳細コマンドモードマネージャ</param>
        /// <returns>実行可能か</returns>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is enabled only when EqualsAny on the current detail mode's execute type
            // returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        /// <summary>
        /// レイアウト資産におけるコマンドの制限レベル
        /// </summary>
        public override ApplicationRole.LimitStateType LimitLevel
        {
            get
            {
                // This command uses the ViewerLimit restriction level.
                return ApplicationRole.LimitStateType.ViewerLimit;
            }
        }
        #endregion

    }
}
