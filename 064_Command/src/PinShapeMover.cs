/*
 * Moves only the temporary pin shapes with the mouse. Each of them receives, through Move, the
 * point GetDxy derives from (x, y), and the temporary layer is then redrawn. Other temporary
 * objects stay where they are.
 */
using System.Drawing;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type.Command;

/// <summary>
/// テンポラリデータのピン形状をマウス位置へ移動して表示を更新します．
/// </summary>
internal sealed class PinShapeMover
{

    private static PinShapeMover? _instance;

    /// <summary>
    /// インスタンスを取得します．
    /// </summary>
    /// <returns></returns>
    public static PinShapeMover GetInstance()
    {
        _instance = _instance ?? new PinShapeMover();

        return _instance;
    }

    private PinShapeMover()
    {
    }

    /// <summary>
    /// マウス移動時にピン形状を移動します．
    /// </summary>
    /// <param name="dataCore"></param>
    public CommandResult MovePinShapes(IDataCore dataCore, int x, int y)
    {
        // The temporary-draw calls need a schematic drawing document; any other active document
        // fails.
        ISchDrawingDocument? drawingDocument = dataCore.ActiveDocument as ISchDrawingDocument;
        if (drawingDocument is null)
        {
            return CommandResult.Failed;
        }

        System.Drawing.PointL dMouseCoordinates = dataCore.GetDxy(new Point(x, y));

        // An empty GetDxy result skips moving and drawing but still reports Success.
        if (!dMouseCoordinates.IsEmpty)
        {
            // Without pin shapes, the redraw is skipped as well.
            if (!dataCore.TempDataManager.Objects.PinShapeIDs.Any())
            {
                return CommandResult.Success;
            }

            // テンポラリデータのスクリーン上における形状を更新
            drawingDocument.BeforeDrawTemporary();

            foreach (int key in dataCore.TempDataManager.Objects.PinShapeIDs)
            {
                dataCore.TempDataManager.Objects[key].Move(dMouseCoordinates.X, dMouseCoordinates.Y);
            }

            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager,
                                                    dataCore.TempDataManager);

            drawingDocument.AfterDrawTemporary();
            dataCore.ActiveDocument.SetDevice();
        }

        return CommandResult.Success;
    }
}
