/*
 * Flips automatic routing on or off for the active schematic document. Execute accepts only an
 * empty parameter list and calls ToggleAutoRouteMode. That method inverts IsAutoRouteMode in the
 * document configuration and then resets the editing state. Creation mode returns to Selector,
 * temporary data is cleared, the route's start and goal are emptied, and the router engine is
 * re-initialized before a Refresh command runs. ExecuteAtUnitConsideration instead forwards an
 * empty call to the SetAutoRouterMode command.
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
    /// 自動配線モードを設定するコマンドクラス
    /// </summary>
	internal sealed class ToggleAutoRouteModeCommand : OperationCommand
	{
        /// <summary>
        /// 自動配線モードを設定するコマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析結果</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// The toggle takes no arguments; any parameter is an argument error.
			if (anal.Parameters.Count == 0)
			{
				return this.ToggleAutoRouteMode(window, mgr);
			}
			return OperationResult.ArgError;
		}

        /// <summary>
        /// 単位を考慮した自動配線モードを設定するコマンドクラスの実行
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
                case 0:
                    // With zero parameters, the work is delegated to the SetAutoRouterMode
                    // command, and true is returned without checking its result.
                    window.CommandManager.Commands.SetAutoRouterMode.Exucecute();
                    return true;
                default:
                    // Any other parameter count is reported as not handled.
                    return false;
            }
        }

        /// <summary>
        /// 自動配線モードを設定するコマンドクラスの引数無しによる実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
        public OperationResult ToggleAutoRouteMode(IDataCore window, DetailCommandModeManager mgr)
        {
            // The as-cast yields null for a missing or non-schematic document, and that null makes
            // the method return ArgError below.
            ISchematicDocument schematicDoc = window.ActiveDocument as ISchematicDocument;
            if (schematicDoc != null)
            {
                DocumentConfig doc = window.ActiveDocument.LibraryManager.DocConfig;
                // The new value is the negation of the current one, so two calls restore the
                // original mode: false becomes true, then false again.
                bool isAutoRouteMode = !window.ActiveDocument.LibraryManager.DocConfig.IsAutoRouteMode;
                doc.IsAutoRouteMode = isAutoRouteMode;
                // Creation mode is reset to Selector whichever way the mode is toggled.
                window.ActiveDocument.LibraryManager.DocConfig.CreatingMode = CreatingMode.Selector;
                // Whatever TempDataManager holds is discarded so that it does not carry across the
                // mode change.
                window.ActiveDocument.TempDataManager.Clear();
                ISchematicDocument sDoc = (ISchematicDocument)window.ActiveDocument;
                // Both route endpoints are set to PointL.Empty before the routing engine is
                // re-initialized.
                sDoc.Route.LogicStart = PointL.Empty;
                sDoc.Route.RealGoal = PointL.Empty;
                sDoc.AutoRouterEngine.initialize();

                // Refresh runs last, after every piece of state above has been reset.
                window.CommandManager.Commands.Refresh.Exucecute();
                return OperationResult.Success;
            }
            // A missing or non-schematic document reports ArgError and leaves the mode unchanged.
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
            // Both branches yield NotTargetEntry, so the toggle is not a history target.
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                case 0:
                    return CommandEntryType.NotTargetEntry;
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
            // The text form is the SetAutoRouterMode name constant.
            return StaticStrings.CommandName_SetAutoRouterMode;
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
