/*
 * Moves every temporary object with the mouse. GetDxy turns (x, y) into the value passed to each
 * object's Move. The temporary connection lines are then updated, and the temporary layer is
 * redrawn between BeforeDrawTemporary and AfterDrawTemporary.
 */
using System.Drawing;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type.Command;

/// <summary>
/// テンポラリデータをマウス位置へ移動して表示を更新します．
/// </summary>
internal sealed class TempObjectMover
{

    private static TempObjectMover? _instance;

    /// <summary>
    /// インスタンスを取得します．
    /// </summary>
    /// <returns></returns>
    public static TempObjectMover GetInstance()
    {
        _instance = _instance ?? new TempObjectMover();

        return _instance;
    }


    private TempObjectMover()
    {
    }

    /// <summary>
    /// マウス移動時にテンポラリデータと接続線を移動します．
    /// </summary>
    /// <param name="dataCore"></param>
    public CommandResult MoveTempObjects(IDataCore dataCore, int x, int y)
    {
        // A non-schematic drawing document fails.
        ISchDrawingDocument? drawingDocument = dataCore.ActiveDocument as ISchDrawingDocument;
        if (drawingDocument is null)
        {
            return CommandResult.Failed;
        }

        System.Drawing.PointL duMouseCoordinates = dataCore.GetDxy(new Point(x, y));

        // An empty GetDxy result means no move and no redraw, and the method still returns
        // Success.
        if (!duMouseCoordinates.IsEmpty)
        {
            drawingDocument.BeforeDrawTemporary();
            foreach (var item in dataCore.TempDataManager.Objects.Keys)
            {
                dataCore.TempDataManager.Objects[item].Move(duMouseCoordinates.X, duMouseCoordinates.Y);
            }
            // The lines are updated after every object has moved and before drawing, so they are
            // drawn from the moved state.
            new UpdateConnectionLineCommand().UpdateTempConnectionLines(dataCore);
            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager,
                                                        dataCore.TempDataManager);

            drawingDocument.AfterDrawTemporary();
            dataCore.ActiveDocument.SetDevice();
        }

        return CommandResult.Success;
    }
}
