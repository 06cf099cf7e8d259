/*
 * Drags a library item being placed. Each call converts the cursor to logic coordinates, sets
 * every temporary symbol's position to that point, and redraws the temporary layer before storing
 * the screen point. All state lives in p, and the single lazily created instance has no fields.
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
/// ライブラリ配置コマンドモードクラス
/// </summary>
internal sealed class LibraryCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static LibraryCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static LibraryCreateMode GetInstance()
    {
        // The instance is created on the first call, and the same object is returned every time
        // after that.
        if (_instance == null)
        {
            _instance = new LibraryCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private LibraryCreateMode()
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
        // Each distinct symbol ID is visited once because the list is united with itself. An empty
        // list skips the move, but the layer is still redrawn.
        foreach (int id in p.TempDataManager.Objects.SymbolIDs.Union(p.TempDataManager.Objects.SymbolIDs))
        {
            AbstractData ad = p.TempDataManager.Objects[id];

            // 入力中のデータを動かす
            ad.SharedPointX = newp.X;
            // The position is assigned rather than offset, so a symbol's anchor always matches the
            // cursor, whatever its earlier position was.
            ad.SharedPointY = newp.Y;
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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_LIBRARY;
}
