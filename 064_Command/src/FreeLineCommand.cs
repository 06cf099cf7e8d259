/*
 * Extends a temporary free line with each pointer position, for CREATE_FREELINE. Execute pans
 * first. When at least one temporary free line exists, it appends the pointer's logic point to the
 * first one and refreshes. It then stores the mouse origin and commits. With no free line, only
 * the pan, store and commit steps run, and every call returns SUCCESS.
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
using System.Linq;

/// <summary>
/// フリーラインに関する処理のクラス
/// </summary>
sealed class FreeLineCommand : PointCommandBase
{
    private static FreeLineCommand _instance;

    private FreeLineCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static FreeLineCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new FreeLineCommand();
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
        CommandResult ret1 = PanViewCommand.GetInstance().Execute(dataCore, x, y);

        int count = dataCore.TempDataManager.Objects.FreeLineIDs.Count;

        if (count > 0)
        {
            // X and Y are appended together, so the two coordinate lists keep equal lengths with
            // one entry per point.
            PointL lp = dataCore.GetLogicPoint(new Point(x, y));
            AbstractData f = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.FreeLineIDs.First()];
            f.SharedPointXs.Add(lp.X);
            f.SharedPointYs.Add(lp.Y);
            // The thickness passes through the setter as 0 and then back to its earlier value, so
            // the stored value ends unchanged.
            var temp = f.SharedThickness;
            f.SharedThickness = 0;
            f.SharedThickness = temp;
            // The refresh runs after the new point is in place and before the origin is stored and
            // the commit runs.
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }
        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_FREELINE;
}
