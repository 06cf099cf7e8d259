/*
 * Groups the stored SegmentGeometry lines by element Guid and turns each group into a Vectors
 * path, then sorts the resulting groups into board outlines and cutouts. Each build method first
 * resets the result lists and sets the closed/open mode, then runs MakeVectors, which goes
 * GetArea, then SetOutlineGroups, then SetVectors. In closed mode each group's lines are sorted
 * and chained end to end, and any group lying inside another becomes a cutout. In open mode lines
 * keep their order and every group is an outline. The remaining query methods read overlap,
 * inclusion and endpoint data straight from the lines without building vectors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
#nullable enable
/// <summary>
/// <see cref="SegmentGeometry"/>型のListをボードアウトライン化するクラス。
/// </summary>
internal sealed class PcbOutlineBuilder {
    #region フィールド
    /// <summary>
    /// 計算後のボードアウトラインのオフセット位置を保持したオブジェクトのリスト。
    /// </summary>
    List<(Vectors line, HashSet<int> coodinates)> _out_lines_vectors;

    /// <summary>
    /// 計算後のカットアウトのオフセット位置を保持したオブジェクトのリスト。
    /// </summary>
    List<(Vectors cutout, HashSet<int> coodinates)> _cutouts_vectors;

    /// <summary>
    /// 計算対象の値を格納したリスト。
    /// </summary>
    List<SegmentGeometry> _line_list;

    /// <summary>
    /// 精度 (Unit)
    /// </summary>
    long _tolerance;

    /// <summary>
    /// 形状が閉じているかどうかのフラグ。
    /// </summary>
    bool _closed_group;
    #endregion
    #region コンストラクタ
    /// <summary>
    /// 格納されたリストを用いてコンストラクト。
    /// </summary>
    internal PcbOutlineBuilder(long tolerance, List<SegmentGeometry> lines) {
        // Both result lists start empty, and each build method replaces them again through Clear,
        // so one build's results never carry into the next.
        _out_lines_vectors = new List<(Vectors, HashSet<int>)>();
        _cutouts_vectors = new List<(Vectors, HashSet<int>)>();
        // The caller's list is stored by reference, so ApplyGridSetting and SetLinesClosedFlag
        // change the caller's line objects in place.
        _line_list = lines;
        // Handed to every UsedPointClass created here, so it sets how close two endpoints must be
        // to match.
        _tolerance = tolerance;
    }
    #endregion
    #region メソッド
    /// <summary>
    ///  Grid設定を考慮して各点を更新。
    /// </summary>
    internal void ApplyGridSetting(GridSetting? gridSet) {
        // A null setting leaves every line unchanged.
        if (gridSet != null) {
            foreach (var line in _line_list) {
                line.SetCurrentGrid(gridSet);
            }
        }
    }

    /// <summary>
    /// 全ての線にフラグを設定する。
    /// </summary>
    internal void SetLinesClosedFlag(bool flag) {
        foreach (SegmentGeometry line in _line_list) {
            line.SetOriginalPoint(flag);
        }
    }

    /// <summary>
    /// 格納されたListを<see cref="Vectors"/>型にし、最大面積のボードアウトラインとカットアウト、その座標インデックスを返す。
    /// </summary>
    internal (VectorsSet lines, HashSet<int> indexes) BuildOutlineWithCutouts() {
        // Clear and the flag must come before MakeVectors, because it reads _closed_group to
        // choose between sorted chaining and the outline/cutout split.
        Clear();
        _closed_group = true;
        MakeVectors();
        (Vectors? type1, HashSet<int>? coodinates) calc = GetMostMuchArea();

        // When no outline has a bounding box with positive area, the result is an empty Vectors
        // and an empty index set rather than null.
        Vectors vectors = calc.type1 ?? new Vectors();
        HashSet<int> coordinates = calc.coodinates ?? new HashSet<int>();

        List<Vectors> types = new();

        // Every cutout found by ReCheck is attached, not only those inside the chosen outline.
        // Their indexes are added to the same HashSet object that is stored in _out_lines_vectors.
        foreach ((Vectors line, HashSet<int> coordinates) pair in _cutouts_vectors) {
            types.Add(pair.line);
            coordinates.AddRange(pair.coordinates);
        }

        return (new VectorsSet { Type1 = vectors, Type2 = types }, coordinates);
    }

    /// <summary>
    /// 閉じていない形状も含めたボードアウトラインのVectors、Vectorsの座標インデックスリストのtuple配列を返す。
    /// </summary>
    internal List<(VectorsSet lines, List<int> indexes)> CollectOpenOutlines() {
        Clear();
        // In open mode no group is turned into a cutout, so Type2 is left unset on every result.
        _closed_group = false;
        MakeVectors();

        List<(VectorsSet lines, List<int> indexes)> ret = new();

        foreach ((Vectors line, HashSet<int> coordinates) in _out_lines_vectors) {
            if (line == null) {
                continue;
            }

            VectorsSet vectors = new() { Type1 = line };

            // Index order follows the HashSet's enumeration, not the order of the lines.
            List<int> coords = coordinates.ToList();

            ret.Add((vectors, coords));
        }

        return ret;
    }

    /// <summary>
    /// ボードアウトラインのVectors、Vectorsの座標インデックスリストのtuple配列を返す。内側の閉じた形状も返す。
    /// </summary>
    internal List<(VectorsSet lines, List<int> indexes)> CollectOutlinesWithHoles() {
        Clear();
        _closed_group = true;
        MakeVectors();

        List<(VectorsSet lines, List<int> indexes)> ret = new();

        foreach ((Vectors line, HashSet<int> coordinates) in _out_lines_vectors) {
            if (line == null) {
                continue;
            }

            List<Vectors> cutouts = new();
            HashSet<int> coord = new();

            bool isContained(AbstractVector a) => line.ContainsWithoutOnline(a, true);

            foreach ((Vectors cutout, HashSet<int> cutout_coordinates) in _cutouts_vectors) {
                // A cutout is kept for this outline when it is closing and at least one of its
                // vectors passes ContainsWithoutOnline against the outline. A cutout with no
                // vector inside is skipped.
                bool is_outside = !cutout.Any(isContained);

                if (cutout.IsClosing() && !is_outside) {
                    cutouts.Add(cutout);
                    coord.AddRange(cutout_coordinates);
                }
            }

            VectorsSet vectorsSet = new() { Type1 = line, Type2 = cutouts };

            // Distinct drops any index that appears in both the outline's set and a cutout's set.
            List<int> all_corrd = coordinates.Concat(coord).Distinct().ToList();

            ret.Add((vectorsSet, all_corrd));
        }

        return ret;
    }

    /// <summary>
    /// 重なりのある線のインデックスと、並べ替えた端点をListで返す。
    /// </summary>
    internal List<(List<int> indexes, List<PointL> points)> GetLineIdsAndPoints() {
        List<(List<int> indexes, List<PointL> points)> ret = new();

        foreach (SegmentGeometry line in _line_list) {
            // Lines with no overlaps are skipped. The line's own id is appended, so each entry
            // lists the full set of overlapping lines.
            List<int> indices = line.GetOverlapLineIds();

            if (!indices.Any()) {
                continue;
            }

            indices.Add(line.GetItemId());

            ret.Add((indices, line.GetSortedEndpoints()));
        }

        return ret;
    }

    /// <summary>
    /// 包含関係にある線のインデックスと、並べ替えた端点をListで返す。
    /// </summary>
    internal List<(List<int> indexes, List<PointL> points)> GetLoopLinePaths() {
        List<(List<int> indexes, List<PointL> points)> ret = new();

        foreach (SegmentGeometry line in _line_list) {
            // Only lines reporting inclusion are returned, and each one gets its own single-id
            // entry.
            if (!line.IsInclusive()) {
                continue;
            }

            ret.Add((new List<int> { line.GetItemId() }, line.GetSortedEndpoints()));
        }

        return ret;
    }

    /// <summary>
    /// 重なりのない線の始点、終点の座標をListで返す。
    /// </summary>
    internal List<(int index, List<PointL> edge)> GetLineSegmentPaths() {
        List<(int index, List<PointL> edge)> ret = new();

        foreach (SegmentGeometry line in _line_list) {
            // Overlapping lines are left out here because GetLineIdsAndPoints reports them.
            if (line.GetOverlapLineIds().Any()) {
                continue;
            }

            List<PointL> starts = line.GetAllStartPoints();
            // Only point lists with more than one entry are reported, so one line can add zero,
            // one or two entries, all under the same id.
            if (starts.Count > 1) {
                ret.Add((line.GetItemId(), starts));
            }

            List<PointL> ends = line.GetAllEndPoints();
            if (ends.Count > 1) {
                ret.Add((line.GetItemId(), ends));
            }
        }

        return ret;
    }

    /// <summary>
    /// 座標と、その座標にあたっているオブジェクトインデックスのpairを返す。
    /// </summary>
    internal Dictionary<PointL, HashSet<int>> MapPointsToLineIds() {
        Dictionary<PointL, HashSet<int>> ret = new();

        foreach (SegmentGeometry line in _line_list) {
            // If a line's start and end give the same point, both land in one key and the HashSet
            // keeps the id only once.
            PointL start = (PointL)line.CreateStartPoint();

            if (!ret.ContainsKey(start)) {
                ret[start] = new HashSet<int>();
            }

            ret[start].Add(line.GetItemId());

            PointL end = (PointL)line.CreateEndPoint();

            if (!ret.ContainsKey(end)) {
                ret[end] = new HashSet<int>();
            }

            ret[end].Add(line.GetItemId());
        }

        return ret;
    }
    #endregion
    #region 内部メソッド
    /// <summary>
    /// ボードアウトラインに対する値を初期化する。
    /// </summary>
    void Clear() {
        _out_lines_vectors = new List<(Vectors, HashSet<int>)>();
        _cutouts_vectors = new List<(Vectors, HashSet<int>)>();
    }

    /// <summary>
    /// <see cref="SegmentGeometry"/>に格納された値から、<see cref="Vectors"/>を生成する。
    /// </summary>
    void MakeVectors() {
        // 点がなければなにも計算しない
        if (_line_list.IsEmpty()) {
            // The result lists stay as Clear left them, so callers get empty results.
            return;
        }

        Dictionary<Guid, List<SegmentGeometry>> inAreas = GetArea();
        List<(Guid group_id, Vectors vectors, HashSet<int> coodinates)> outline_groups = SetOutlineGroups(inAreas);
        SetVectors(outline_groups);
    }

    /// <summary>
    /// 取得した点のグループから、<see cref="Vectors"/>を生成する。
    /// </summary>
    List<(Guid group_id, Vectors vectors, HashSet<int> coodinates)> SetOutlineGroups(Dictionary<Guid, List<SegmentGeometry>> groups) {
        List<(Guid group_id, Vectors vectors, HashSet<int> coodinates)> outline_groups = new();
        using ProgressNavigator.IClient Navigator = ProgressNavigator.CreateNavigator();
        using ProgressNavigator.ISubClient SubNavigator = Navigator.CreateSubNavigator(1, groups.Count());

        foreach (KeyValuePair<Guid, List<SegmentGeometry>> pair in groups) {
            // The progress counter advances once per group, including groups that are dropped
            // below.
            SubNavigator.IncStep();

            (Vectors vectors, HashSet<int> coordinates) = SetOutlineGroup(pair.Key);

            // A group whose vectors are a single straight line is dropped, so a lone segment never
            // becomes an outline or a cutout.
            if (vectors.Count() == 1 && (vectors.FirstOrDefault()?.IsLine ?? false)) {
                continue;
            }

            outline_groups.Add((pair.Key, vectors, coordinates));
        }

        return outline_groups;
    }

    /// <summary>
    /// <see cref="Vectors"/>を生成する。
    /// </summary>
    void SetVectors(List<(Guid group_id, Vectors vectors, HashSet<int> coodinates)> groups) {
        if (_closed_group) {
            ReCheck(groups);
        } else {
            SetOut(groups);
        }
    }

    /// <summary>
    /// ボードアウトラインの<see cref="Vectors"/>を生成する。
    /// </summary>
    (Vectors line, HashSet<int> coodinates) SetOutlineGroup(Guid group_id) {
        // A line belongs to this group only through GetElementGuid, which is the same key GetArea
        // uses to build the groups.
        bool selector(SegmentGeometry line) => line.GetElementGuid() == group_id;

        Vectors vectors = new();
        HashSet<int> coodinates = new();

        List<SegmentGeometry> FindLines = _line_list.FindAll(selector);

        if (FindLines.Count == 0) {
            return (vectors, coodinates);
        }

        if (_closed_group) {
            return SetOutlineGroupWithSorted(vectors, coodinates, FindLines);
        } else {
            return SetOutlineGroupWithDepth(vectors, coodinates, FindLines);
        }
    }

    /// <summary>
    /// ボードアウトラインと、その内側アウトラインを再検査して、<see cref="Vectors"/>の配列とそのインデックスpairで返す。
    /// </summary>
    void ReCheck(List<(Guid group_id, Vectors vectors, HashSet<int> coodinates)> outline_groups) {
        HashSet<Guid> cutouts_guids = new();

        foreach ((Guid group_id, Vectors vectors, HashSet<int> coodinates) outline_vectors_pair in outline_groups) {
            foreach ((Guid group_id, Vectors vectors, HashSet<int> coodinates) cutout in outline_groups) {
                if (outline_vectors_pair != cutout) {
                    // A group becomes a cutout only when every one of its vectors lies inside the
                    // other group's shape. It is checked against every other group, so a group
                    // nested inside two containers is added to _cutouts_vectors once for each.
                    if (cutout.vectors.Where(vector => !outline_vectors_pair.vectors.ContainsWithoutOnline(vector, true)).Any()) {
                        continue;
                    }

                    _ = cutouts_guids.Add(cutout.group_id);
                    _cutouts_vectors.Add((cutout.vectors, cutout.coodinates)!);
                }
            }
        }

        // Any group marked as contained is left out of the outlines. For example, with A
        // containing B and B containing C, only A stays an outline, and B and C are both cutouts.
        foreach ((Guid group_id, Vectors vectors, HashSet<int> coodinates) in outline_groups) {
            if (cutouts_guids.Contains(group_id)) {
                // 内側アウトラインのカットアウト化
                continue;
            }
            _out_lines_vectors.Add((vectors, coodinates)!);
        }
    }

    /// <summary>
    /// <see cref="Vectors"/>の座標におけるインデックスpairを生成する。
    /// </summary>
    void SetOut(List<(Guid group_id, Vectors vectors, HashSet<int> coodinates)> outline_groups) {
        foreach ((Guid group_id, Vectors vectors, HashSet<int> coodinates) in outline_groups) {
            _out_lines_vectors.Add((vectors, coodinates)!);
        }
    }

    /// <summary>
    /// 線を並べ替え、接続する向きに合わせて<see cref="Vectors"/>とそのインデックスpairを生成する。
    /// </summary>
    (Vectors vectors, HashSet<int> coodinates) SetOutlineGroupWithSorted(Vectors vectors, HashSet<int> coodinates, List<SegmentGeometry> lines) {
        // sorted_lines is the same list object as lines, so the later GetLastConnectedPoint call
        // and the loop both see the sorted order.
        List<SegmentGeometry> sorted_lines = lines;
        SegmentGeometryComparer sorter = SegmentGeometryComparer.GetInstance();

        sorted_lines.Sort(sorter);

        // The chain starts at the point where the last line touches the first one, closing the
        // loop there. If they do not touch, it starts at the first line's start point.
        PointL? minimum_point = GetLastConnectedPoint(lines);

        if (!minimum_point.HasValue) {
            minimum_point = (PointL)lines.FirstOrDefault()!.CreateStartPoint();
        }

        foreach (SegmentGeometry line in lines) {
            // Lines with overlap or inclusion add no vectors, but their ids are still recorded
            // below.
            if (!line.HasOverlapOrInclusion()) {
                PointL start = (PointL)line.CreateStartPoint();
                PointL end = (PointL)line.CreateEndPoint();

                PointL? minmost_start = new UsedPointClass(_tolerance) { start, end }.GetMostNearPointWithinEPS(minimum_point.Value);

                // If the nearest matched point is the start, the line is added clockwise and the
                // chain continues from its end. Otherwise, including when nothing is within
                // tolerance, it is added counter-clockwise and the chain continues from its start.
                // For example, with the current point at (0,0) and a line from (0,0) to (10,0),
                // the next point is (10,0).
                if (minmost_start != null && minmost_start.Value != end) {
                    vectors.AddRange(line.BuildClockwiseVectors());
                    minimum_point = end;
                } else {
                    vectors.AddRange(line.BuildCounterClockwiseVectors());
                    minimum_point = start;
                }
            }

            _ = coodinates.Add(line.GetItemId());
        }

        vectors.SetInSameDirection();
        return (vectors, coodinates);
    }

    /// <summary>
    /// オブジェクトインデックスと<see cref="Vectors"/>の座標におけるインデックスpairを生成する。
    /// </summary>
    static (Vectors vectors, HashSet<int> coordinates) SetOutlineGroupWithDepth(Vectors vectors, HashSet<int> coodinates, List<SegmentGeometry> lines) {
        // In open mode the lines keep their list order and are always added clockwise, with no
        // chaining.
        foreach (SegmentGeometry line in lines) {
            if (!line.HasOverlapOrInclusion()) {
                vectors.AddRange(line.BuildClockwiseVectors());
            }
            _ = coodinates.Add(line.GetItemId());
        }
        return (vectors, coodinates);
    }

    /// <summary>
    /// 線をグループのGuidごとにまとめる。
    /// </summary>
    Dictionary<Guid, List<SegmentGeometry>> GetArea() {
        Dictionary<Guid, List<SegmentGeometry>> ret = new();

        foreach (SegmentGeometry line in _line_list) {
            // Each line goes into exactly one list, keyed by its element Guid.
            if (ret.ContainsKey(line.GetElementGuid())) {
                ret[line.GetElementGuid()].Add(line);
                continue;
            }

            ret[line.GetElementGuid()] = new List<SegmentGeometry> { line };
        }

        return ret;
    }

    /// <summary>
    /// 最後の線の端点のうち、最初の線の端点と精度内で接続する点を返す。
    /// </summary>
    PointL? GetLastConnectedPoint(List<SegmentGeometry> sorted_lines) {
        // The list is assumed to be non-empty. SetOutlineGroup returns early on an empty group
        // before this is reached.
        SegmentGeometry line_start = sorted_lines.FirstOrDefault()!;
        SegmentGeometry line_end = sorted_lines.LastOrDefault()!;

        UsedPointClass points = new(_tolerance) {
            (PointL)line_start.CreateStartPoint(),
            (PointL)line_start.CreateEndPoint(),
        };

        // The last line's end is tried before its start. Whichever matches, the method returns the
        // last line's own point, not the point it matched on the first line.
        PointL end = (PointL)line_end.CreateEndPoint();
        PointL? point1 = points.GetMostNearPointWithinEPS(end);
        if (point1 != null) {
            return end;
        }

        PointL start = (PointL)line_end.CreateStartPoint();
        PointL? point2 = points.GetMostNearPointWithinEPS(start);
        if (point2 != null) {
            return start;
        }

        return null;
    }

    /// <summary>
    /// 面積が最大のボードアウトラインとその座標インデックスを返す。
    /// </summary>
    (Vectors?, HashSet<int>?) GetMostMuchArea() {
        Vectors? ret_vectors = null;
        // Because the maximum starts at zero, an outline whose box has zero area is never chosen.
        double maxArea = 0;

        HashSet<int>? coordinates1 = null;

        foreach ((Vectors vectors, HashSet<int> coordinates) in _out_lines_vectors) {
            RectangleLClass cont = vectors.GetArea();

            // This is the area of the bounding box in mm², not of the polygon. For example, a 20
            // mm by 10 mm box gives 200.
            double area = UnitConverterD.Du2Mm((double)cont.Height) * UnitConverterD.Du2Mm((double)cont.Width);

            // Ties keep the earlier outline, since a later one must be strictly larger to replace
            // it.
            if (maxArea >= area) {
                continue;
            }

            ret_vectors = vectors;
            maxArea = area;
            coordinates1 = coordinates;
        }

        // An outline that won on area but has no vectors is reported as none.
        if (ret_vectors == null || ret_vectors.IsEmpty()) {
            return (null, null);
        }

        return (ret_vectors, coordinates1);
    }
    #endregion
}
