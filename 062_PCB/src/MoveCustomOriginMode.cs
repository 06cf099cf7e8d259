/*
 * On each pointer step, sets the custom move origin to the pointer's logic position, syncs the
 * move-origin dialog to that position when a dialog is returned, and redraws the temporary
 * objects. Scrolling is handled first, the screen point is recorded last, and WINDOW_IS_CLOSED is
 * returned.
 */
using System.Drawing;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 移動原点の移動
/// </summary>
internal sealed class MoveCustomOriginMode : DetailCommandBase
{
    private static MoveCustomOriginMode instance;

    private MoveCustomOriginMode() { }

    /// <summary>
    /// 移動原点の移動インスタンスを作る
    /// </summary>
    /// <returns>移動原点の移動インスタンス</returns>
    public static MoveCustomOriginMode GetInstance()
    {
        // Lazily creates the single instance and returns it on every call.
        return instance == null ? (instance = new MoveCustomOriginMode()) : instance;
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);

        // The body ends in break, so it runs once before the screen point is recorded.
        while(true)
        {
            // Converted after the scroll check, so the origin follows the view as it is now shown.
            PointL point = data.GetLogicPoint(new Point(x, y));

            data.Environment.CustomMoveOriginX = point.X;
            data.Environment.CustomMoveOriginY = point.Y;

            //移動原点ダイアログ表示
            Renrano.Interface.UI.Dialog.IPCBMoveDialog setDlg = Renrano.Interface.RenranoModule.UIDialog.PCBMoveDialog_GetInstance(data);
            // When no dialog comes back, only the environment's origin values change.
            setDlg?.SyncViewmodel(point.X, point.Y);

            // Temporary objects are redrawn inside the Before/After bracket, followed by
            // SetDevice.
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
    /// コマンド型を取得する
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.MOVE_CUSTOMMOVEORIGIN;
}
