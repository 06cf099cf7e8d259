using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.CommandMode;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

namespace Renrano.Command.Gerber.Operation
{
    /// <summary>
    /// ガーバーのオペレーションコマンドのクラス
    /// </summary>
    public class OperationCommand
    {
        /// <summary>
        /// ガーバーのオペレーションコマンドの実行
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="anal">解析データ</param>
        /// <param name="mgr">モードマネージャ</param>
        /// <returns>処理結果</returns>
        public virtual OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => OperationResult.Error;

        /// <summary>
        /// ガーバーのオペレーションコマンドの単体実行
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="anal">解析データ</param>
        /// <param name="mgr">モードマネージャ</param>
        /// <returns>実行できたか</returns>
        public virtual bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The base class never runs a command by itself, so it returns false.
            return false;
        }

        /// <summary>
        /// ガーバーのオペレーションコマンドのコマンド文字列
        /// </summary>
        /// <returns>コマンド文字列</returns>
        public override string ToString()
        {
            // Subclasses replace this with the command name; the base gives the default type name.
            return base.ToString();
        }

        /// <summary>
        /// ガーバーのオペレーションコマンドのエントリータイプ
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="anal">解析データ</param>
        /// <param name="mgr">モードマネージャ</param>
        /// <returns>エントリータイプ</returns>
        public virtual CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.Not;

        /// <summary>
        /// ガーバーのオペレーションコマンドの活性状態
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="anal">解析データ</param>
        /// <param name="mgr">モードマネージャ</param>
        /// <returns>活性状態</returns>
        public virtual bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => true;

        /// <summary>
        /// ガーバーのオペレーションコマンドのライセンスレベル
        /// </summary>
        public virtual LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
