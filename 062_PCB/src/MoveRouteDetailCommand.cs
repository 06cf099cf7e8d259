/*
 * Handles a pointer move while moving a route, branching on the environment's creating mode. In
 * Select mode it shows move navigation when the left button is up, optionally only while Ctrl is
 * held. When the button is down it draws the drag rectangle, and it repaints any area the
 * navigation returns. Refresh mode moves the picked objects with the pointer. Create mode reruns
 * navigation but appends the earlier control-point entries again. The screen is moved first and
 * the screen point set last in every mode.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;

/// <summary>
///   経路移動
/// </summary>
internal sealed class MoveRouteDetailCommand : DetailCommandBase
{
    /// <summary>
    /// Created on the first GetInstance call and reused afterwards.
    /// </summary>
    private static MoveRouteDetailCommand _instance;

    /// <summary>
    /// Private so that instances come only from GetInstance.
    /// </summary>
    private MoveRouteDetailCommand()
    {
    }

    /// <summary>
    ///   インスタンスの取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static MoveRouteDetailCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MoveRouteDetailCommand();
        }
        return _instance;
    }

    /// <summary>
    ///   実行
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        // Stays null unless navigation runs, and null means nothing is repainted.
        System.Nullable<System.Drawing.RectangleL> refreshRect = null;
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.Select:
                // Navigation runs with the button up when the Ctrl-only setting is off, or when it
                // is on and Ctrl is down. In every other case the color filter and navigation
                // objects are cleared, but only if a color filter exists.
                if (!p.Environment.IsLeftMouseDown && (!CommandSettingsHelper.GetInstance().IsNavigateOnlyWithControlKey() || (CommandSettingsHelper.GetInstance().IsNavigateOnlyWithControlKey() && KeyState.Instance.IsControlKeyDown)))
                {
                    refreshRect = MoveObjectNavigaterCommand.Instance.Execute(p, x, y);
                }
                else if (p.Environment.ColorFilter != null)
                {
                    p.Environment.ColorFilter.Clear();
                    p.TempDataManager.NavigationObjects.Clear();
                }

                // Unlike the trimming and delete commands, there is no marquee-zoom XOR fill here;
                // a drag past the threshold always draws a selected area.
                if (p.Environment.IsLeftMouseDown && p.ActiveDocument != null)
                {
                    if (SelectCommand2.IsMouseDragBeyondThreshold(p, x, y))
                    {
                        System.Drawing.PointL eP = p.GetLogicPoint(new System.Drawing.Point(x, y));
                        p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, eP.X, eP.Y, 0xFF0000u);
                    }
                    else
                    {
                        p.ActiveDocument.ClearSelectedArea();
                        p.ActiveDocument.SetDevice();
                    }
                }

                if (refreshRect.HasValue)
                {
                    p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, refreshRect.Value);
                }

                break;
            case PCBEnvironment.PCBCreatingMode.Refresh:
                // Only the moving objects are redrawn here; no navigation or area drawing happens
                // in this mode.
                MoveObjectCommand.Instance.MoveMovingObjects(p, x, y, true, false);
                break;
            case PCBEnvironment.PCBCreatingMode.Create:
                // A copy of the navigation list is taken before navigation runs. Afterwards, each
                // earlier entry whose target is a ControlPoint is appended to whatever the
                // navigation produced.
                NavigationObject[] navigationObjects = p.TempDataManager.NavigationObjects.ToArray();
                refreshRect = MoveObjectNavigaterCommand.Instance.Execute(p, x, y);
                foreach (NavigationObject navigationObject in navigationObjects)
                {
                    if (navigationObject.TargetObject is ControlPoint)
                    {
                        p.TempDataManager.NavigationObjects.Add(navigationObject);
                    }
                }

                if (refreshRect.HasValue)
                {
                    p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, refreshRect.Value);
                }

                break;
            // Any other creating mode only moves the screen and sets the screen point.
            default:
                break;
        }

        SetScreenPointCommand.Instance.Execute(p, x, y);

        return OperationResult.Continue;
    }

    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.MOVE_ROUTE;
        }
    }
}
