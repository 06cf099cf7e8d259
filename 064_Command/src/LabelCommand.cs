/*
 * Handles pointer input for CREATE_LABEL. Execute pans, moves the label through MoveLabelCommand
 * and stores the mouse origin. It then runs LabelRefresher and commits, returning SUCCESS. The
 * refresh step sits between storing the origin and committing, and no path skips any of the five
 * calls.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows.Forms.VisualStyles;

/// <summary>
/// ラベルに関する処理のクラス
/// </summary>
sealed class LabelCommand : PointCommandBase
{
    private static LabelCommand _instance;

    private LabelCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static LabelCommand GetInstance()
    {
        // Created lazily on the first call and shared afterwards. The constructor is private, so
        // this is the only source of an instance.
        if (_instance == null)
        {
            _instance = new LabelCommand();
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

        MoveLabelCommand.GetInstance().Execute(dataCore, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        // Runs after the move and the origin store, and before the commit. Moving it after
        // CommitCommand would change that order.
        LabelRefresher.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_LABEL;
}
