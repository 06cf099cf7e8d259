/*
 * Drags the temporary objects by the pointer's displacement. The screen point is turned into an
 * offset, each temporary symbol is moved by it, and the temporary connection lines are updated.
 * The temporary layer is then redrawn between BeforeDrawTemporary and AfterDrawTemporary, and
 * SetDevice is called.
 */
using System.Drawing;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class MoveTempObjectsCommand
{
    //インスタンス
    static MoveTempObjectsCommand mInstance = null;
    private MoveTempObjectsCommand()
    {

    }
    public static MoveTempObjectsCommand GetInstance()
    {
        if (mInstance == null)
            mInstance = new MoveTempObjectsCommand();

        return mInstance;
    }
    public CommandResult MoveTempObjects(IDataCore window, int x, int y)
    {

        if (window.ActiveDocument == null) return CommandResult.EXECUTE_FAIL;

        PointL ePoint = window.GetDxy(new Point(x, y)); //移動量を取得

        // A zero offset returns success without redrawing, so a pointer event with no movement is
        // not treated as a failure.
        if (ePoint.IsEmpty)
            return CommandResult.EXECUTE_SUCCEEDED;

        //実際の描画
        window.ActiveDocument.BeforeDrawTemporary();
        // Only IDs in SymbolIDs are moved; other temporary object types keep their positions.
        foreach (int id in window.TempDataManager.Objects.SymbolIDs)
        {
            (window.TempDataManager.Objects[id] as Renrano.Data.Symbol).Move(ePoint.X, ePoint.Y);
        }
        //New仮接続線
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        // Drawing comes after both the symbol moves and the connection-line update, so the frame
        // shows the new positions.
        window.ActiveDocument.DrawTempObjects(window.SchematicEnvironment,window.DataManager, window.TempDataManager);
        window.ActiveDocument.AfterDrawTemporary();
        window.ActiveDocument.SetDevice();
        return CommandResult.EXECUTE_SUCCEEDED;
    }
}
