/*
 * Finishes a polygon step. It accepts exactly one temporary polygon, drops back-to-back repeated
 * vertices from it, commits the temporaries, clears them and refreshes the view.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CreatePolygonHandler : DetailCommandHandler2
{
	#region Singleton

	private static CreatePolygonHandler instance;

	private CreatePolygonHandler()
	{

	}

	public static CreatePolygonHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new CreatePolygonHandler();
		}

		return instance;
	}

	#endregion Singleton

	public override OperationResult Execute28(IDataCore core, DetailCommandModeManager manager)
	{
		//ポリゴンは何故かコマンド実行中には消せないので、
		//一つだけ作り直すことで実装を誤魔化しています
		if (core.TempDataManager.Objects.PolygonIDs.Count != 1)
		{
			return OperationResult.OverflowError;
		}
		var polygon = core.TempDataManager.Objects[core.TempDataManager.Objects.PolygonIDs.First()] as Polygon;

		//なぜかpolygon.PointX.Count == 2 となる場合が有った
		//同じ座標を読みこませてみると、
		//polygon.PointX.Count == 1 となることを確認した...
		List<PointL> polygonPoints = new List<PointL>();

		// PointY must have at least as many entries as PointX, since both are read with the same
		// index. Example: (0,0),(0,0),(5,0),(0,0) becomes (0,0),(5,0),(0,0), because only a point
		// equal to the one just kept is skipped.
		for (int i = 0; i < polygon.PointX.Count; ++i)
		{
			var a = polygon.PointX[i];
			var b = polygon.PointY[i];
			var data = new PointL(a, b);
			if (polygonPoints.Count != 0)
			{
				if (polygonPoints[polygonPoints.Count - 1] == data)
				{
					continue;
				}
			}
			polygonPoints.Add(data);
		}
		// Rebuilds the vertex lists in place before the commit, so the committed polygon carries
		// the filtered points.
		polygon.PointX.Clear();
		polygon.PointY.Clear();

		foreach (var x in polygonPoints)
		{
			polygon.PointX.Add(x.X);
			polygon.PointY.Add(x.Y);
		}

		TempObjectFixCommand.Instance().Execute(core, true, true, true);
		core.TempDataManager.Clear();

		ViewRefreshCommand.GetInstance().Execute(core);
		return OperationResult.Success;
	}

	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.CREATE_POLYGON;
		}
	}
}
