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
/// フリー寸法線配置コマンドモードクラス
/// </summary>
internal sealed class FreeDimensionCreateMode : DetailCommandBase
{
    #region 静的メンバ

    /// <summary>
    /// 自身のインスタンス
    /// </summary>
    private static FreeDimensionCreateMode _instance;

    /// <summary>
    /// 自身の静的インスタンスを返す。
    /// </summary>
    /// <returns>自分自身のインスタンス。</returns>
    public static FreeDimensionCreateMode GetInstance()
    {
        // The instance is created lazily and then shared. No lock is taken.
        if (_instance == null)
        {
            _instance = new FreeDimensionCreateMode();
        }

        return _instance;
    }

    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private FreeDimensionCreateMode()
    {
    }

    /// <summary>
    /// 入力中のデータを更新し、再描画する。
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
    {
        //// まず画面移動を行う
        MoveScreenCommand.Instance.Execute(p, x, y);

        // This point sets the start point in both creating modes.
        PointL point = p.GetLogicPoint(new Point(x, y));

        // 入力中のデータを動かす
        AbstractDimension ldat = null;
        // Steps other than UnRouted and OnlineFirstCheck leave ldat null, so the text position is not
        // updated.
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.UnRouted:
                // FirstOrDefault yields 0 when there are no dimensions. The pattern match then
                // decides whether an object is updated.
                int id = p.TempDataManager.Objects.FreeDimensionIDs.FirstOrDefault();
                if (p.TempDataManager.Objects[id] is AbstractDimension dat)
                {
                    ldat = dat;
                    // After the first click the end point and the point follow the cursor, which
                    // draws the dimension out from the first click.
                    ldat.SharedPointX = point.X;
                    ldat.SharedPointY = point.Y;
                    ldat.SharedEndPointX = point.X;
                    ldat.SharedEndPointY = point.Y;
                }
                break;

            case PCBEnvironment.PCBCreatingMode.OnlineFirstCheck:
                int id2 = p.TempDataManager.Objects.FreeDimensionIDs.FirstOrDefault();
                if (p.TempDataManager.Objects[id2] is AbstractDimension dat2)
                {
                    ldat = dat2;
                    // After the second click only the point follows the cursor, and the end point
                    // already set is kept.
                    ldat.SharedPointX = point.X;
                    ldat.SharedPointY = point.Y;
                }
                break;
        }

        // The text is repositioned only after the points have moved, because it is placed relative
        // to them.
        if (ldat != null)
        {
            // The horizontal text type from the mode settings chooses where the text goes. Any
            // other value leaves the text where it was.
            AbstractModeSetting ms = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

            // 寸法位置による分岐
            if (ms.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Start)
            {
                ldat.MoveTextPointToStart();
            }
            else if (ms.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
            {
                ldat.MoveTextPointToCenter();
            }
            else if (ms.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.End)
            {
                ldat.MoveTextPointToEnd();
            }
        }

        //// Temporaryを描画し、デバイスを判定する。
        p.ActiveDocument.BeforeDrawTemporary();
        // The temporary layer is redrawn even when no dimension was updated.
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
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_FREEDIMENSION;
}
