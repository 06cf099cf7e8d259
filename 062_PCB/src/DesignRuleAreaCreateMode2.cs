/*
 * Extends the first temporary design-rule area by one vertex at the cursor on each call, then
 * redraws the temporary layer. The steps run in a fixed order: scroll the view, append the vertex,
 * draw, then store the screen point. Unlike the cutout mode, this mode has no Straight-mode
 * navigator branch, so every call ends in a temporary redraw.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 禁止領域配置コマンドモードクラス
/// </summary>
internal sealed class DesignRuleAreaCreateMode2 : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static DesignRuleAreaCreateMode2 _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static DesignRuleAreaCreateMode2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new DesignRuleAreaCreateMode2();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private DesignRuleAreaCreateMode2()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        // If the temporary store holds no design-rule area, the append is skipped, but the redraw
        // still runs so the view stays current.
        if (p.TempDataManager.Objects.DesignRuleAreaIDs.Any())
        {
            AbstractModeSetting ms = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
            PointL newp = p.GetLogicPoint(new Point(x, y));

            // 現在選択中の禁止領域に座標を追加
            var obj = p.TempDataManager.Objects[p.TempDataManager.Objects.DesignRuleAreaIDs.First()];
            string netname = obj.SharedNetName;
            // The vertex is appended to the first area only, and any other areas in the temporary
            // store keep their vertices.
            PathVertexLogic.AddTailVertex(p, ms, newp, obj.SharedPathVertexes);
            // Clearing the cache after the append keeps data derived from the old vertex list from
            // being drawn.
            obj.ClearCache();

            // 万が一ナビゲーションオブジェクトが残っていたら消しておく
            p.TempDataManager.NavigationObjects.Clear();
        }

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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA;
}
