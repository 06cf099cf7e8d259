/*
 * Handles a pointer step for setting the origin. It lets the screen scroll, redraws the temporary
 * objects, records the screen point and returns WINDOW_IS_CLOSED, without changing any data.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Singleton detail command, reported by its execute type as SET_ORIGIN.
/// </summary>
sealed class SetOriginMode3 : DetailCommandBase
{
    private static SetOriginMode3 instance;

    /// <summary>
    /// 型を構築する
    /// </summary>
    private SetOriginMode3() { }

    /// <summary>
    /// 型のインスタンスを作る
    /// </summary>
    /// <returns>型のインスタンス</returns>
    public static SetOriginMode3 GetInstance()
    {
        // Creates the instance on the first call and returns the same one afterwards.
        return instance == null ? (instance = new SetOriginMode3()) : instance;
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);

        while(true)
        {
            // Temporary objects are redrawn between BeforeDrawTemporary and AfterDrawTemporary,
            // with SetDevice last; the loop runs once.
            data.ActiveDocument.BeforeDrawTemporary();
            data.ActiveDocument.DrawTempObjects(data.Environment, data.DataManager, data.TempDataManager);
            data.ActiveDocument.AfterDrawTemporary();
            data.ActiveDocument.SetDevice();

            break;
        }

        SetScreenPointCommand.Instance.Execute(data, x, y);

        return OperationResult.WINDOW_IS_CLOSED;
    }

    /// <summary>
    /// 型を取得する
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SET_ORIGIN;
}
