/*
 * Handles pointer input for CREATE_LINE. Execute pans the view, moves the line through
 * MoveLineCommand with the screen coordinates, stores the mouse origin and commits. It returns
 * SUCCESS with no early exit, so all four steps run on every call.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;

/// <summary>
/// ラインに関する処理のクラス
/// </summary>
sealed class LineCommand : PointCommandBase
{
    private static LineCommand _instance;

    private LineCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static LineCommand GetInstance()
    {
        // Created on the first call and then reused. There is no other construction path, since
        // the constructor is private.
        if (_instance == null)
        {
            _instance = new LineCommand();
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

        // Ordered after the pan and before the origin store and the commit.
        MoveLineCommand.GetInstance().Execute(dataCore, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_LINE;
}
