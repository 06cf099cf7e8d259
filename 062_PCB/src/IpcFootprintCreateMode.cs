/*
 * Keeps an IPC footprint being placed under the cursor by assigning the cursor's logic point to
 * every temporary symbol. It then redraws the temporary layer and stores the screen point. Because
 * positions are assigned rather than shifted, multiple temporary symbols would share one point.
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
/// IPCフットプリント配置コマンドモードクラス
/// </summary>
internal sealed class IpcFootprintCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static IpcFootprintCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static IpcFootprintCreateMode GetInstance()
    {
        if (_instance == null)
        {
            _instance = new IpcFootprintCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private IpcFootprintCreateMode()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        // The screen point is converted to logic coordinates once, and that value is reused for
        // every symbol.
        PointL newp = p.GetLogicPoint(new Point(x, y));
        // A union of the list with itself returns its distinct IDs, so each symbol is set once.
        // With no symbols the loop does nothing, and only the redraw runs.
        foreach (int id in p.TempDataManager.Objects.SymbolIDs.Union(p.TempDataManager.Objects.SymbolIDs))
        {
            AbstractData ad = p.TempDataManager.Objects[id];

            // 入力中のデータを動かす
            ad.SharedPointX = newp.X;
            ad.SharedPointY = newp.Y;
        }

        //// Temporaryを描画し、デバイスを判定する。
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();

        // スクリーン座標を設定
        SetScreenPointCommand.Instance.Execute(p, x, y);

        // This mode reports Complete on every call.
        return OperationResult.Complete;
    }

    /// <summary>
    /// このコマンドモードのタイプ。
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT;
}
