/*
 * Handles cursor movement while a cutout is being entered, in one of two ways chosen by
 * p.Environment.CreatingMode. In Straight mode a navigator computes a region, and only that region
 * is refreshed. In any other mode the cursor point is appended as a new tail vertex to the first
 * temporary cutout, and the temporary layer is redrawn. Both paths start by scrolling the view and
 * end by storing the screen point.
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
/// カットアウト配置コマンドモードクラス
/// </summary>
internal sealed class CutoutCreateMode2 : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static CutoutCreateMode2 _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static CutoutCreateMode2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CutoutCreateMode2();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CutoutCreateMode2()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Straight)
        {
            // When the navigator returns null, this call paints nothing at all, because the
            // temporary-draw sequence below belongs only to the other branch.
            RectangleL? area = CreateCutoutNavigaterCommand.Instance.Execute(p, x, y);
            if (area != null)
            {
                p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, area.Value);
            }
        }
        else
        {
            // If the temporary store holds no cutout, the vertex step is skipped, but the
            // temporary layer is still redrawn.
            if (p.TempDataManager.Objects.CutoutIDs.Any())
            {
                AbstractModeSetting ms = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                PointL newp = p.GetLogicPoint(new Point(x, y));

                // 現在選択中のカットアウトに座標を追加
                var obj = p.TempDataManager.Objects[p.TempDataManager.Objects.CutoutIDs.First()];
                string netname = obj.SharedNetName;
                PathVertexLogic.AddTailVertex(p, ms, newp, obj.SharedPathVertexes);
                // The path was changed in place through its vertex list, so the object's cache is
                // cleared to keep later reads from using values built before the new vertex was
                // added.
                obj.ClearCache();

                // 万が一ナビゲーションオブジェクトが残っていたら消しておく
                p.TempDataManager.NavigationObjects.Clear();
            }

            //// Temporaryを描画し、デバイスを判定する。
            p.ActiveDocument.BeforeDrawTemporary();
            p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
            p.ActiveDocument.AfterDrawTemporary();
            p.ActiveDocument.SetDevice();
        }

        // スクリーン座標を設定
        SetScreenPointCommand.Instance.Execute(p, x, y);

        return OperationResult.Complete;
    }

    /// <summary>
    /// このコマンドモードのタイプ。
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CUTOUT;
}
