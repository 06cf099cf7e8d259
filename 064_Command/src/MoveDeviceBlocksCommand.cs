/*
 * Moves every device block in the temporary data by one offset derived from the point (x, y), then
 * redraws the temporary objects and calls SetDevice on the active document. GetInstance lazily
 * creates one shared instance, and MoveDeviceBlocks works only through the IDataCore it is given,
 * so the instance keeps no state of its own.
 */
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Interface.UI.Document;
using Renrano.Data;

internal sealed class MoveDeviceBlocksCommand
{
    #region シングルトン

    private static MoveDeviceBlocksCommand _Instance;
    /// <summary>コンストラクタ</summary>
    private MoveDeviceBlocksCommand() { }

    /// <summary>
    /// オフセットして移動します
    /// </summary>
    public static MoveDeviceBlocksCommand GetInstance()
    {
        if (_Instance == null)
            _Instance = new MoveDeviceBlocksCommand();
        return _Instance;
    }

    #endregion

    /// <summary>
    /// オフセットして移動する
    /// </summary>
    /// <param name="dataCore">データコア</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    public CommandResult MoveDeviceBlocks(IDataCore dataCore, int x, int y)
    {
        ISchDrawingDocument doc = dataCore.ActiveDocument; // ActiveDocumentが空で無いかどうか
        // Without an active document nothing is touched and the caller gets DenyExecution instead
        // of Success.
        if (doc == null)
            return CommandResult.DenyExecution;

        PointL basePoint = dataCore.GetDxy(new System.Drawing.Point(x, y));
        // An empty offset skips the move, the redraw and SetDevice, but the method still returns
        // Success.
        if (!basePoint.IsEmpty)
        {
            dataCore.GetLogicPoint(new System.Drawing.Point(x, y));
            // BeforeDrawTemporary comes first, then the moves and DrawTempObjects, then
            // AfterDrawTemporary; keep this bracket in this order.
            dataCore.ActiveDocument.BeforeDrawTemporary();

            foreach(var id in dataCore.TempDataManager.Objects.DeviceBlockIDs)
            {
                // Every block is passed the same basePoint X and Y.
                dataCore.TempDataManager.Objects[id].Move(basePoint.X, basePoint.Y);
            }

            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
            dataCore.ActiveDocument.AfterDrawTemporary();

            doc.SetDevice();
        }

        return CommandResult.Success;
    }
}
