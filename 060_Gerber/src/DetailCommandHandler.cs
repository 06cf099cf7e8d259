using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.CommandMode;

/// <summary>
/// ディテイルコマンドごとの処理の基底クラス
/// </summary>
internal abstract class DetailCommandHandler
{
    /// <summary>
    /// 処理を実行
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="mgr">ディテイルワーク</param>
    /// <returns>処理結果</returns>
    public abstract OperationResult ExecuteDetail(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr);

    /// <summary>
    /// 対象のディテイルコマンドの種類
    /// </summary>
    public abstract GerberDetailCmdExecuteType HandledType { get; }
}
