/*
 * Splits the selected drawing objects where they cross each other. A first pass replaces each
 * selected rectangle or polygon with one line per edge and deletes it, while other selected
 * objects keep their IDs. A second pass asks LineCrossTestAll for the crossings of each collected
 * top-level object against the rest of the selection. A line is then shortened and followed by
 * extra segments, and a circle or arc is deleted and rebuilt as arcs between its sorted crossing
 * angles. These edits are gathered as command strings and sent only at the end, and the split and
 * newly created objects are then selected, all inside one multi-entry section followed by a
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Data;
using static Renrano.Type.ItemType;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;

/// <summary>
/// 既存のラインの端点と交点の位置にラインを作成する
/// </summary>
sealed class SplitAtIntersectionsCommand : OperationCommand {
	/// <summary>
	/// Classification used by both passes: Line for line items, Curve for circles and arcs, and
	/// Other for anything that is neither split nor cut against.
	/// </summary>
	private enum ItemShape {
		Line,
		Curve,
		Other
	}

	/// <summary>
	/// コマンドの実行
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Only the parameterless form is accepted; any parameter fails analysis.
		return (anal.Parameters.Count == 0) ? SplitIntersectingObjects(window, mgr) : OperationResult.FAILED_ANALYZE_COMMAND;
	}

	/// <summary>
	/// コマンドのパラメータをユーザーの設定に基づいて、単位を変更し、実行
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 0:
				window.CommandManager.Commands.SplitSelectedObjects.Exucecute();
				return true;
			default:
				return false;
		}
	}

	/// <summary>
	/// 選択オブジェクトを交点で分割する処理
	/// </summary>
	/// <returns>実行結果</returns>
	public OperationResult SplitIntersectingObjects(IDataCore data, DetailCommandModeManager mgr) {
		using(data.CreateSection_SheetMultiEntryCommand()) {
			// This ID is taken before anything is created, so the final loop can select every
			// object whose ID is greater than it, which covers the objects added by the sent
			// commands.
			int uid = IDManager.Instance.GetUniqueID();
			var addedIDs = new List<int>();

			foreach(var selectedData in data.TempDataManager.SelectedObjects.Objects.ToArray()) {
				switch(selectedData.ObjectType.ToBitType()) {
					case BitType.RectangleItem:
					case BitType.PolygonItem:
						var points = new List<PointL>();

						if(selectedData is Rectangle rect) {
							points.Add(new PointL(rect.StartX, rect.StartY));
							points.Add(new PointL(rect.EndX, rect.StartY));
							points.Add(new PointL(rect.EndX, rect.EndY));
							points.Add(new PointL(rect.StartX, rect.EndY));
						}

						if(selectedData is Polygon polygon) {
							foreach(var p in polygon.PointX.Tap().Zip(polygon.PointY))
								points.Add(new PointL(p.Type1, p.Type2));
						}

						// Zip stops at the shorter sequence, so at most one edge line is made per
						// vertex, each vertex being paired with the following element of
						// points.Cycle(2) after one is skipped.
						foreach(var pp in points.Zip(points.Cycle(2).Skip(1))) {
							var point = pp.Type1;
							var nextPoint = pp.Type2;

							var ID = IDManager.Instance.GetUniqueID();
							data.CommandManager.Commands.AddLineWithID.Exucecute(ID, 
								selectedData.SharedLineType, selectedData.SharedLineColor, selectedData.SharedThickness,
								point.X, point.Y, nextPoint.X, nextPoint.Y);

							// The new line is looked up in DataManager.Objects right after
							// AddLineWithID, so it must already exist at this point.
							data.TempDataManager.AddHandle(data.DataManager.Objects[ID], ItemHandleType.LINE);

							addedIDs.Add(ID);
						}
						// The rectangle or polygon is deleted only after all its edge lines exist;
						// from here on only those lines take part in the split.
						data.CommandManager.Commands.DeleteObject.Exucecute(selectedData.ID);
						break;
					default:
						// Lines, circles, arcs and other items keep their own ID; the second pass
						// filters out the shapes it cannot split.
						addedIDs.Add(selectedData.ID);
						break;
				}
			}

			var addedIDs_ = new List<int>();
			var commands = new List<string>();

			foreach(var ID in addedIDs) {
				// An ID may no longer be present, or may belong to a child object; only top-level
				// objects are split.
				if(!data.DataManager.Objects.ContainsKey(ID)) continue;
				var selectedData = data.DataManager.Objects[ID];
				if(selectedData == null || selectedData.Parent != null)
					continue;

				var type = CrossTestPointCreateTypeEx(selectedData);

				if(type == ItemShape.Other) continue;
				else if(type == ItemShape.Line) {
					var crossTestPoints = LineCrossTestAll(data, selectedData);
					var start = new PointL(selectedData.SharedStartPointX, selectedData.SharedStartPointY);
					var end = new PointL(selectedData.SharedEndPointX, selectedData.SharedEndPointY);
					var removelist = new List<Pair<ItemShape, PointL>>();
					foreach(var cross in crossTestPoints) {
						var startdiag = Renrano.Utility.Math.Instance.DiagonalEx(cross.Type2, start);
						var enddiag = Renrano.Utility.Math.Instance.DiagonalEx(cross.Type2, end);

						switch(cross.Type1) {
							case ItemShape.Line:
								// A line-crossing point is dropped only if it is at distance zero
								// from either end.
								if(startdiag == 0 || enddiag == 0)
									removelist.Add(cross);
								break;
							// A crossing with a curve is dropped when it lies closer than 20000,
							// as measured by DiagonalEx, to either end of the line, so
							// near-endpoint curve touches do not create tiny segments.
							case ItemShape.Curve:
								if(System.Math.Abs(startdiag) < 20000 || System.Math.Abs(enddiag) < 20000)
									removelist.Add(cross);
								break;
						}
					}

					// Removal happens after the loop because modifying a List while enumerating it
					// throws.
					foreach(var remove in removelist) {
						crossTestPoints.Remove(remove);
					}

					if(crossTestPoints.Count <= 0)
						continue;

					var points = new List<PointL>();
					foreach(var pair in crossTestPoints) {
						points.Add(pair.Type2);
					}

					addedIDs_.Add(ID);

					points.Add(start);
					points.Add(end);
					// After sorting, points[0] and points[1] become the existing line, and each
					// later consecutive pair becomes a new line. For example, with sorted points
					// p0, p1, p2 the original becomes p0–p1 and the loop adds p1–p2 once.
					points.Sort(PointLComparer.Instance);

					commands.Add(data.CommandManager.Commands.SetStartPoint.GetCommandString(ID, points[0].X, points[0].Y));
					commands.Add(data.CommandManager.Commands.SetEndPoint.GetCommandString(ID, points[1].X, points[1].Y));
					for(int i = 1; i < points.Count - 1; i++) {
						commands.Add(data.CommandManager.Commands.AddLine.GetCommandString(
							selectedData.SharedLineType, selectedData.SharedLineColor, selectedData.SharedThickness,
							points[i].X, points[i].Y,
							points[i + 1].X, points[i + 1].Y));
					}
				}
				else if(type == ItemShape.Curve) {
					var crossTestPoints = LineCrossTestAll(data, selectedData);

					var angles = new List<long>();
					var isaddedfirst = false;
					if(selectedData.ObjectType.Equals(ItemType.CircleItem)) {
						// A full circle needs at least two crossings to be divided. It also gets a
						// closing arc from the last angle back to the first, which is what
						// isaddedfirst enables.
						if(crossTestPoints.Count <= 1) continue;
						isaddedfirst = true;
					}
					else {
						if(crossTestPoints.Count == 0)
							continue;
						// An arc whose start and end angles are equal is treated like a closed
						// curve. Otherwise its own end angles are seeded into the list so the
						// split keeps the original extent.
						if(selectedData.SharedStartAngle == selectedData.SharedEndAngle) {
							isaddedfirst = true;
						}
						else {
							angles.Add(selectedData.SharedStartAngle);
							angles.Add(selectedData.SharedEndAngle);
						}
					}

					foreach(var cross in crossTestPoints) {
						// Each crossing becomes an angle measured from the curve's center.
						var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
							selectedData.SharedPointX, selectedData.SharedPointY,
							cross.Type2.X, cross.Type2.Y);
						bool isadded = false;

						switch(cross.Type1) {
							case ItemShape.Line:
								foreach(var a in angles) {
									// Crossings from lines are merged with an existing angle
									// within ±5000, while crossings from curves are merged only
									// when the angle is exactly equal.
									if(a - 5000 <= angle && angle <= a + 5000) {
										isadded = true;
										break;
									}
								}
								break;
							case ItemShape.Curve:
								if(angles.Contains(angle))
									isadded = true;
								break;
						}
						if(!isadded) angles.Add(angle);
					}

					// A partial arc that gained no angle beyond its two ends has nothing to split
					// and is left untouched.
					if(selectedData.ObjectType.Equals(ItemType.ArcItem) && angles.Count <= 2 && !isaddedfirst) {
						continue;
					}

					addedIDs_.Add(ID);

					// Angles are ordered from the start angle in the arc's direction, so
					// consecutive entries bound the new pieces.
					angles.Sort(AngleComparer.Instance(selectedData.SharedStartAngle, selectedData.SharedIsClockwise));

					commands.Add(data.CommandManager.Commands.DeleteObject.GetCommandString(ID));
					// With n angles this adds n−1 arcs, plus the closing arc when isaddedfirst is
					// set. For example, a circle with crossings at angles a and b yields arcs a→b
					// and b→a.
					for(int i = 0; i < angles.Count - 1; i++) {
						commands.Add(data.CommandManager.Commands.AddArc.GetCommandString(
							selectedData.SharedCircleType, selectedData.SharedLineType, selectedData.SharedFilledType,
							selectedData.SharedLineColor, selectedData.SharedFilledColor, selectedData.SharedThickness,
							angles[i], angles[i + 1],
							selectedData.SharedPointX, selectedData.SharedPointY,
							selectedData.SharedRadius, selectedData.SharedIsClockwise));
					}
					if(isaddedfirst) {
						commands.Add(data.CommandManager.Commands.AddArc.GetCommandString(
							selectedData.SharedCircleType, selectedData.SharedLineType, selectedData.SharedFilledType,
							selectedData.SharedLineColor, selectedData.SharedFilledColor, selectedData.SharedThickness,
							angles[angles.Count - 1], angles[0],
							selectedData.SharedPointX, selectedData.SharedPointY,
							selectedData.SharedRadius, selectedData.SharedIsClockwise));
					}
				}
			}

			// Commands are sent only after every object has been analysed, so all crossings are
			// computed against the geometry as it was before any split.
			foreach(var command in commands) {
				data.CommandManager.Send(command);
			}

			foreach(var id in addedIDs_) {
				data.CommandManager.Commands.SelectObject.Exucecute(id);
			}

			foreach(var newid in data.DataManager.Objects.Keys) {
				if(uid < newid)
					data.CommandManager.Commands.SelectObject.Exucecute(newid);
			}
		}

		data.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.SUCCEED;
	}

	/// <summary>
	/// Collects the points where target crosses each other selected line, circle or arc, skipping
	/// the target itself, IDs absent from AllObjectsContainsKey, and Other shapes. Each pair holds
	/// the other object's shape, which lets the caller choose its endpoint tolerance.
	/// </summary>
	private static List<Pair<ItemShape, PointL>> LineCrossTestAll(IDataCore data, AbstractData target) {
		var list = new List<Pair<ItemShape, PointL>>();
		long[] points_x = null, points_y = null, lc_x = null, lc_y = null;

		foreach(int listKey in data.TempDataManager.SelectedObjects.Keys) {
			int targetKey = target.ID;

			if(targetKey == listKey) continue;
			if(!data.DataManager.Objects.AllObjectsContainsKey(listKey)) continue;
			var one = data.DataManager.Objects[listKey];

			var crossType = CrossTestPointCreateTypeEx(one);
			var targetCrossType = CrossTestPointCreateTypeEx(target);

			if(crossType == ItemShape.Other) continue;

			if(targetCrossType == ItemShape.Line && crossType == ItemShape.Line) {
				var one_start = new PointL(target.SharedStartPointX, target.SharedStartPointY);
				var one_end = new PointL(target.SharedEndPointX, target.SharedEndPointY);
				var one2_start = new PointL(one.SharedStartPointX, one.SharedStartPointY);
				var one2_end = new PointL(one.SharedEndPointX, one.SharedEndPointY);

				// Two lines that share an endpoint are not tested, so connected lines are never
				// split at their shared corner.
				if(one_start == one2_start || one_start == one2_end || one_end == one2_start || one_end == one2_end) continue;

				if(!CrossTest.Instance.LineToLine(
						target.SharedStartPointX, target.SharedStartPointY, target.SharedEndPointX, target.SharedEndPointY,
						one.SharedStartPointX, one.SharedStartPointY, one.SharedEndPointX, one.SharedEndPointY,
						out long resultX, out long resultY)) continue;

				PointL cross = new PointL(resultX, resultY);
				list.Add(new Pair<ItemShape, PointL>(crossType, cross));
				continue;
			}

			if(targetCrossType == ItemShape.Curve && crossType == ItemShape.Curve) {
				// A curve with the same center and radius as the target is skipped and yields no
				// crossings.
				if(target.SharedPointX == one.SharedPointX && target.SharedPointY == one.SharedPointY &&
					target.SharedRadius == one.SharedRadius) continue;

				if(!CrossTest.Instance.ArcToArc(target.SharedPointX, target.SharedPointY, target.SharedRadius,
					target.SharedStartAngle, target.SharedEndAngle, target.SharedIsClockwise, one.SharedPointX, one.SharedPointY, one.SharedRadius,
					one.SharedStartAngle, one.SharedEndAngle, one.SharedIsClockwise, HiAccuracyCrossTest.CheckOnLineType.All,
					out points_x, out points_y)) continue;

				for(int checkonlyline_i = 0; checkonlyline_i < points_x.Length; checkonlyline_i++) {
					PointL cross = new PointL(points_x[checkonlyline_i], points_y[checkonlyline_i]);
					list.Add(new Pair<ItemShape, PointL>(crossType, cross));
				}
				continue;
			}


			bool clockwise;
			// These hold the line's endpoints and the curve's center, radius, angles and
			// direction, taken from whichever object is the line, so LineToArc gets the same
			// argument order both ways.
			long P, Q, R, S, T, U, V, W, X;
			if(targetCrossType == ItemShape.Line) {
				P = target.SharedStartPointX; Q = target.SharedStartPointY; R = target.SharedEndPointX; S = target.SharedEndPointY;
				T = one.SharedPointX; U = one.SharedPointY; V = one.SharedRadius;
				W = one.SharedStartAngle; X = one.SharedEndAngle;
				clockwise = one.SharedIsClockwise;
			}
			else {
				P = one.SharedStartPointX; Q = one.SharedStartPointY; R = one.SharedEndPointX; S = one.SharedEndPointY;
				T = target.SharedPointX; U = target.SharedPointY; V = target.SharedRadius;
				W = target.SharedStartAngle; X = target.SharedEndAngle;
				clockwise = target.SharedIsClockwise;
			}

			var start = new PointL(P, Q);
			var end = new PointL(R, S);

			if(!CrossTest.Instance.LineToArc(start.X, start.Y, end.X, end.Y,
					T, U, V, W, X, clockwise,
					true, out lc_x, out lc_y)) continue;

			switch(targetCrossType) {
				case ItemShape.Line:
					for(int lineCircleCrossY_i = 0; lineCircleCrossY_i < lc_x.Length; lineCircleCrossY_i++) {

						PointL cross = new PointL(lc_x[lineCircleCrossY_i], lc_y[lineCircleCrossY_i]);
						// When the target is the line, crossings at its own endpoints are ignored.
						// Both branches also skip points already in the list, so the same point is
						// not added twice.
						if(cross == start || cross == end) continue;

						var isAllreadyExist = false;
						foreach(var tmp in list) {
							if(tmp.Type2 == cross) {
								isAllreadyExist = true;
								break;
							}
						}

						if(!isAllreadyExist)
							list.Add(new Pair<ItemShape, PointL>(crossType, cross));
					}
					break;
				case ItemShape.Curve:
					for(int cx = 0; cx < lc_x.Length; cx++) {
						PointL cross = new PointL(lc_x[cx], lc_y[cx]);
						var isAllreadyExist = false;
						foreach(var tmp in list) {
							if(tmp.Type2 == cross) {
								isAllreadyExist = true;
								break;
							}
						}

						if(!isAllreadyExist)
							list.Add(new Pair<ItemShape, PointL>(crossType, cross));

					}
					break;
			}
		}

		return list;
	}

	/// <summary>
	/// クラスの型に応じて、何の点を作成するのか指定する。
	/// </summary>
	/// <param name="obj">確認するオブジェクト</param>
	private static ItemShape CrossTestPointCreateTypeEx(AbstractData obj) {
		if(obj.ObjectType.Equals(ItemType.CircleItem)) {
			return ItemShape.Curve;
		}
		else if(obj.ObjectType.Equals(ItemType.ArcItem)) {
			return ItemShape.Curve;
		}
		else if(obj.ObjectType.Equals(ItemType.LineItem)) {
			return ItemShape.Line;
		}
		else
			return ItemShape.Other;
	}
	/// <summary>
	/// Returns ENTRY only for the parameterless form, the only one Execute runs.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		return (anal.Parameters.Count == 0) ? CommandEntryType.ENTRY : CommandEntryType.NOENTRY;
	}

	public override string ToString() {
		return Words.DesignRuleCreatingLine;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
