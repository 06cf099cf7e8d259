/*
 * Turns the footprint at the tail of the last temporary route node about its first pin so that it
 * faces the cursor in 45-degree steps. It then recalculates teardrops for that route's net and
 * redraws the temporary layer. If the tail is not a footprint, or the footprint has no pin, the
 * call returns at once with no redraw and no stored screen point.
 */
using System.Drawing;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;
using Math = Renrano.Utility.Math;

/// <summary>
/// ジャンパーユニット配置コマンドモードクラス
/// </summary>
internal sealed class JumperCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static JumperCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static JumperCreateMode GetInstance()
    {
        if (_instance == null)
        {
            _instance = new JumperCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private JumperCreateMode()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        // 配線区間の抽出してGCなどの整形をかける
        var seg = p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1];

        // The last route node is read by index, so RouteNodes must not be empty when this mode
        // runs.
        if (!(seg.TailVia is FootPrint ftp))
        {
            return OperationResult.Complete;
        }

        var pin = ftp.GetFirstPin();
        if (pin == null)
        {
            return OperationResult.Complete;
        }

        var ms = p.Environment.GetModeSetting(ftp.ItemType);
        ftp.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), ms);

        PointL mousePoint = p.GetLogicPoint(new Point(x, y));
        PointL pincenter = pin.CenterPoint();

        long baseAngle = Math.Instance.NormalizeAngle(ArcMath.CalcAngle(pincenter.X, pincenter.Y,
            mousePoint.X, mousePoint.Y, true));
        // Truncating division snaps a non-negative angle down to a multiple of 45000000000. For
        // example, 100000000000 gives i = 2 and a snapped angle of 90000000000.
        long i = baseAngle / 45000000000L;
        baseAngle = 45000000000L * i;

        // フットプリントのミラーに応じて座標軸を逆さにする
        if (ftp.SharedMirror)
        {
            baseAngle = VectorHelper.Instance.MirrorToVector(baseAngle);
        }

        // 回転角度がゼロで、フットプリントの角度がゼロでない場合は360を適用する
        if (baseAngle == 0 && ftp.SharedAngle != 0)
        {
            // Substituting 360000000000 lets baseAngle pass the > 0 test below, so a footprint
            // that is already turned is rotated back to zero. For example, a SharedAngle of
            // 90000000000 yields a rotation of 270000000000.
            baseAngle = 360000000000L;
        }

        if (baseAngle > 0)
        {
            // 回転差分を取る
            if (ftp.SharedMirror == false)
            {
                // The rotation is the difference from the current angle. For example, a snapped
                // angle of 90000000000 with a SharedAngle of 45000000000 turns the footprint by
                // 45000000000 about the pin center.
                ftp.Rotate(pincenter, Math.Instance.NormalizeAngle(baseAngle - ftp.SharedAngle),false);
            }
            else
            {
                ftp.Rotate(pincenter, Math.Instance.NormalizeAngle(ftp.SharedAngle - baseAngle), false);
            }
        }

        //// Temporaryを描画し、デバイスを判定する。
        p.ActiveDocument.BeforeDrawTemporary();

        // ナビゲーションオブジェクトは捨てる
        p.TempDataManager.NavigationObjects.Clear();

        // Teardrops are recalculated after the rotation and before drawing, so the frame matches
        // the rotated footprint.
        TearDropCommand.RecalcTempNetTearDrop(p, seg.NetName);
        TearDropCommand.GCTempNetTearDrop(p);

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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_JUMPER;
}
