/*
 * Groups outline segments into connected sets. Lines come from ObjectLineConverter, and their
 * endpoints go into a tolerance-based spatial index. A breadth-first search from each ungrouped
 * line then collects every line linked to it through matching endpoints, directly or through other
 * lines. GetGroups must run the steps in this order, because the searches read _endpoint_space and
 * the overlap pass reads the closed group guids that CreateRelativeNet writes. Groups are keyed by
 * the seed line's guid, and a final pass links lines of one group that MatchesArc reports as
 * matching.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using AbstractData = Renrano.Data.PCB.AbstractData;

/// <summary>
/// Pairwise-from-root group creation.
/// </summary>
internal sealed class ConnectedLineGrouper
{
  /// <summary>
  /// Indices into this list are the ids stored in _endpoint_space, so the list must not be
  /// reordered after CreateEndpointSpace runs.
  /// </summary>
  private List<OutlineSegment> _analyze_line_list;
  /// <summary>
  /// Starts with whatever groups the converter returns; new groups are added under their seed
  /// line's guid.
  /// </summary>
  private Dictionary<Guid, List<OutlineSegment>> _analyze_group_list;
  private IEnumerable<AbstractData> _target_objects;
  private bool _is_arc_2_segments;
  private long _tolerance;
  private long _split_angle;
  /// <summary>
  /// Null when there are no lines, and queryConnectionCandidateIndices then yields nothing.
  /// </summary>
  private PCBDivisionedSpaceClearance _endpoint_space;

  internal ConnectedLineGrouper(IEnumerable<AbstractData> target_area, long tolerance, long split_angle, bool is_arc_2_segments)
  {
    _analyze_line_list = new List<OutlineSegment>();
    _analyze_group_list = new Dictionary<Guid, List<OutlineSegment>>();
    _target_objects = target_area;
    _tolerance = tolerance;
    _split_angle = split_angle;
    _is_arc_2_segments = is_arc_2_segments;
  }

  /// <summary>
  /// 相対ネット作成
  /// </summary>
  internal Dictionary<Guid, List<OutlineSegment>> GetGroups()
  {
    // 解析用ラインの抽出
    (_analyze_line_list, _analyze_group_list) = new ObjectLineConverter(_is_arc_2_segments, _tolerance, _split_angle).Create(_target_objects);

    CreateEndpointSpace();

    CreateRelativeNet();

    return _analyze_group_list;
  }

  /// <summary>
  /// Create a hit-test space for line connection points.
  /// </summary>
  private void CreateEndpointSpace()
  {
    // With no lines there are no points to bound the space, so no index is built.
    if (!_analyze_line_list.Any())
    {
      _endpoint_space = null;
      return;
    }

    // This first pass only gathers endpoints, so the builder knows the area the space must cover
    // before any line is added.
    var builder = new Renrano.Utility.Builder.MaximalAreaBuilder();

    foreach (var line in _analyze_line_list)
    {
      var start = line.GetKeyPoint();
      var end = line.GetNextPoint();
      builder.AddPoint(new PointL(start.X, start.Y));
      builder.AddPoint(new PointL(end.X, end.Y));
    }

    _endpoint_space = new PCBDivisionedSpaceClearance(false, builder.Build(), _tolerance);

    // Each line is registered twice under its list index, once for each endpoint, as a zero-size
    // rectangle, so a hit at either end returns that index.
    for (int index = 0; index < _analyze_line_list.Count; index++)
    {
      var line = _analyze_line_list[index];
      var start = line.GetKeyPoint();
      var end  = line.GetNextPoint();

      _endpoint_space.Add(index, new RectangleL(new PointL(start.X, start.Y), SizeL.Empty));
      _endpoint_space.Add(index, new RectangleL(new PointL(end.X, end.Y), SizeL.Empty));
    }
  }

  /// <summary>
  /// Generate candidate indices around an endpoint using the line hit space.
  /// </summary>
  private IEnumerable<int> queryConnectionCandidateIndices(OutlineSegment pos_line)
  {
    if (_endpoint_space == null)
    {
      yield break;
    }

    // The set merges indices that are hit at both ends, so a neighbour sharing both endpoints is
    // checked only once.
    var candidates = new HashSet<int>();
    var start = pos_line.GetKeyPoint();
    var end = pos_line.GetNextPoint();

    foreach (var index in _endpoint_space.GetHits(new RectangleL(new PointL(start.X, start.Y), SizeL.Empty)))
    {
      candidates.Add(index);
    }

    foreach (var index in _endpoint_space.GetHits(new RectangleL(new PointL(end.X, end.Y), SizeL.Empty)))
    {
      candidates.Add(index);
    }

    foreach (var candidate_index in candidates)
    {
      // The space hit is only a coarse filter, and MatchesEndpoints decides the real connection.
      // The queried line is itself registered in the space, so callers skip it by guid.
      if (_analyze_line_list[candidate_index].MatchesEndpoints(pos_line, _tolerance))
      {
        yield return candidate_index;
      }
    }
  }

  #region Process : Create Relative Net

  /// <summary>
  /// 相対ネット作成
  /// </summary>
  private void CreateRelativeNet()
  {
    // Holds guids of lines already placed in a new group or found to stand alone, so later
    // searches do not pull them in again.
    var check_group_list = new HashSet<Guid>();
    var temp_analyze_line_index = new Dictionary<Guid, int>();

    // Maps guid to list index, because the search returns members as guids.
    for (var m = 0; m < _analyze_line_list.Count; m++)
    {
      temp_analyze_line_index[_analyze_line_list[m].GetLineGuid()] = m;
    }

    using (var nav = ProgressNavigator.CreateNavigator())
    {
      using (var sub = nav.CreateSubNavigator(1, this._analyze_line_list.Count()))
      {
        foreach (var lines in _analyze_line_list)
        {
          sub.IncStep(1);

          // Lines already grouped by the converter or by an earlier seed are not used as seeds.
          if (lines.GetClosedGroupGuid() == Guid.Empty && !check_group_list.Contains(lines.GetLineGuid()))
          {
            var one_group = CreateRelativeNetPairwise(lines, check_group_list);

            // 自分だけのグループは作らない
            if (one_group.Count <= 1)
            {
              // A line with no available neighbour is marked as checked but gets no closed group
              // guid.
              check_group_list.Add(lines.GetLineGuid());
              continue;
            }

            // The seed's own guid becomes the key. For example, seed A connected to B and C gives
            // one entry under A's guid holding all three lines.
            Guid group_guid = lines.GetLineGuid();
            _analyze_group_list[group_guid] = new List<OutlineSegment>();

            foreach (var line_guid in one_group)
            {
              var list_line_index = temp_analyze_line_index[line_guid];
              var pos_line = _analyze_line_list[list_line_index];
              pos_line.SetClosedGroupGuid(group_guid);
              _analyze_group_list[group_guid].Add(pos_line);
              check_group_list.Add(line_guid);
            }
          }
        }

        // Runs only after every group exists, because it compares the closed group guids of both
        // lines.
        ResetGroupEndpoints();
      }
    }
  }

  private HashSet<Guid> CreateRelativeNetPairwise(OutlineSegment pos_line, HashSet<Guid> other_group_line_guids)
  {
    // A line is added to the group before it is enqueued, so each line is enqueued at most once.
    var group = new HashSet<Guid> { pos_line.GetLineGuid() };
    var frontier = new Queue<OutlineSegment>();
    frontier.Enqueue(pos_line);

    while (frontier.Count > 0)
    {
      var current = frontier.Dequeue();

      foreach (var candidate_index in queryConnectionCandidateIndices(current))
      {
        var candidate = _analyze_line_list[candidate_index];

        // Skips members already found, lines checked by earlier seeds, and lines that already
        // carry a closed group guid.
        if (group.Contains(candidate.GetLineGuid()) || other_group_line_guids.Contains(candidate.GetLineGuid()) || candidate.GetClosedGroupGuid() != Guid.Empty)
        {
          continue;
        }

        group.Add(candidate.GetLineGuid());
        frontier.Enqueue(candidate);
      }
    }

    return group;
  }

  private void ResetGroupEndpoints()
  {
    var group_id_list = new HashSet<Guid>();

    // group_id_list holds the lines of this group visited so far, so each matching pair is handled
    // once. When the earlier line is visited, the later one is flagged IsOverlapLine and each line
    // records the other's object id.
    foreach (var line_list in _analyze_group_list.Values)
    {
      group_id_list.Clear();
      foreach (var line in line_list)
      {
        group_id_list.Add(line.GetLineGuid());

        foreach (var candidate_index in queryConnectionCandidateIndices(line))
        {
          var pos_line = _analyze_line_list[candidate_index];

          if (group_id_list.Contains(pos_line.GetLineGuid())) continue;

          // Only other lines of the same group that MatchesArc reports as matching are linked.
          if (pos_line.GetClosedGroupGuid() != line.GetClosedGroupGuid() || pos_line == line || !line.MatchesArc(pos_line, _tolerance))
          {
            continue;
          }

          pos_line.SetIsOverlapLine(true);
          pos_line.AddOverlapLineId(line.GetObjectId());
          line.AddOverlapLineId(pos_line.GetObjectId());
        }
      }
    }
  }

  #endregion
}
