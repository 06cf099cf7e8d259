/*
 * Tracks the cursor while a length dimension is entered, and its behaviour depends on
 * p.Environment.CreatingMode. In Straight mode a navigator, set to line center on the current
 * layer, returns a region to refresh. In Vertex mode every temporary dimension object takes the
 * cursor as its point. Other modes change no data. A non-null region is repainted with Refresh;
 * otherwise the temporary layer is redrawn. The screen point is stored last.
 */
using System.Drawing;
using System.Windows.Input;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 長さ寸法線配置コマンドモードクラス
/// </summary>
internal sealed class LengthDimensionCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static LengthDimensionCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static LengthDimensionCreateMode GetInstance()
    {
        if (_instance == null)
        {
            _instance = new LengthDimensionCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private LengthDimensionCreateMode()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        RectangleL? area = null;

        // 入力開始地点がナビゲーションの場合
        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Straight)
        {
            // The navigator may return null, and in that case the else branch below performs the
            // temporary redraw instead.
            area = CreateDimensionNavigaterCommand.Instance.Execute(p, x, y,
                CreateDimensionNavigaterCommand.NavigationMode.LineCenter, p.Environment.CurrentLayer);
        }
        else
        {
            if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Vertex)
            {
                AbstractModeSetting ms = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                PointL newp = p.GetLogicPoint(new Point(x, y));
                // All temporary objects are scanned, and only those that are dimensions are moved,
                // so any other temporary data stays where it is.
                foreach (int num in p.TempDataManager.Objects.Keys)
                {
                    if (p.TempDataManager.Objects[num] is AbstractDimension dat)
                    {
                        dat.SharedPointX = newp.X;
                        dat.SharedPointY = newp.Y;

                        // Text is recentred only for the Center setting. Start, End or any other
                        // setting leaves the text point where it was.
                        if (ms.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                        {
                            dat.MoveTextPointToCenter();
                        }
                    }
                }
            }
        }

        if (area != null)
        {
            // The cast unwraps the nullable region, which the null check has just ruled out.
            p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, (RectangleL)area);
        }
        else
        {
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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION;
}
