/*
 * Detail command for pin swapping. Its pointer step only gives the screen a chance to scroll and
 * then records the screen point; it makes no data change and does no drawing, and returns
 * WINDOW_IS_CLOSED.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// ピンの入れ替え
/// </summary>
sealed class PinSwapMode : DetailCommandBase
{
    static PinSwapMode instance;

    /// <summary>
    /// 構築したのでインスタンスを作成する
    /// </summary>
    PinSwapMode() { }

    /// <summary>
    /// インスタンスを作る
    /// </summary>
    /// <returns>構築したのでインスタンス</returns>
    public static PinSwapMode GetInstance()
    {
        // Creates the instance on the first call and reuses it after that.
        return instance == null ? (instance = new PinSwapMode()) : instance;
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        // The scroll check comes before the screen point is recorded.
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);

        SetScreenPointCommand.Instance.Execute(data, x, y);

        return OperationResult.WINDOW_IS_CLOSED;
    }

    /// <summary>
    /// 種類を取得する
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.PINSWAP;
}
