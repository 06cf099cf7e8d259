/*
 * Finds closed loops among outline segments by depth-first search. Each line also gets a reversed
 * copy, so a path can walk a line in either direction. Every ungrouped line is tried as a seed,
 * and a path that returns to the seed's key point becomes a group keyed by the seed's guid.
 * _checked_id_list is shared across one seed's whole search, so each guid is tried at most once
 * per seed.
 */
using Renrano.Data.PCB;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// LoopDetection network creation.
/// </summary>
internal sealed class LineGroupBuilder
{
  private List<OutlineSegment> _analyze_line_list;
  private Dictionary<Guid, List<OutlineSegment>> _analyze_group_list;
  private IEnumerable<AbstractData> _target_objects;
  /// <summary>
  /// Reset for each seed and not undone on backtracking, so a guid that led to a dead end is not
  /// explored again from the same seed.
  /// </summary>
  private List<Guid> _checked_id_list;
  private long _tolerance;
  private long _split_angle;
  private bool _is_arc_2_segments;

  internal LineGroupBuilder(IEnumerable<AbstractData> target_area, long tolerance, long split_angle, bool is_arc_2_segments)
  {
    _target_objects = target_area;
    _analyze_line_list = new List<OutlineSegment>();
    _analyze_group_list = new Dictionary<Guid, List<OutlineSegment>>();
    _tolerance = tolerance;
    _split_angle = split_angle;
    _is_arc_2_segments = is_arc_2_segments;
  }

  /// <summary>
  /// Create the network using LoopDetection.
  /// </summary>
  internal Dictionary<Guid, List<OutlineSegment>> GetGroups()
  {
    // 解析用ラインの抽出
    (_analyze_line_list, _analyze_group_list) = new ObjectLineConverter(_is_arc_2_segments, _tolerance, _split_angle).Create(_target_objects);

    CreateLoopDetectionNet();

    return _analyze_group_list;
  }

  #region Proccess : Create LoopDetection Net

  /// <summary>
  /// Create the LoopDetection net.
  /// </summary>
  private void CreateLoopDetectionNet()
  {
    // Forward lines come first, then reversed copies. For example, line A stored as p0→p1 also
    // appears as p1→p0, so a loop can walk A from p1 back to p0.
    var reversible = _analyze_line_list.Concat(_analyze_line_list.Select(y => y.Reversed())).ToList();

    _checked_id_list = new List<Guid>();
    var already_group_line_guids = new List<Guid>();

    using (var nav = ProgressNavigator.CreateNavigator())
    {
      using (var sub = nav.CreateSubNavigator(1, this._analyze_line_list.Count()))
      {
        foreach (var pos_line in _analyze_line_list.ToList())
        {
          sub.IncStep(1);

          // Lines marked by an earlier loop, or grouped by the converter, are not used as seeds.
          if (pos_line.GetClosedGroupGuid() == Guid.Empty)
          {
            _checked_id_list.Clear();
            already_group_line_guids.Clear();

            _checked_id_list.Add(pos_line.GetLineGuid());
            already_group_line_guids.Add(pos_line.GetLineGuid());

            if (CreateLoopDetection(pos_line, pos_line, already_group_line_guids, reversible))
            {
              // Removes the copies marked with this loop's group guid, so later seeds cannot reuse
              // them.
              reversible.RemoveAll(w => w.GetClosedGroupGuid() == pos_line.GetLineGuid());
            }
            else
            {
              reversible.Remove(pos_line);
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Find a closed loop starting from a line.
  /// </summary>
  private bool CreateLoopDetection(OutlineSegment start, OutlineSegment pos, List<Guid> target_id_list, List<OutlineSegment> reversible)
  {
    var pos_next = pos.GetNextPoint();
    // The loop closes when the current line ends near the seed's key point. The start != pos check
    // stops the seed alone from counting as a loop.
    if (start.KeyPointNear(pos_next, _tolerance))
    {
      if (start != pos)
      {
        // The first path entry is the seed's guid, so the group is keyed by the seed.
        var group_id = target_id_list[0];

        _analyze_group_list[group_id] = new List<OutlineSegment>();

        // Add each line to the closed group.
        OutlineSegment prev = null;
        foreach (var temp_guid in target_id_list)
        {
          // Find returns the copy with that guid that continues from the previous segment of the path.
          var line = prev == null ? start : reversible.Find(w => w.GetLineGuid() == temp_guid && w.KeyPointNear(prev.GetNextPoint(), _tolerance));
          // The first copy with that guid is marked too, so a forward copy is not taken as a seed again.
          reversible.Find(w => w.GetLineGuid() == temp_guid).SetClosedGroupGuid(group_id);
          line.SetClosedGroupGuid(group_id);
          _analyze_group_list[group_id].Add(line);
          prev = line;
        }

        return true;
      }
    }

    // Candidates are lines whose key point lies within tolerance of pos's next point. For example,
    // with A p0→p1, B p1→p2 and C stored as p0→p2: B follows A at p1, reversed C follows B at p2,
    // and C's end p0 meets A's key point, giving group A with A, B and reversed C.
    foreach (var line in reversible.Where(w => w.KeyPointNear(pos_next, _tolerance)))
    {
      if (_checked_id_list.Contains(line.GetLineGuid())) continue;

      _checked_id_list.Add(line.GetLineGuid());

      // Candidates that MatchesArc reports as matching pos are not taken as the next step.
      if (!pos.MatchesArc(line, _tolerance))
      {
        target_id_list.Add(line.GetLineGuid());

        if (CreateLoopDetection(start, line, target_id_list, reversible))
        {
          // The path is popped on both outcomes, so the caller's list is unchanged after the call.
          target_id_list.Remove(line.GetLineGuid());
          return true;
        }

        target_id_list.Remove(line.GetLineGuid());
      }
    }

    return false;
  }
  #endregion
}
