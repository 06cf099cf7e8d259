/*
 * Makes the most recent temporary pin point follow the mouse. The screen position (x, y) goes
 * through GetLogicPoint, the result is written into the tail entry of the temporary PinPointIDs,
 * and the temporary layer is redrawn.
 */
using System.Drawing;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

/// <summary>
/// 最後のピンポイントをマウス位置へ移動して表示を更新します．
/// </summary>
internal sealed class PinPointMover
{

    private static PinPointMover? _instance;

    /// <summary>
    /// インスタンスを取得します．
    /// </summary>
    /// <returns></returns>
    public static PinPointMover GetInstance()
    {
        _instance = _instance ?? new PinPointMover();

        return _instance;
    }


    private PinPointMover()
    {
    }

    /// <summary>
    /// マウス移動時に最後のピンポイントの座標を更新します．
    /// </summary>
    /// <param name="dataCore"></param>
    public CommandResult MoveLastPinPoint(IDataCore dataCore, int x, int y)
    {
        // The temporary-draw calls need a schematic drawing document; any other active document
        // fails.
        ISchDrawingDocument? drawingDocument = dataCore.ActiveDocument as ISchDrawingDocument;
        if (drawingDocument is null)
        {
            return CommandResult.Failed;
        }

        System.Drawing.PointL dMouseCoordinates = dataCore.GetLogicPoint(new Point(x, y));

        // With no temporary pin points nothing is changed or redrawn, yet Success is returned.
        int lineCnt = dataCore.TempDataManager.Objects.PinPointIDs.Count;
        int cnt = 0;
        if (lineCnt > cnt)
        {
            AbstractData line = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.PinPointIDs.GetTailIndex()];
            drawingDocument.BeforeDrawTemporary();

            // The point is set to the absolute mouse position. The redraw is bracketed by
            // BeforeDrawTemporary and AfterDrawTemporary, and SetDevice follows.
            line.SharedPointX = dMouseCoordinates.X;
            line.SharedPointY = dMouseCoordinates.Y;

            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager,
                                                    dataCore.TempDataManager);

            drawingDocument.AfterDrawTemporary();
            dataCore.ActiveDocument.SetDevice();
        }

        return CommandResult.Success;
    }
}
