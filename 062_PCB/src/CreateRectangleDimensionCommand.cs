/*
 * Mouse-move handler for placing a rectangle dimension. Before placing starts (creating mode
 * NOSET), it only shows the dimension navigator in RectAngleCenter mode on the current layer.
 * While placing, it moves the shared point of every temporary dimension object to the cursor. The
 * screen is then updated either by refreshing just the navigator's rectangle or by redrawing all
 * temporary objects between BeforeDrawTemporary and AfterDrawTemporary.
 */
using System.Drawing;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Type;
using static Renrano.Data.PCB.PCBEnvironment;

internal sealed class CreateRectangleDimensionCommand : DetailCommandBase
{
    #region フィールド
    private static CreateRectangleDimensionCommand _instance;
    #endregion

    private CreateRectangleDimensionCommand() { }

    #region プロパティ
    public static CreateRectangleDimensionCommand GetInstance() => _instance ?? (_instance = new CreateRectangleDimensionCommand());
    #endregion

    #region メソッド
    public override OperationResult Execute3(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        MoveScreenCommand.Instance.Execute(dataCore, x, y);

        RectangleL? navigater = null;
        PCBCreatingMode creatingMode = dataCore.Environment.CreatingMode;
        // Only the NOSET branch can produce a navigator rectangle. In PLACE, or in any other
        // creating mode, navigater stays null and the full temporary redraw below is used.
        if (creatingMode == PCBCreatingMode.NOSET)
        {
            // 寸法ナビゲーター表示・描画
            navigater = CreateDimensionNavigaterCommand.Instance.Execute(dataCore, x, y, CreateDimensionNavigaterCommand.NavigationMode.RectAngleCenter, dataCore.Environment.CurrentLayer);
        }
        else if (dataCore.Environment.CreatingMode == PCBCreatingMode.PLACE)
        {
            AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
            var clickPoint = dataCore.GetLogicPoint(new Point(x, y));

            // Each temporary object that is an AbstractDimension is moved to the cursor, and other
            // temporary objects are left alone. Only object properties change, so the key
            // collection is not altered while it is being enumerated.
            foreach (int id in dataCore.TempDataManager.Objects.Keys)
            {
                var dimension = dataCore.TempDataManager.Objects[id] as AbstractDimension;
                if (dimension != null)
                {
                    dimension.SharedPointX = clickPoint.X;
                    dimension.SharedPointY = clickPoint.Y;

                    // With centred text, the text point is recomputed after the shared point
                    // changes, so it follows the new shared point.
                    if (modeSetting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                    {
                        dimension.MoveTextPointToCenter();
                    }
                }
            }
        }

        if (navigater != null)
        {
            dataCore.ActiveDocument.Refresh(dataCore, dataCore.DataManager, dataCore.TempDataManager, (RectangleL)navigater);
        }
        else
        {
            dataCore.ActiveDocument.BeforeDrawTemporary();
            dataCore.ActiveDocument.DrawTempObjects(dataCore.Environment, dataCore.DataManager, dataCore.TempDataManager);
            dataCore.ActiveDocument.AfterDrawTemporary();
            dataCore.ActiveDocument.SetDevice();
        }

        SetScreenPointCommand.Instance.Execute(dataCore, x, y);

        return OperationResult.Cancel;
    }
    #endregion

    #region 実行用コマンド
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION;
    #endregion
}
