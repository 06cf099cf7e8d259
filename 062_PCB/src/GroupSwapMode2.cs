/*
 * Detail command for group swapping. Its pointer step only gives the screen a chance to scroll and
 * then records the screen point; it changes no data, draws nothing itself and returns
 * WINDOW_IS_CLOSED.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// グループの入れ替え
/// </summary>
sealed class GroupSwapMode2 : DetailCommandBase
{
    static GroupSwapMode2 instance;

    /// <summary>
    /// 型を構築する
    /// </summary>
    GroupSwapMode2() { }

    /// <summary>
    /// 型のインスタンスを取得する
    /// </summary>
    /// <returns>型のインスタンス</returns>
    public static GroupSwapMode2 GetInstance()
    {
        // Creates the instance on the first call and returns the same one afterwards.
        return instance == null ? (instance = new GroupSwapMode2()) : instance;
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        // The scroll check runs before the screen point is stored, so the stored point matches the
        // view after any scroll.
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);

        SetScreenPointCommand.Instance.Execute(data, x, y);

        return OperationResult.WINDOW_IS_CLOSED;
    }

    /// <summary>
    /// 型を取得する
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.GROUPSWAP;
        }
    }
}
