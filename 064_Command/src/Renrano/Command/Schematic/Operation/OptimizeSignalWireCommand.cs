/*
 * Registers the signal-wire optimization command, which accepts only an empty parameter list.
 * Execute routes a zero-parameter call to ExecuteOptimize and returns its result.
 * ExecuteAtUnitConsideration forwards the same empty call to the OptimizeSignalWire command on the
 * window's command manager. Any parameter at all gives ArgError or false. The remaining members
 * supply the command's name, history category, enablement check and restriction level.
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
    /// 配線最適化コマンドクラス
    /// </summary>
	internal sealed class OptimizeSignalWireCommand : OperationCommand
	{
        /// <summary>
        /// 配線最適化コマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析結果</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Any parameter makes the call an argument error; only the bare command is valid.
			if (anal.Parameters.Count == 0)
			{
				// The result of ExecuteOptimize is passed back to the caller unchanged.
				return this.ExecuteOptimize(window, mgr);
			}
			return OperationResult.ArgError;
		}

        /// <summary>
        /// 単位を考慮した配線最適化コマンドクラスの実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="anal">コマンド解析クラス</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns></returns>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Here too the parameter count decides whether the command is handled.
            int uCount = anal.Parameters.Count;
            switch (uCount)
            {
                case 0:
                    // Zero parameters dispatch to the OptimizeSignalWire command with no
                    // arguments. That command's own outcome is not inspected.
                    window.CommandManager.Commands.OptimizeSignalWire.Exucecute();
                    return true;
                default:
                    // Any parameters mean the command is reported as not handled, and nothing is
                    // dispatched.
                    return false;
            }
        }

        /// <summary>
        /// 配線最適化コマンドクラスの引数無しによる実行
        /// </summary>
        /// <param name="window">ウィンドウインタフェース情報</param>
        /// <param name="mgr">詳細コマンドモード</param>
        /// <returns>コマンドの実行結果</returns>
        public OperationResult ExecuteOptimize(IDataCore window, DetailCommandModeManager mgr)
        {
            return OperationResult.Failure;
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
            // Both branches yield NotTargetEntry, so this command is not a history target for any
            // parameter count.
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
            // The text form is the OptimizeSignalWire name constant.
            return StaticStrings.CommandName_OptimizeSignalWire;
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
