/*
 * Keeps a manually placed footprint under the cursor. On each call every temporary symbol is given
 * the cursor's logic point as its position, and then the temporary layer is redrawn. Positions are
 * assigned rather than offset, so several symbols in the temporary store would all land on the
 * same point.
 */
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// フットプリント配置（手動）コマンドモードクラス
/// </summary>
internal sealed class FootprintCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static FootprintCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static FootprintCreateMode GetInstance()
    {
        if (_instance == null)
        {
            _instance = new FootprintCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private FootprintCreateMode()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        PointL newp = p.GetLogicPoint(new Point(x, y));
        // Uniting the ID list with itself yields each distinct ID once, so a repeated ID is moved
        // only once. An empty list moves nothing, but the redraw still runs.
        foreach (int id in p.TempDataManager.Objects.SymbolIDs.Union(p.TempDataManager.Objects.SymbolIDs))
        {
            AbstractData ad = p.TempDataManager.Objects[id];

            // 入力中のデータを動かす
            ad.SharedPointX = newp.X;
            ad.SharedPointY = newp.Y;
        }

        //// Temporaryを描画し、デバイスを判定する。
        p.ActiveDocument.BeforeDrawTemporary();
        // The draw calls run in a fixed order: prepare, draw the temporary objects, finish, then
        // set the device.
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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_FOOTPRINT;
}
