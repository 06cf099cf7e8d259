/*
 * Updates a connection-point placement on each call. It scrolls the view, shifts every temporary
 * connection point by how far the logic cursor has moved since the previous call, then redraws the
 * temporary layer and stores the screen point. Because the movement is relative, the only state
 * carried between calls is the previous point cached in p.Environment.TempEnv. That cache must
 * already hold a logic point when the first call arrives. One lazily created instance serves all
 * callers, and it has no fields of its own.
 */
using System.Drawing;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 接続点配置コマンドモードクラス
/// </summary>
internal sealed class ConnectionPointCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static ConnectionPointCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static ConnectionPointCreateMode GetInstance()
    {
        if (_instance == null)
        {
            _instance = new ConnectionPointCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ConnectionPointCreateMode()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        // Example: an old point of (100, 200) and a new point of (130, 190) give a shift of (30,
        // -10), which is applied to every connection point below.
        PointL oldp = p.Environment.TempEnv.PastingOldPointCache;
        PointL newp = p.GetLogicPoint(new Point(x, y));

        //// 変位差を作る
        PointL tempj = new PointL(newp.X - oldp.X, newp.Y - oldp.Y);

        //// 入力中のデータを動かす
        foreach (int n in p.TempDataManager.Objects.ConnectionPointIDs)
        {
            // The shift is added rather than assigned, so the connection points keep their offsets
            // from one another as the group moves.
            AbstractData dat = p.TempDataManager.Objects[n];
            dat.SharedPointX += tempj.X;
            dat.SharedPointY += tempj.Y;
        }

        //// 保存用のポイントを記憶する
        p.Environment.TempEnv.PastingOldPointCache = newp;

        //// Temporaryを描画し、デバイスを判定する。
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();

        // スクリーン座標を設定
        SetScreenPointCommand.Instance.Execute(p, x, y);

        return OperationResult.Complete;
    }

    /// <summary>
    /// このコマンドモードのタイプ。
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CONNECTIONPOINT;
}
