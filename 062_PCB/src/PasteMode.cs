/*
 * Handles a pointer step while pasting. Unless the right button is down, it moves the temporary
 * objects by how far the pointer has travelled since the last step, lets the dummy net follow, and
 * updates the cached point. Temporary rats are then updated and the temporary objects are redrawn.
 * Scrolling is handled first and the screen point is recorded last.
 */
using System.Drawing;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 複製貼
/// </summary>
internal sealed class PasteMode : DetailCommandBase
{
    private static PasteMode instance;

    private PasteMode()
    {
    }

    /// <summary>
    /// 型のインスタンスを作る
    /// </summary>
    /// <returns>型のインスタンス</returns>
    public static PasteMode GetInstance()
    {
        // Creates the instance on first use and returns the same one afterwards.
        return instance == null ? instance = new PasteMode() : instance;
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);

        while(true)
        {
            // Taper objects are cleared on every step, including while the right button is down.
            data.TempDataManager.TaperObjects.Clear();

            if(!data.Environment.IsRightMouseDown)
            {
                // The cached point from the previous step. Example: a cache of (100,50) and a
                // pointer at (130,40) move each object by (30,-10), and (130,40) is then cached.
                PointL pastingOldPoint = data.Environment.TempEnv.PastingOldPointCache;
                PointL currentPoint = data.GetLogicPoint(new Point(x, y));

                //移動量の計算
                PointL distance = new PointL(currentPoint.X - pastingOldPoint.X, currentPoint.Y - pastingOldPoint.Y);

                long xoffset = distance.X;
                long yoffset = distance.Y;

                //簡易描画の有無
                if(data.Environment.TempEnv.SimpleDrawingPasteMode == false)
                {
                    // 実際に座標を移動
                    foreach(AbstractData obj in data.TempDataManager.Objects.Objects)
                    {
                        obj.Move(xoffset, yoffset);
                    }
                }

                //ダミーネットの移動
                OptimizeDummyNetCommand.NavigationNetWhenPlace(data, currentPoint);

                // Updated last, so the next step's offset is measured from this position.
                data.Environment.TempEnv.PastingOldPointCache = currentPoint;
            }

            data.ActiveDocument.BeforeDrawTemporary();
            // Rats are updated inside the draw bracket, before the temporary objects are drawn.
            UpdateRatsCommand.Instance.UpdateTempRats(data);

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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.PASTE;
}
