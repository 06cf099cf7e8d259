/*
 * Dispatches a pointer move during route deletion to one of four handlers chosen by the delete
 * mode setting. Item mode is the default when no delete setting exists. Item mode hands the whole
 * move to CopyCommand3 and returns its result. The other three modes share one handler that
 * differs only in the navigator it calls. That handler draws the drag rectangle while the left
 * button is held, and otherwise runs the navigator and repaints the area it returns.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// コマンド：経路削除
/// </summary>
internal sealed class DeleteRouteDetailCommand : DetailCommandBase
{
    /// <summary>
    /// Created on the first GetInstance call and reused afterwards.
    /// </summary>
    private static DeleteRouteDetailCommand _instance;

    /// <summary>
    /// Private so that instances come only from GetInstance.
    /// </summary>
    private DeleteRouteDetailCommand()
    {
    }

    /// <summary>
    /// インスタンスの取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static DeleteRouteDetailCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new DeleteRouteDetailCommand();
        }
        return _instance;
    }

    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        // The as-cast gives null for a setting that is not a delete setting. The ?. then leaves
        // deleteModeType null, and the check below turns it into Item.
        PCBEnvironmentModeDeleteMode modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType) as PCBEnvironmentModeDeleteMode;
        DeleteModeType deleteModeType = modeSetting?.DeleteType.ToDeleteModeType();
        if (deleteModeType == null)
        {
            deleteModeType = DeleteModeType.Item;
        }

        // The mode is reduced to a bit type for the switch. A bit type that matches no case falls
        // through to Continue without moving the screen or drawing anything.
        DeleteModeType.BitType deleteModeBitType = deleteModeType.ToBitType();
        switch (deleteModeBitType)
        {
            // 経路削除 アイテム
            case DeleteModeType.BitType.Item:
                return this.ExecuteCoupleRouteDeleting(p, x, y, m);

            // 経路削除 1 ストローク
            case DeleteModeType.BitType.ONE_STROKE_STAND:
                return this.ExecuteCoupleRouteDeletingOneStroke(p, x, y, m);

            // 経路削除 複写
            case DeleteModeType.BitType.COPY:
                return this.ExecuteCoupleRouteDeletingCopy(p, x, y, m);

            // 経路削除 1 ストローク拡張
            case DeleteModeType.BitType.ONE_STROKE_SPREAD:
                return this.ExecuteCoupleRouteDeletingSpread(p, x, y, m);

            default:
                break;
        }

        return OperationResult.Continue;
    }

    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.DELETE_ROUTE;
        }
    }

    /// <summary>
    /// 経路削除 アイテム
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    private OperationResult ExecuteCoupleRouteDeleting(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        // Item deletion passes the same arguments straight to CopyCommand3. No navigation, area
        // drawing or screen-point update happens in this class for this mode.
        return CopyCommand3.GetInstance().Execute3(p, x, y, m);
    }

    /// <summary>
    /// 経路削除 1 ストローク
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    private OperationResult ExecuteCoupleRouteDeletingOneStroke(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        // Each of the three wrappers below differs only in the navigator it passes; this one uses
        // one-stroke route navigation for deleting routes.
        return this.ExecuteCoupleRouteDeleting(p, x, y, m, SelectSpreadNavigaterCommand.Instance.ExecuteOneStrokeRouteNavigationForDeleteRoute);
    }

    /// <summary>
    /// 経路削除 複写
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    private OperationResult ExecuteCoupleRouteDeletingCopy(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        // Copy mode uses the copy navigator, with the same drag and repaint handling.
        return this.ExecuteCoupleRouteDeleting(p, x, y, m, CopyNavigaterCommand.Instance.Execute);
    }

    /// <summary>
    /// 経路削除 1 ストローク拡張
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    private OperationResult ExecuteCoupleRouteDeletingSpread(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        // Spread mode uses spread route navigation, with the same drag and repaint handling.
        return this.ExecuteCoupleRouteDeleting(p, x, y, m, SelectSpreadNavigaterCommand.Instance.ExecuteSpreadRouteNavigation);
    }

    /// <summary>
    /// 経路削除
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    /// <returns>実行可否</returns>
    private OperationResult ExecuteCoupleRouteDeleting(IPCBDataCore p, int x, int y, DetailCommandModeManager m, System.Func<IPCBDataCore, int, int, System.Nullable<System.Drawing.RectangleL>> updateVariable)
    {
        // The screen move runs first and the screen point is set last, even when there is no
        // active document.
        MoveScreenCommand.Instance.Execute(p, x, y);
        if (p.ActiveDocument != null)
        {
            if (p.Environment.IsLeftMouseDown)
            {
                // Area drawing needs the current mode to be a DeleteRouteMode whose select area is
                // active. A mode of another type, or an inactive area, clears the selection even
                // during a drag.
                if ((m.CurrentMode as DeleteRouteMode)?.IsActiveSelectArea() != true)
                {
                    p.ActiveDocument.ClearSelectedArea();
                    p.ActiveDocument.SetDevice();
                }
                else if (SelectCommand2.IsMouseDragBeyondThreshold(p, x, y))
                {
                    System.Drawing.PointL eP = p.GetLogicPoint(new System.Drawing.Point(x, y));
                    if (p.Environment.IsMarkeyZoom)
                    {
                        p.ActiveDocument.SetXorFillArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, eP.X, eP.Y, 0x898989u, 0x1F1F1Fu);
                    }
                    else
                    {
                        p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, eP.X, eP.Y, 0xFF0000u);
                    }
                }
                else
                {
                    p.ActiveDocument.ClearSelectedArea();
                    p.ActiveDocument.SetDevice();
                }
            }
            else
            {
                // With the button up, the navigator updates the navigation data and returns the
                // area to repaint; null means no repaint.
                System.Nullable<System.Drawing.RectangleL> refreshRect = updateVariable(p, x, y);
                if (refreshRect != null)
                {
                    p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, refreshRect.Value);
                }
            }
        }

        // Unlike batch trimming, no Refresh command runs here; only the screen point is updated
        // before returning Continue.
        SetScreenPointCommand.Instance.Execute(p, x, y);

        return OperationResult.Continue;
    }
}
