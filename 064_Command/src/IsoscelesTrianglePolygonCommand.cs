/*
 * Reshapes a temporary triangle polygon as the pointer moves, for
 * CREATE_ISOSCELES_TRIANGLE_POLYGON. After the document and position checks and the pan, Execute
 * edits the vertices of the only temporary polygon according to CreatingMode. In the first stage
 * vertices 1 and 2 track the pointer. In FIX_THICKNESS, vertex 2 becomes an apex offset from the
 * midpoint of the fixed base running from vertex 0 to vertex 1. The temporary layer is then
 * redrawn, the mouse origin stored and the change committed.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using System;
using System.Drawing;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 三角形に関する処理のクラス
/// </summary>
sealed class IsoscelesTrianglePolygonCommand : PointCommandBase
{
    private static IsoscelesTrianglePolygonCommand _instance;

    private IsoscelesTrianglePolygonCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static IsoscelesTrianglePolygonCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new IsoscelesTrianglePolygonCommand();
        }
        return _instance;
    }


    /// <summary>
    /// 図面作成CUI用のクリックの挙動を制御する
    /// </summary>
    /// <param name="dataCore">データ保管クラス</param>
    /// <param name="x">マウスクリック位置x（スクリーン座標）</param>
    /// <param name="y">マウスクリック位置y（スクリーン座標）</param>
    /// <param name="commandModeManager">呼び出し元のCommandMode</param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        // Returns CANCEL with no pan, redraw or commit when there is no active document or when
        // GetDxy gives an empty point.
        if (dataCore.ActiveDocument == null)
        {
            return OperationResult.CANCEL;
        }
        PointL pc = dataCore.GetDxy(new Point(x, y));
        if (pc.IsEmpty)
        {
            return OperationResult.CANCEL;
        }

        PointL p = dataCore.GetLogicPoint(new Point(x, y));
        PanViewCommand.GetInstance().Execute(dataCore, x, y);

        dataCore.ActiveDocument.BeforeDrawTemporary();

        if (dataCore.TempDataManager.Objects.PolygonIDs.Count == 1)
        {
            Polygon p1 = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.PolygonIDs.First()] as Polygon;
            CreatingMode mode = dataCore.DocConfig.CreatingMode;
            switch (mode)
            {
                // Both later vertices take the pointer's logic point, so the shape collapses to a
                // segment from vertex 0.
                case CreatingMode.CIRCLE_DOING1:
                    p1.SharedPointXs[1] = p1.SharedPointXs[2] = p.X;
                    p1.SharedPointYs[1] = p1.SharedPointYs[2] = p.Y;
                    break;
                case CreatingMode.FIX_THICKNESS:
                    {
                        // Reflects the pointer across the base line. When the reflection equals
                        // the pointer, the pointer lies on that line and vertex 2 is kept as it
                        // was.
                        PointL mirror = Renrano.Utility.Math.Instance.MirrorPointWithLine(p.X, p.Y, p1.SharedPointXs[0], p1.SharedPointYs[0], p1.SharedPointXs[1], p1.SharedPointYs[1]);
                        if (!mirror.Equals(p))
                        {
                            long crossX, crossY;
                            // The foot of the pointer on the base comes from the line-to-line
                            // crossing. When that test returns false, the right-angle bisecting
                            // call supplies it instead.
                            if (!CrossTest.Instance.LineToLine(p1.SharedPointXs[0], p1.SharedPointYs[0], p1.SharedPointXs[1], p1.SharedPointYs[1], p.X, p.Y, mirror.X, mirror.Y, out crossX, out crossY))
                            {
                                CrossTest.Instance.BisectLineToLineAtRightAngles(p1.SharedPointXs[0], p1.SharedPointYs[0], p1.SharedPointXs[1], p1.SharedPointYs[1], p.X, p.Y, mirror.X, mirror.Y, out crossX, out crossY);
                            }
                            long offsetX = p.X - crossX;
                            long offsetY = p.Y - crossY;
                            // The apex is the base midpoint plus the pointer's offset from its
                            // foot. Example: base (0,0)-(10,0), pointer (3,4) gives mirror (3,-4),
                            // foot (3,0), offset (0,4), midpoint (5,0) and apex (5,4). Halving
                            // uses integer division, so a base (0,0)-(7,0) gives a midpoint x of
                            // 3.
                            PointL middle = new PointL(p1.SharedPointXs[0] + (p1.SharedPointXs[1] - p1.SharedPointXs[0]) / 2, p1.SharedPointYs[0] + (p1.SharedPointYs[1] - p1.SharedPointYs[0]) / 2);
                            long apexX = middle.X + offsetX;
                            long apexY = middle.Y + offsetY;
                            p1.SharedPointXs[2] = apexX;
                            p1.SharedPointYs[2] = apexY;
                        }
                        break;
                    }
            }
            p1.ClearCache();
        }

        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);
        dataCore.ActiveDocument.AfterDrawTemporary();
        dataCore.ActiveDocument.SetDevice();

        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_ISOSCELES_TRIANGLE_POLYGON;
}
