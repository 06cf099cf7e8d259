/*
 * Handles a pointer step for repeated object moving, branching on the creating mode. Navigating
 * runs hover navigation and draws or clears the drag rectangle; placing moves the moving objects
 * and the dummy net; batch-selected re-runs navigation and then restores highlights and
 * control-point markers. ExecuteSelectSpreadNavigater picks the navigation style from the current
 * mode's select mode and returns the region to refresh. Scrolling comes first, the screen point is
 * recorded last, and WINDOW_IS_CLOSED is returned.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;

/// <summary>
/// 連続式オブジェクト移動
/// </summary>
internal sealed class MoveObjectRepeatedlyMode2 : DetailCommandBase
{
    /// <summary>
    /// Single instance, created lazily by GetInstance.
    /// </summary>
    private static MoveObjectRepeatedlyMode2 instance;

    private MoveObjectRepeatedlyMode2()
    {
    }

    /// <summary>
    /// 連続式オブジェクト移動のインスタンスを作る
    /// </summary>
    /// <returns>連続式オブジェクト移動のインスタンス</returns>
    public static MoveObjectRepeatedlyMode2 GetInstance()
    {
        return instance == null ? instance = new MoveObjectRepeatedlyMode2() : instance;
    }

    #region typeproperty

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY;

    #endregion

    #region commandexecute

    /// <summary>
    /// The select mode is read only when the manager's current mode is a MoveObjectRepeatedlyMode;
    /// in any other case, or when it returns null, Item is used. Item uses
    /// MoveObjectNavigaterCommand, Single uses one-stroke route navigation with
    /// CustomMoveObjectNavigater, and any other bit type returns null without navigating.
    /// </summary>
    private RectangleL? ExecuteSelectSpreadNavigater(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        MoveObjectRepeatedlyMode repeatedlyMode = modeManager.CurrentMode as MoveObjectRepeatedlyMode;
        SelectModeType selectModeType = repeatedlyMode != null
            ? repeatedlyMode.GetSelectMode() ?? SelectModeType.Item
            : SelectModeType.Item;
        switch(selectModeType.ToBitType())
        {
            case SelectModeType.BitType.Item:
                return MoveObjectNavigaterCommand.Instance.Execute(data, x, y);

            case SelectModeType.BitType.Single:
                return SelectSpreadNavigaterCommand.Instance.ExecuteOneStrokeRouteNavigation(data, x, y, CustomMoveObjectNavigater.Instance());

            default:
                return null;
        }
    }
    #endregion END commandexecute

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);
        RectangleL? area = null;

        while(true)
        {
            switch(data.Environment.CreatingMode)
            {
                //起点にナビゲートする
                case PCBEnvironment.PCBCreatingMode.NAVIGATING:

                    // Navigation runs when the left button is up and either spread selection is
                    // off or Ctrl or Shift is held. Example: button up, spread on and no modifier
                    // means no navigation and no clearing. When the condition fails and a color
                    // filter exists, for instance while the button is down, the filter and the
                    // navigation objects are cleared.
                    if((!data.Environment.IsLeftMouseDown && (!MoveObjectState.GetInstance().IsSelectSpread() || MoveObjectState.GetInstance().IsSelectSpread() && (KeyState.Instance.IsControlKeyDown || KeyState.Instance.IsShiftKeyDown))))
                    {
                        area = ExecuteSelectSpreadNavigater(data, x, y, modeManager);
                    }
                    else if(data.Environment.ColorFilter != null)
                    {
                        data.Environment.ColorFilter.Clear();
                        data.TempDataManager.NavigationObjects.Clear();
                    }

                    //選択矩型
                    if(data.Environment.IsLeftMouseDown && data.ActiveDocument != null)
                    {
                        if(SelectCommand2.IsMouseDragBeyondThreshold(data, x, y))
                        {
                            PointL pointTmp = data.GetLogicPoint(new Point(x, y));
                            data.ActiveDocument.SetSelectedArea(data.Environment.LeftMouseDownDuPoint.X
                                , data.Environment.LeftMouseDownDuPoint.Y, pointTmp.X, pointTmp.Y, 0xFF0000u);
                        }
                        else
                        {
                            data.ActiveDocument.ClearSelectedArea();
                            data.ActiveDocument.SetDevice();
                        }
                    }

                    // Only a region returned by navigation is refreshed; this mode does no general
                    // temporary redraw here.
                    if(area.HasValue)
                    {
                        data.ActiveDocument.Refresh(data, data.DataManager, data.TempDataManager, area.Value);
                    }
                    break;

                //移動中
                case PCBEnvironment.PCBCreatingMode.PLACEMENTING:
                {
                    // The point the objects were moved to is what guides the dummy net navigation.
                    PointL point = MoveObjectCommand.Instance.MoveMovingObjects(data, x, y, true, false); ;
                    OptimizeDummyNetCommand.NavigationNetWhenPlace(data, point);
                    break;
                }
                case PCBEnvironment.PCBCreatingMode.BATCHSELECTED:
                {
                    // The navigation objects are copied before navigating, so the control-point
                    // markers present before this step can be put back afterwards.
                    NavigationObject[] navArray = data.TempDataManager.NavigationObjects.ToArray();
                    area = ExecuteSelectSpreadNavigater(data, x, y, modeManager);

                    // When a highlight filter exists, every selected object is added to it with -1
                    // and the saved control-point markers are re-added; without that filter,
                    // neither happens.
                    ObjectHighLightFilter? hfTmp = data.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                    if(hfTmp != null)
                    {
                        foreach(AbstractData obj in data.TempDataManager.SelectedObjects.Objects)
                        {
                            hfTmp.AddFilter(obj, -1);
                        }

                        foreach(NavigationObject navTmp in navArray)
                        {
                            if(navTmp.TargetObject is ControlPoint)
                            {
                                data.TempDataManager.NavigationObjects.Add(navTmp);
                            }
                        }
                    }

                    // As in navigating mode, only a returned region is refreshed.
                    if(area.HasValue)
                    {
                        data.ActiveDocument.Refresh(data, data.DataManager, data.TempDataManager, area.Value);
                    }
                    break;
                }
                // Other modes only reach the screen-point update.
                default:
                    break;
            }
            break;
        }

        SetScreenPointCommand.Instance.Execute(data, x, y);

        return OperationResult.WINDOW_IS_CLOSED;
    }
}
