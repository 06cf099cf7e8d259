/*
 * Reshapes a temporary triangle polygon as the pointer moves, for
 * CREATE_EQUILATERAL_TRIANGLE_POLYGON. Execute checks the document and position, pans, and
 * rewrites the later vertices of the only temporary polygon according to the document's
 * CreatingMode. It then redraws the temporary layer, stores the mouse origin and commits. In the
 * first stage vertices 1 and 2 track the pointer. In FIX_THICKNESS, vertex 2 is rebuilt from the
 * fixed edge running from vertex 0 to vertex 1.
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
sealed class EquilateralTrianglePolygonCommand : PointCommandBase
{
    private static EquilateralTrianglePolygonCommand _instance;

    private EquilateralTrianglePolygonCommand() : base() { }

    /// <summary>
    /// インスタンスを返す関数
    /// </summary>
    /// <returns></returns>
    public static EquilateralTrianglePolygonCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new EquilateralTrianglePolygonCommand();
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
        // GetDxy yields an empty point.
        if (dataCore.ActiveDocument == null)
        {
            return OperationResult.CANCEL;
        }

        PointL pc = dataCore.GetDxy(new Point(x, y));
        if (pc.IsEmpty)
        {
            return OperationResult.CANCEL;
        }

        // The logic point, not the GetDxy result, supplies the vertex coordinates below.
        PointL p = dataCore.GetLogicPoint(new Point(x, y));

        PanViewCommand.GetInstance().Execute(dataCore, x, y);

        dataCore.ActiveDocument.BeforeDrawTemporary();

        // With zero or several temporary polygons the vertices are left alone, but the redraw,
        // store and commit below still run.
        if (dataCore.TempDataManager.Objects.PolygonIDs.Count == 1)
        {
            Polygon p1 = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.PolygonIDs.First()] as Polygon;
            CreatingMode mode = dataCore.DocConfig.CreatingMode;
            switch (mode)
            {
                case CreatingMode.CIRCLE_DOING1:
                    // After the first click, vertices 1 and 2 both follow the pointer, so the
                    // triangle stays collapsed onto a line from vertex 0.
                    p1.SharedPointXs[1] = p1.SharedPointXs[2] = p.X;
                    p1.SharedPointYs[1] = p1.SharedPointYs[2] = p.Y;
                    break;
                case CreatingMode.FIX_THICKNESS:
                    // Vertex 2 is placed at the same distance from vertex 0 as vertex 1. Its
                    // direction is the edge's angle turned by 600_0000_0000 one way or the other.
                    long length = Renrano.Utility.Math.Instance.Diagonal(p1.SharedPointXs[0], p1.SharedPointYs[0], p1.SharedPointXs[1], p1.SharedPointYs[1], true);
                    long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(p1.SharedPointXs[0], p1.SharedPointYs[0], p1.SharedPointXs[1], p1.SharedPointYs[1]);
                    long angle2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(p1.SharedPointXs[0], p1.SharedPointYs[0], p.X, p.Y);

                    // The turn direction follows the pointer. If the start-to-end distance from
                    // the edge angle to the pointer angle is below 1800_0000_0000 (for example
                    // 500_0000_0000), the angle is increased; otherwise it is decreased. It is
                    // normalized in both cases.
                    if (ArcMath.GetDistanceAngleStartToEnd(angle, angle2, false) < 1800_0000_0000)
                    {
                        angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle + 600_0000_0000);
                    }
                    else
                    {
                        angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle - 600_0000_0000);
                    }
                    PointL p2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(p1.SharedPointXs[0], p1.SharedPointYs[0], length, angle, false);
                    p1.SharedPointXs[2] = p2.X;
                    p1.SharedPointYs[2] = p2.Y;
                    break;
            }
            // Runs after the vertex arrays change and before DrawTempObjects reads the polygon.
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
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_EQUILATERAL_TRIANGLE_POLYGON;
}
