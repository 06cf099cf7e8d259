/*
 * Moves a temporary note to follow the pointer, for CREATE_NOTE. Execute pans first, then converts
 * the screen point with GetDxy. Only when that point is non-empty and at least one temporary note
 * exists does it move the note found at NoteIDs.GetTailIndex() and redraw the temporary layer. The
 * origin store and commit run on every call, and the result is always SUCCESS.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using System.Windows.Controls;

/// <summary>
/// ノートに関する処理のクラス
/// </summary>
sealed class NoteCommand : PointCommandBase
{
    private static NoteCommand _instance;

    private NoteCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static NoteCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new NoteCommand();
        }
        return _instance;
    }


    /// <summary>
    /// 図面作成CUI用のクリックの挙動を制御する
    /// </summary>
    /// <param name="dataCore">データ保管クラス</param>
    /// <param name="x">マウスクリック位置x（スクリーン座標）</param>
    /// <param name="y">マウスクリック位置y（スクリーン座標）</param>
    /// <param name="commandModeManager">呼び出し元のCommandMode</param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        PanViewCommand.GetInstance().Execute(dataCore, x, y);

        // Computed after the pan and passed straight to Move. The triangle commands instead take
        // their coordinates from GetLogicPoint.
        PointL pc = dataCore.GetDxy(new Point(x, y));

        if (!pc.IsEmpty && dataCore.TempDataManager.Objects.NoteIDs.Count > 0)
        {
            AbstractData tempdata = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.NoteIDs.GetTailIndex()];
            // The move sits between BeforeDrawTemporary and DrawTempObjects. AfterDrawTemporary
            // and SetDevice follow, in the same order the triangle commands use.
            dataCore.ActiveDocument.BeforeDrawTemporary();
            tempdata.Move(pc.X, pc.Y);
            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
            dataCore.ActiveDocument.AfterDrawTemporary();
            dataCore.ActiveDocument.SetDevice();
        }

        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_NOTE;
}
