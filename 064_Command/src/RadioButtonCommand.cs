/*
 * Handles pointer input for CREATE_RADIO_BUTTON. Execute pans and moves the radio button through
 * RadioButtonMoveCommand, which is reached through Instance(). It then stores the mouse origin and
 * commits. With no early return, every call runs all four steps in this order and returns SUCCESS.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Data;

/// <summary>
/// ラジオボタンに関する処理のクラス
/// </summary>
sealed class RadioButtonCommand : PointCommandBase
{
    private static RadioButtonCommand _instance;

    private RadioButtonCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static RadioButtonCommand GetInstance()
    {
        // Created on the first call only. Later calls return the same object, and the private
        // constructor leaves no other way to get one.
        if (_instance == null)
        {
            _instance = new RadioButtonCommand();
        }
        return _instance;
    }

    /// <summary>
    /// 図面作成CUI用のクリックの挙動を制御する
    /// </summary>
    /// <param name="dataCore">データ保管クラス</param>
    /// <param name="x">マウスクリック位置x（スクリーン座標）</param>
    /// <param name="y">マウスクリック位置y（スクリーン座標）</param>
    /// <param name="commandModeManager">呼び出し元のCommandMode</param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        CommandResult ret1 = PanViewCommand.GetInstance().Execute(dataCore, x, y);

        // Receives the raw screen coordinates. It runs after the pan and before the origin is
        // stored and committed.
        RadioButtonMoveCommand.Instance().Execute(dataCore, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_RADIO_BUTTON;
}
