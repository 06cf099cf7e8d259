/*
 * Handles a pointer move during batch trimming. It reads the batch-trimming mode setting and
 * clears the navigation highlights left from the previous move. While the left button is held it
 * draws the drag rectangle; otherwise it runs one of three navigation finders and repaints the
 * rectangle that finder returns. When the setting is absent, the finder choice falls back to
 * object targeting in item mode. One lazily created instance is shared through GetInstance.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
///   コマンド一括トリミング
/// </summary>
internal sealed class BatchTrimmingDetailCommand : DetailCommandBase
{
    /// <summary>
    /// Created on the first GetInstance call and returned on every later call.
    /// </summary>
    private static BatchTrimmingDetailCommand _instance;

    /// <summary>
    /// Private so that instances come only from GetInstance.
    /// </summary>
    private BatchTrimmingDetailCommand()
    {
    }

    /// <summary>
    ///   インスタンスの取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static BatchTrimmingDetailCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new BatchTrimmingDetailCommand();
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
        // The as-cast gives null when the current command's setting is another type, and the ?.
        // reads below then fall back to Object and Item.
        PCBEnvironmentModeBatchTrimmingMode modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType) as PCBEnvironmentModeBatchTrimmingMode;
        SelectTrimmingTargetType targetType = modeSetting?.SelectTargetType.ToSelectTrimmingTargetType() ?? SelectTrimmingTargetType.Object;
        Renrano.Type.SelectModeType mode = modeSetting?.SelectModeType.ToSelectModeType() ?? SelectModeType.Item;
        // Navigation vertices, navigation objects and the color filter are cleared before any
        // finder runs, so highlights from the previous pointer position do not linger; the filter
        // may be null and is skipped then.
        p.Environment.NavigationVertices.Clear();
        p.TempDataManager.NavigationObjects.Clear();
        p.Environment.ColorFilter?.Clear();
        // Vertex targeting takes priority over the selection mode: Vertex uses the area finder
        // whatever the mode is, Linkage uses the one-stroke route finder, and every other case
        // uses the trimming navigator.
        if (targetType.Equals(SelectTrimmingTargetType.Vertex))
        {
            this.ExecuteBatchTrimming(p, x, y, PcbNavigationFinder.GetInstance().FindNavigationArea);
        }
        else if (mode.Equals(SelectModeType.Linkage))
        {
            this.ExecuteBatchTrimming(p, x, y, SelectSpreadNavigaterCommand.Instance.ExecuteOneStrokeRouteNavigationForBatchTrimming);
        }
        else
        {
            this.ExecuteBatchTrimming(p, x, y, CreateTrimmingNavigaterCommand.Instance.Execute);
        }

        // Continue is returned in every case, so the command stays active after each move.
        return OperationResult.Continue;
    }

    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.BATCH_TRIMMING;
        }
    }

    /// <summary>
    ///   一括トリミング
    /// </summary>
    /// <param name="p">編集データマネージャ</param>
    /// <param name="x">x 座標</param>
    /// <param name="y">y 座標</param>
    private void ExecuteBatchTrimming(IPCBDataCore p, int x, int y, System.Func<IPCBDataCore, int, int, System.Nullable<System.Drawing.RectangleL>> updateVariable)
    {
        // The screen move runs before any drawing and the screen point is set at the end, both
        // even when there is no active document.
        MoveScreenCommand.Instance.Execute(p, x, y);
        if (p.ActiveDocument != null)
        {
            if (p.Environment.IsLeftMouseDown)
            {
                // Past the drag threshold, a rectangle runs from the left-button-down point to the
                // current logic point: an XOR fill in marquee zoom, otherwise a selected area in
                // 0xFF0000. Below the threshold, any earlier area is cleared.
                if (SelectCommand2.IsMouseDragBeyondThreshold(p, x, y))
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
                // With the button up, the finder updates the navigation data and returns the area
                // to repaint; null means nothing is repainted.
                System.Nullable<System.Drawing.RectangleL> refreshRect = updateVariable(p, x, y);
                if (refreshRect != null)
                {
                    p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, refreshRect.Value);
                }
            }
        }

        // The Refresh command runs on every call, whether or not a document is active.
        p.CommandManager.Commands.Refresh.Exucecute();
        SetScreenPointCommand.Instance.Execute(p, x, y);
    }
}
