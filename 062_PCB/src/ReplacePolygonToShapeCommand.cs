/*
 * Turns selected polygons into separate shapes. A circle polygon becomes one Circle, and any other
 * polygon becomes a run of Arcs and Lines built from its path vertices. ReplacePolygonsWithShapes
 * collects the polygons through GetTargetPolygons, builds the shapes with CreateTargetPads and its
 * helpers, and fixes each one with validation. It then optionally deletes the polygons and
 * reselects whatever was not converted. The whole run happens inside one multi-entry section, and
 * a validation failure ends it early but the view is still refreshed.
 */
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Type;
using static System.LM;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Calc;
using System.Windows;
using Renrano.Utility;
using Renrano.Data.IO;

/// <summary>
/// ポリゴンを図形に
/// </summary>
internal sealed class ReplacePolygonToShapeCommand : OperationCommand
{
	/// <summary>
	/// Keeps selected IDs whose object is an AbstractVoid with a non-null vertex list; the set
	/// drops duplicates.
	/// </summary>
	private HashSet<AbstractVoid> GetTargetPolygons(IPCBDataCore window)
	{
		var targetPolygons = new HashSet<AbstractVoid>();

		foreach (int id in window.TempDataManager.SelectedIDs)
		{
			// IDs missing from the selected-object map are skipped.
			if (!window.TempDataManager.SelectedObjects.ContainsKey(id)) continue;
			if (((window.TempDataManager.SelectedObjects[id]) as AbstractVoid) is not AbstractVoid poly) continue;
			if (poly.SharedPathVertexes == null) continue;
			targetPolygons.Add(poly);
		}

		return targetPolygons;
	}


	private List<AbstractData> CreateTargetPads(HashSet<AbstractVoid> targetPolygons)
	{
		List<AbstractData> targetPads = new List<AbstractData>();

		foreach (var polygon in targetPolygons)
		{
			int layer = polygon.SharedLayer;
			string layerType = polygon.SharedLayerType;

			// 円の場合
			if (polygon.IsCircle())
			{
				// A circle is rebuilt from its first vertex's centre point and radius.
				AbstractPathVertex vertex = polygon.SharedPathVertexes.FirstOrDefault();

				// 円を作成
				Circle newCircle = CreateCircle(layer, layerType, vertex);
				targetPads.Add(newCircle);
			}
			else
			{
				// 線分と円弧で配置しなおし
				List<AbstractPathVertex> vertexes = polygon.SharedPathVertexes.ToList();
				int i = 0;

				while (i < vertexes.Count())
				{
					AbstractPathVertex vertex = vertexes[i];
					// The last vertex pairs with the first to close the outline: with four
					// vertices, index 3 pairs with index 0.
					AbstractPathVertex vertexNext = vertexes[i + 1 < vertexes.Count() ? i + 1 : 0];

					// 半径が一定以上だったら円弧
					if (IsArc(vertex))
					{
						// 始点と終点を入れ替えて配置が必要かどうかを調べる
						Arc newArc = CreateArc(layer, layerType, vertex, vertexNext);
						targetPads.Add(newArc);
					}

					// 次の頂点と始点終点が違ったら線分を張る
					if (IsCreateLine(vertex, vertexNext))
					{
						// A line bridges this vertex's end and the next vertex's start, and is
						// skipped when IsSame finds the points equal, so one vertex may give an
						// arc, a line, both or nothing.
						Line newLine = CreateLine(layer, layerType, vertex, vertexNext);
						targetPads.Add(newLine);
					}

					i += 1;
				}
			}
		}

		return targetPads;
	}


	private bool IsArc(AbstractPathVertex vertex)
	{
		// Only an ArcPathVertex whose radius is above 10000 becomes an Arc; any other vertex gives
		// at most the joining line.
		return vertex is ArcPathVertex && vertex.SharedRadius > 10000;
	}


	private bool IsCreateLine(AbstractPathVertex vertex, AbstractPathVertex nextVertex)
	{
		// True when the end point and the next start point differ in X or in Y.
		return !(vertex.SharedEndPointX.IsSame(nextVertex.SharedStartPointX) && vertex.SharedEndPointY.IsSame(nextVertex.SharedStartPointY));
	}


	private Circle CreateCircle(int layer, string layerType, AbstractPathVertex vertex)
	{
		// Built on the polygon's layer with LineType.Solid and the same 0 argument that the Arc
		// and Line builders use.
		return new Circle(vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, LineType.Solid, 0, layer, layerType);
	}


	private Arc CreateArc(int layer, string layerType, AbstractPathVertex vertex, AbstractPathVertex nextVertex)
	{
		// Built first with the vertex's own start, end and direction; the swap below may reverse
		// it.
		Arc newArc = new Arc(new(vertex.SharedPointX, vertex.SharedPointY), vertex.SharedRadius, vertex.GetStartPoint(), vertex.GetEndPoint(), LineType.Solid, 0, vertex.SharedIsClockwise, layer, layerType);

		// 始点終点を入れ替えて配置が必要か調べる
		bool IsReplaceStartAndEnd = IsRequireSwap(vertex, nextVertex);
		if (IsReplaceStartAndEnd)
		{
			// Swapping the ends and flipping the direction keeps the same arc but traces it the
			// other way.
			newArc.SetStartPoint(vertex.GetEndPoint());
			newArc.SetEndPoint(vertex.GetStartPoint());

			newArc.IsClockwise = !vertex.SharedIsClockwise;
		}

		return newArc;
	}


	private Line CreateLine(int layer, string layerType, AbstractPathVertex vertex, AbstractPathVertex nextVertex)
	{
		// 線分の作成
		Line newLineSegment = new Line(vertex.GetEndPoint(), nextVertex.GetStartPoint(), LineType.Solid, 0, layer, layerType);
		return newLineSegment;
	}


	/// <summary>
	/// 配置が必要かどうかを調べる
	/// 持たせたベクトルの方向が円弧が配置されていくのに合っているかを調べる
	/// </summary>
	/// <param name="vertex"></param>
	/// <param name="nextVertex"></param>
	/// <returns></returns>
	private bool IsRequireSwap(AbstractPathVertex vertex, AbstractPathVertex nextVertex)
	{
		// Compares the distance from the next vertex's start to this vertex's start and to its
		// end. For start (0,0) and end (10,0), a next start of (0,0) gives 0 and 10, so it swaps,
		// while (10,0) gives 10 and 0, so it does not; ties swap.
		var toStartDistance = GetDistance.PointToPoint(nextVertex.SharedStartPointX, nextVertex.SharedStartPointY, vertex.SharedStartPointX, vertex.SharedStartPointY);
		var toEndDistance = GetDistance.PointToPoint(nextVertex.SharedStartPointX, nextVertex.SharedStartPointY, vertex.SharedEndPointX, vertex.SharedEndPointY);
		return toEndDistance >= toStartDistance;
	}


	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any parameter makes the command a no-op.
		if (anal.Parameters.Count == 0)
		{
			return ReplacePolygonsWithShapes(window, mgr);
		}

		return OperationResult.Nothing;
	}


	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int paramCnt = anal.Parameters.Count;

		if (paramCnt == 0)
		{
			// Goes through the command manager so the work runs as the registered
			// ReplaceSelectedPolygonToShape command.
			window.CommandManager.Commands.ReplaceSelectedPolygonToShape.Exucecute();
			return true;
		}

		return false;
	}


	/// <summary>
	/// 選択ポリゴンを図形に置き換える関数
	/// </summary>
	/// <param name="window"></param>
	/// <param name="mgr"></param>
	/// <returns></returns>
	/// 
	public OperationResult ReplacePolygonsWithShapes(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		var index = window.TempDataManager.SelectedIDs.Count;

		var i = 1;
		// With nothing selected, returns before any dialog, section or refresh.
		if (index < i)
		{
			return OperationResult.Nothing;
		}

		try
		{ 
			using (window.CreateSection_SheetMultiEntryCommand())
			{
                // The delete question is asked once, before any shape is built, so the answer
                // applies to the whole batch.
                bool isDelete = (MessageBoxResult.Yes == RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.MSG_102_PAD_STACK_DELETE_POLYGON), MessageDialog_CaptionType.Notification, MessageBoxButton.YesNo));

                // Snapshot of the selection, taken before it is cleared below, used to find the
                // IDs that were not converted.
                int[] selectedObjects = window.TempDataManager.SelectedIDs.ToArray();

				HashSet<AbstractVoid> targetPolygons = GetTargetPolygons(window);
				HashSet<int> targetPolygonIds = targetPolygons.Select(p => p.ID).ToHashSet();
				foreach (AbstractData newPadData in CreateTargetPads(targetPolygons))
				{
					// Each shape is checked as it is fixed; a failed check throws
					// FenvoDexixObjectException, which skips the rest, including delete and
					// reselect.
					FixTempObjectsCommand.Instance.FixObjectWithValidation(window, -1, newPadData);
				}

				// Cleared after the new shapes are fixed and before deletion and reselection.
				window.TempDataManager.SelectedObjects.Clear();

				// Originals are deleted only when the user answered Yes and at least one polygon
				// was converted.
				if (targetPolygons.Any() & isDelete)
				{
					((IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(true, targetPolygonIds.ToArray());
				}

				// 残存ポリゴンの自動選択
				var leftPolygons = selectedObjects.Except(targetPolygonIds);
				// Selected IDs that were not converted, such as non-polygons or polygons without
				// vertices, trigger a warning and are selected again one by one.
				if (leftPolygons.Any())
				{
                    RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.MSG_103_PAD_STACK_LEFTOVERS), MessageDialog_CaptionType.Warning);
                    foreach (int id in leftPolygons)
					{
						((IPCBCommandsExpansion)window.CommandManager.Commands).SelectObjects.Exucecute(id);
					}
				}
			}
		}
		catch (FenvoDexixObjectException) 
		{
		}

		// Runs after normal completion and after a caught validation failure alike.
		window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Nothing;
	}


	/// <summary>
	/// 履歴へ登録するかどうか
	/// </summary>
	/// <param name="window"></param>
	/// <param name="anal"></param>
	/// <returns></returns>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int cnt = anal.Parameters.Count;

		// Always Not, whatever the parameters.
		return CommandEntryType.Not;
	}


	/// <summary>
	/// コマンド名
	/// </summary>
	public override string ToString()
	{
		return "Polygon -> Pads";
	}


	/// <summary>
	/// 有効かどうか
	/// </summary>
	/// <param name="window"></param>
	/// <param name="anal"></param>
	/// <returns></returns>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled only while EqualsAny on the current mode's execute type returns false.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}


	/// <summary>
	/// コマンドで使用するリソースの権利レベル
	/// </summary>
	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
