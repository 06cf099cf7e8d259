/*
 * Mouse-move handler for the copper-split mode. While the temporary data holds lines, it discards
 * the dynamic copper objects and bends the last two lines so that the path ends at the cursor,
 * with the break style taken from the mode setting. It then redraws every temporary object and
 * returns Cancel.
 */
using System.Linq;
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Extension;

internal sealed class SplitCopperMode2 : DetailCommandBase
{
    #region フィールド
    private static SplitCopperMode2 _instance;
    #endregion

    private SplitCopperMode2() { }

    #region プロパティ
    public static SplitCopperMode2 GetInstance() => _instance ?? (_instance = new SplitCopperMode2());
    #endregion

    #region メソッド
    public override OperationResult Execute3(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        MoveScreenCommand.Instance.Execute(dataCore, x, y);
        dataCore.GetDxy(new Point(x, y));

        // 計算する
        AbstractData[] array = dataCore.TempDataManager.Objects.Lines.ToArray();
        int num = array.Length;
        if (num > 0)
        {
            // The IDs are copied to an array before removal, so the collection is not enumerated
            // while it is being changed.
            var objIDs = dataCore.TempDataManager.Objects.DynamicCopperIDs.ToArray();
            foreach (int id in objIDs)
            {
                dataCore.TempDataManager.Objects.Remove(id);
            }

            AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);

            var clickPoint = dataCore.GetLogicPoint(new Point(x, y));

            // 末頭、末尾を取得
            AbstractData pos1 = array[num - 2];
            // pos1 is the second-to-last line and pos2 is the last line.
            AbstractData pos2 = array[num - 1];

            var point1 = new PointL(pos1.SharedStartPointX, pos1.SharedStartPointY);
            var point2 = new PointL(pos2.SharedEndPointX, pos2.SharedEndPointY);
            var point3 = clickPoint;

            // point2 was read above, so it keeps pos2's previous end while the end itself moves to
            // the cursor.
            pos2.SharedEndPointX = clickPoint.X;
            pos2.SharedEndPointY = clickPoint.Y;


            long? lastAngle = null;
            // With three or more lines, the angle of the third-to-last line becomes lastAngle;
            // with exactly two lines it stays null.
            if(num > 2)
            {
                AbstractData data = array[num - 3];
                lastAngle = data.GetLineAngle();
            }
            modeSetting.SharedLineBrokenType = LineBrokenType_.GetIndicatedBrokenTypeForPCB(modeSetting.SharedLineBrokenType, point1, point2, point3, lastAngle, modeSetting.SharedIsSwapLineBrokenType);

            // Reshapes pos1 and pos2 using the broken type just chosen.
            SetLineBrokenPointCommand.Instance.Execute(pos1, pos2, modeSetting.SharedLineBrokenType);
        }


        // 再描画
        dataCore.ActiveDocument.BeforeDrawTemporary();
        dataCore.ActiveDocument.DrawTempObjects(dataCore.Environment, dataCore.DataManager, dataCore.TempDataManager);
        dataCore.ActiveDocument.AfterDrawTemporary();

        dataCore.ActiveDocument.SetDevice();
        SetScreenPointCommand.Instance.Execute(dataCore, x, y);

        return OperationResult.Cancel;
    }
    #endregion

    #region 実行用コマンド
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SPLIT_COPPER;
    #endregion
}
