/*
 * Runs the outline pipeline over a set of drawing items: a grouper built from the items,
 * tolerance, split angle and arc flag produces groups, ClearanceAnalyzer turns them into
 * SegmentGeometry elements, and a PcbOutlineBuilder is created from them with the current grid
 * applied and its closed flag set from _is_original_point. The two entry points differ only in the
 * grouper, ConnectedLineGrouper or LineGroupBuilder.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;

internal sealed class SplitRunner {
	#region メンバ変数
	//座標の公差
	long _tolerance = 1000000;

	//Arc分割角度
	long _split_angle = 15000000000;

	//Arcを分割して初期化するかどうか。
	bool _is_arc_2_segments;

	//原点を含めるかどうか
	bool _is_original_point;

	//座標表記基準
	GridSetting _current_grid;
	#endregion

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="is_arc_2_segments"></param>
	/// <param name="tolerance"></param>
	/// <param name="split_angle"></param>
	/// <param name="is_original_point"></param>
	/// <param name="current_grid"></param>
	internal SplitRunner(bool is_arc_2_segments, long tolerance, long split_angle, bool is_original_point, GridSetting current_grid) {
		_is_arc_2_segments = is_arc_2_segments;
		_tolerance = tolerance;
		_split_angle = split_angle;
		_current_grid = current_grid;
		_is_original_point = is_original_point;
	}

	/// <summary>
	/// 分割を実行
	/// </summary>
	/// <param name="items"></param>
	internal PcbOutlineBuilder SplitByPlanner(IEnumerable<AbstractData> items) {
		List<SegmentGeometry> elements = new ClearanceAnalyzer(new ConnectedLineGrouper(items, _tolerance, _split_angle, _is_arc_2_segments).GetGroups(), _tolerance).Analyze();
		PcbOutlineBuilder vm = new PcbOutlineBuilder(_tolerance, elements);
		vm.ApplyGridSetting(_current_grid);
		vm.SetLinesClosedFlag(_is_original_point);
		return vm;
	}

	/// <summary>
	/// 分割を実行
	/// </summary>
	/// <param name="items"></param>
	internal PcbOutlineBuilder SplitByAltPlanner(IEnumerable<AbstractData> items) {
		List<SegmentGeometry> elements = new ClearanceAnalyzer(new LineGroupBuilder(items, _tolerance, _split_angle, _is_arc_2_segments).GetGroups(), _tolerance).Analyze();
		PcbOutlineBuilder vm = new PcbOutlineBuilder(_tolerance, elements);
		vm.ApplyGridSetting(_current_grid);
		vm.SetLinesClosedFlag(_is_original_point);
		return vm;
	}
}
