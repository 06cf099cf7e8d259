/*
 * Handles a pointer step while objects are being moved. It makes sure the navigation list holds a
 * diagonal-cross control point at the left-button-down position, then moves the moving objects to
 * the pointer. Scrolling is handled first and the screen point is recorded last.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// オブジェクトの移動
/// </summary>
sealed class MoveObjectMode2 : DetailCommandBase
{
    static MoveObjectMode2 instance;
    MoveObjectMode2() { }

    #region instance
    /// <summary>
    /// オブジェクトを移動する操作を作る
    /// </summary>
    /// <returns>オブジェクトを移動する操作</returns>
    public static MoveObjectMode2 GetInstance()
    {
        // Creates the instance on first use and returns the same one afterwards.
        return instance == null ? (instance = new MoveObjectMode2()) : instance;
    }
    #endregion
    #region typeproperty
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.MOVE_OBJECT;
    #endregion
    #region commandexecute
    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);
        
        while(true)
        {
            // If the navigation list is null, no marker is added, but the move below still runs.
            if(data.TempDataManager.NavigationObjects != null)
            {
                bool exists = false;
                // exists turns true as soon as any navigation object targets a ControlPoint, so
                // the marker is added only while none is present.
                data.TempDataManager.NavigationObjects.ForEach(navTmp => exists = exists || navTmp.TargetObject is ControlPoint);
                if(!exists)
                {
                    // The marker is placed at the point where the left button went down, not at
                    // the pointer.
                    long nXTmp = data.Environment.LeftMouseDownDuPoint.X;
                    long nYTmp = data.Environment.LeftMouseDownDuPoint.Y;

                    ControlPoint cvTmp = new ControlPoint(nXTmp, nYTmp, ControlPointType.DiagCross);
                    data.TempDataManager.NavigationObjects.Add(new NavigationObject(cvTmp));
                }
            }
            
            // Moves the moving objects toward the pointer for every step, whether or not a marker
            // was added.
            MoveObjectCommand.Instance.MoveMovingObjects(data, x, y, true, false);
            break;
        }

        SetScreenPointCommand.Instance.Execute(data, x, y);

        return OperationResult.WINDOW_IS_CLOSED;
    }
    #endregion
}
