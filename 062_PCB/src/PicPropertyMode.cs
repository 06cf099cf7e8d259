/*
 * Handles a pointer step for pin information. After the scroll check, it runs pin-property
 * navigation at the pointer and issues the Refresh command when that navigation reports true. The
 * screen point is recorded last, and WINDOW_IS_CLOSED is returned.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// ピン情報
/// </summary>
sealed class PicPropertyMode : DetailCommandBase
{
    static PicPropertyMode instance;

    /// <summary>
    /// ピン情報を作る
    /// </summary>
    PicPropertyMode() { }

    /// <summary>
    /// ピン情報のインスタンスを取得する
    /// </summary>
    /// <returns>ピン情報のインスタンス</returns>
    public static PicPropertyMode GetInstance()
    {
        // Lazily creates the single instance and returns it on every call.
        return instance == null ? (instance = new PicPropertyMode()) : instance;
    }


    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.PIC_PROPERTY;


    #region execute
    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        // Scrolling is handled before navigation, so navigation sees the current view.
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);

        while(true)
        {
            //起点ナビゲート
            if(PicPropertyNavigaterCommand.Instance.Execute(data, x, y, -1))
            {
                // Refresh is issued only when navigation returns true; otherwise nothing is
                // redrawn here.
                data.CommandManager.Commands.Refresh.Exucecute();
            }

            break;
        }

        SetScreenPointCommand.Instance.Execute(data, x, y);

        return OperationResult.WINDOW_IS_CLOSED;
    }
    #endregion
}
