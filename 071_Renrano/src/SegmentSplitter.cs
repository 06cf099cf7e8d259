/*
 * Breaks drawing geometry into segments that end exactly where other segments end. Process first
 * replaces every Rectangle with separate outline lines, then gathers the start and end points of
 * all lines and arcs and cuts each line or arc at any such point that lies within the tolerance of
 * it but is not one of its own ends. Both steps reassign the shared _target_objects sequence, so
 * the rectangle outlines from the first step take part as ordinary lines in the second. Each cut
 * item is removed and replaced by clones that receive new start and end points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Data.PCB;

internal sealed class SegmentSplitter {
	#region メンバ変数
	// 吸着する距離
	long _tolerance;

	// 分割対象のオブジェクト群
	IEnumerable<AbstractData> _target_objects;
	#endregion

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="target_objects">分割対象のオブジェクト</param>
	/// <param name="tolerance">座標の公差</param>
	internal SegmentSplitter(IEnumerable<AbstractData> target_objects, long tolerance) {
		_target_objects = target_objects;
		_tolerance = tolerance;
	}

	#region 内部処理
	/// <summary>
	/// 分割処理を行う
	/// </summary>
	internal IEnumerable<AbstractData> Process() {
		// Order matters: rectangles must become lines before the line pass collects endpoints, or
		// their edges would neither split nor be split.
		this.SplitRectangles();
		this.SplitLinesAndArcs();
		return _target_objects;
	}

	/// <summary>
	/// Rectangleの分割処理
	/// </summary>
	void SplitRectangles() {
		List<AbstractData> add_list = new List<AbstractData>();
		List<AbstractData> delete_list = new List<AbstractData>();
		foreach (var rectangle in _target_objects) {
			if(rectangle is Renrano.Data.PCB.Rectangle data) {
				// Null entries returned by GetOutline are dropped; each remaining outline vector
				// becomes a line with the rectangle's line thickness, layer and layer type.
				var list = data.GetOutline().Where(v => v != null).ToList();
				foreach(var vec in list) {
					var line_data = vec.ToData(data.SharedLineThickness, data.SharedLayer, data.SharedLayerType);
					// Every line made from one rectangle carries that rectangle's ID.
					line_data.ID = data.ID;
					add_list.Add(line_data);
				}
				delete_list.Add(data);
			}
		}

		// Removes the rectangles and appends their lines at the end; the other objects keep their
		// relative order ahead of the new lines.
		_target_objects = _target_objects.Where(item => !delete_list.Contains(item)).Concat(add_list).ToArray();
	}

	/// <summary>
	/// LineとArcの分割処理
	/// </summary>
	void SplitLinesAndArcs() {
		//LineとArcを収集する
		List<AbstractData> lines = _target_objects.Where(a => a.ItemType == PCBItemType.Line).ToList();
		List<AbstractData> arcs = _target_objects.Where(a => a.ItemType == PCBItemType.Arc).ToList();

		// With no lines or arcs there is nothing to split, and _target_objects stays as it is.
		if (!lines.Any() && !arcs.Any()) return;

		//LineとArcにあるすべてのポイントをセットに追加する
		HashSet<PointLClass> point_set = new HashSet<PointLClass>();
		// Endpoints of lines and arcs go into one set, so an arc end can split a line and a line
		// end can split an arc.
		foreach (AbstractData item in lines.Concat(arcs)) {
			point_set.Add(item.GetStartPointClass());
			point_set.Add(item.GetEndPointClass());
		}

		//lineが無ければ止める
		if (!point_set.Any()) return;

		List<AbstractData> add_list = new List<AbstractData>();
		List<AbstractData> delete_list = new List<AbstractData>();

		// Both passes work from the same lines, arcs and point set, so pieces produced by one pass
		// are not split again by the other.
		var (line_add_list, line_delete_list) = SplitLines(lines, point_set);
		add_list.AddRange(line_add_list);
		delete_list.AddRange(line_delete_list);

		var (arc_add_list, arc_delete_list) = SplitArcs(arcs, point_set);
		add_list.AddRange(arc_add_list);
		delete_list.AddRange(arc_delete_list);

		//置き換える
		_target_objects = _target_objects.Where(a => !delete_list.Contains(a)).Concat(add_list).ToList();
	}

	/// <summary>
	/// Lineの分割処理
	/// </summary>
	/// <param name="lines">分割対象のLine</param>
	/// <param name="point_set">分割候補の頂点</param>
	/// <returns>追加リストと削除リスト</returns>
	(List<AbstractData>, List<AbstractData>) SplitLines(List<AbstractData> lines, HashSet<PointLClass> point_set) {
		List<AbstractData> add_list = new List<AbstractData>();
		List<AbstractData> delete_list = new List<AbstractData>();
		// Maps each line that gets hit to the distinct positions where it must be cut.
		Dictionary<AbstractData, HashSet<PointL>> gathering = new Dictionary<AbstractData, HashSet<PointL>>();

		//検索用のツリーを作る
		MaximalAreaBuilder area_builder = new MaximalAreaBuilder();
		foreach (var line in lines) {
			area_builder.AddArea(line.GetArea());
		}
		// The tree is built only from the lines, so GetHits yields candidate lines near a point
		// and the exact distance test below decides.
		TwoTree<AbstractData> tree = new TwoTree<AbstractData>(area_builder.Build(), lines);

		//付近のアイテムを拾い出し、位置を記録する。
		foreach (var point in point_set) {
			foreach (var geom_data in tree.GetHits(point.X, point.Y)) {
				var start_point = geom_data.GetStartPoint();
				var end_point = geom_data.GetEndPoint();
				// A point counts only if it is not one of this line's own endpoints and its
				// distance to the segment is at most _tolerance.
				if (point != start_point && point != end_point && GetDistance.LineToPoint(geom_data.SharedStartPointX, geom_data.SharedStartPointY, geom_data.SharedEndPointX, geom_data.SharedEndPointY, point.X, point.Y) <= _tolerance) {
					// The cut position recorded is the point GetNearPointToLine returns for the
					// candidate, not the candidate itself.
					var near_point = GetDistance.GetNearPointToLine(geom_data.SharedStartPointX, geom_data.SharedStartPointY, geom_data.SharedEndPointX, geom_data.SharedEndPointY, point.X, point.Y);
					if (!gathering.ContainsKey(geom_data))
						gathering[geom_data] = new HashSet<PointL>();
					gathering[geom_data].Add(near_point);
				}
			}
		}

		foreach (var pair in gathering) {
			var obj = pair.Key;
			// Candidates are later ordered by distance from the line's start so the pieces chain
			// from start to end; for a line from (0,0) to (10,0) with cuts at (7,0) and (3,0), the
			// pieces become (0,0)-(3,0), (3,0)-(7,0) and (7,0)-(10,0).
			var point_list = pair.Value.ToList();

			//分割候補を始点からの距離でソートを行っておく。
			point_list.Sort(PointLDistanceComparer.Instance(obj.GetStartPoint()));

			//削除リストに元情報を加える。
			delete_list.Add(obj);

			//開始点を初期化
			var start_point = obj.GetStartPoint();

			//終了点
			var end_point = obj.GetEndPoint();

			//これから使う頂点のコレクションを作る。
			UsedPointClass _usedPoint = new UsedPointClass(_tolerance) { start_point, end_point };
			// A point is used only when SearchPoint finds no match for it in the collection, which
			// starts with both endpoints and is built with _tolerance; accepted points are added,
			// so later candidates are checked against them too.
			foreach (var point in point_list) {
				//使用済みになければセットする。
				if (_usedPoint.SearchPoint(point) == null) {
					_usedPoint.Add(point);

					//追加候補のLineをクローン
					var cloned = obj.Clone(false);

					//始点と終点を修正し
					cloned.SetStartPoint(start_point);
					// Each piece runs from the previous cut, or the original start, to this cut.
					cloned.SetEndPoint(point);

					//追加リストに追加する
					add_list.Add(cloned);

					//次の始点へ移行
					start_point = point;
				}
			}

			// The last piece closes the line at its original end; it is skipped when start_point
			// already equals end_point.
			if (start_point != end_point) {
				//クローン
				var cloned = obj.Clone(false);

				//始点と終点を修正し
				cloned.SetStartPoint(start_point);
				cloned.SetEndPoint(end_point);

				//追加リストに追加する
				add_list.Add(cloned);
			}
		}

		// The caller removes every line in the delete list and adds every piece in the add list.
		return (add_list, delete_list);
	}

	/// <summary>
	/// Arcの分割処理
	/// </summary>
	/// <param name="arcs">分割対象のArc</param>
	/// <param name="point_set">分割候補の頂点</param>
	/// <returns>追加リストと削除リスト</returns>
	(List<AbstractData>, List<AbstractData>) SplitArcs(List<AbstractData> arcs, HashSet<PointLClass> point_set) {
		List<AbstractData> add_list = new List<AbstractData>();
		List<AbstractData> delete_list = new List<AbstractData>();
		Dictionary<AbstractData, HashSet<PointL>> gathering = new Dictionary<AbstractData, HashSet<PointL>>();

		//検索用のツリーを作る
		MaximalAreaBuilder area_builder = new MaximalAreaBuilder();
		foreach (var arc in arcs) {
			area_builder.AddArea(arc.GetArea());
		}
		// Arcs get their own search tree, built the same way as for lines.
		TwoTree<AbstractData> tree = new TwoTree<AbstractData>(area_builder.Build(), arcs);

		//付近のアイテムを拾い出し、位置を記録する。
		foreach (var point in point_set) {
			foreach (var geom_data in tree.GetHits(point.X, point.Y)) {
				var start_point = geom_data.GetStartPoint();
				var end_point = geom_data.GetEndPoint();
				// The distance test uses the arc's center, ends, radius and direction; again the
				// arc's own endpoints are excluded.
				if (point != start_point && point != end_point && GetDistance.PointToArc(point.X, point.Y, geom_data.CenterPoint(), start_point, end_point, geom_data.SharedRadius, geom_data.SharedIsClockwise) <= _tolerance) {
					//中心から見た角度
					long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(geom_data.SharedPointX, geom_data.SharedPointY, point.X, point.Y);
					// The angle of the candidate seen from the arc center must fall inside the
					// arc's sweep in its direction, otherwise the point is ignored.
					if (ArcMath.WithInArc(geom_data.SharedStartAngle, geom_data.SharedEndAngle, geom_data.SharedIsClockwise, angle)) {
						// The recorded cut lies on the arc's circle at that angle, at the arc's
						// radius from the center.
						var near_point = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(geom_data.SharedPointX, geom_data.SharedPointY, geom_data.SharedRadius, angle, false);
						if (!gathering.ContainsKey(geom_data))
							gathering[geom_data] = new HashSet<PointL>();
						gathering[geom_data].Add(near_point);
					}
				}
			}
		}

		foreach (var pair in gathering) {
			var obj = pair.Key;
			var point_list = pair.Value.ToList();

			//分割候補を始点から円弧に沿った順でソートを行っておく。
			var start_angle = obj.SharedStartAngle;
			var is_clockwise = obj.SharedIsClockwise;
			// Orders cuts along the arc: a comes before b when a's angle lies within the sweep
			// from the arc's start angle to b's angle in the arc's direction.
			point_list.Sort((a, b) => {
				long angle_a = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(obj.SharedPointX, obj.SharedPointY, a.X, a.Y);
				long angle_b = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(obj.SharedPointX, obj.SharedPointY, b.X, b.Y);
				// Candidates at the same angle compare equal.
				if (angle_a == angle_b) return 0;
				return ArcMath.WithInArc(start_angle, angle_b, is_clockwise, angle_a) ? -1 : 1;
			});

			//削除リストに元情報を加える。
			delete_list.Add(obj);

			//開始点を初期化
			var start_point = obj.GetStartPoint();

			//終了点
			var end_point = obj.GetEndPoint();

			//これから使う頂点のコレクションを作る。
			UsedPointClass _usedPoint = new UsedPointClass(_tolerance) { start_point, end_point };
			// Same chaining as for lines: each accepted point ends one cloned arc and starts the
			// next.
			foreach (var point in point_list) {
				//使用済みになければセットする。
				if (_usedPoint.SearchPoint(point) == null) {
					_usedPoint.Add(point);

					//追加候補のArcをクローン
					var cloned = obj.Clone(false);

					//始点と終点を修正し
					cloned.SetStartPoint(start_point);
					cloned.SetEndPoint(point);

					//追加リストに追加する
					add_list.Add(cloned);

					//次の始点へ移行
					start_point = point;
				}
			}

			// The remaining arc from the last cut to the original end is added unless it would
			// start at that end.
			if (start_point != end_point) {
				//クローン
				var cloned = obj.Clone(false);

				//始点と終点を修正し
				cloned.SetStartPoint(start_point);
				cloned.SetEndPoint(end_point);

				//追加リストに追加する
				add_list.Add(cloned);
			}
		}

		return (add_list, delete_list);
	}
	#endregion
}
