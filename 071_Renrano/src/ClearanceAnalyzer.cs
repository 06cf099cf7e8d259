/*
 * Turns each group of outline segments into SegmentGeometry records and snaps the endpoints of
 * ordinary segments to nearby endpoints in the same group. Within a group, segments flagged as
 * overlap or inclusion are passed through unchanged. The remaining segments have their distinct
 * endpoints indexed spatially by BuildSpaceClearance, and each endpoint is matched against them
 * using the shared _tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;

internal sealed class ClearanceAnalyzer
{
	private Dictionary<Guid, List<OutlineSegment>> _analyze_group_list;

	private long _tolerance;

	internal ClearanceAnalyzer(Dictionary<Guid, List<OutlineSegment>> analyze_group_list, long tolerance)
	{
		_analyze_group_list = analyze_group_list;
		_tolerance = tolerance;
	}

	internal List<SegmentGeometry> Analyze()
	{
		// With nothing to analyze, an empty list comes back instead of a lazy enumeration.
		if (String_.IsEmpty(_analyze_group_list))
		{
			return new List<SegmentGeometry>();
		}
		// ToList forces the lazy iterator, so every group is processed before returning.
		return EnumerateGeometries().ToList();
	}

	private IEnumerable<SegmentGeometry> EnumerateGeometries()
	{
		foreach (KeyValuePair<Guid, List<OutlineSegment>> item in _analyze_group_list)
		{
			List<OutlineSegment> res = item.Value.Where((OutlineSegment e) => e.IsOverlapOrInclusion()).ToList();
			List<OutlineSegment> leaves = item.Value.Where((OutlineSegment e) => !e.IsOverlapOrInclusion()).ToList();
			IEnumerable<PointLClass> enumerable = leaves.Select((OutlineSegment e) => e.GetKeyPoint());
			IEnumerable<PointLClass> enumerable2 = leaves.Select((OutlineSegment e) => e.GetNextPoint());
			// Position in pointList is the id stored in the spatial index, so hits from GetHits
			// index straight back into this list.
			List<PointLClass> pointList = enumerable.Concat(enumerable2).Distinct().ToList();
			PCBDivisionedSpaceClearance space_clear = BuildSpaceClearance(pointList);
			foreach (OutlineSegment item3 in leaves)
			{
				SegmentGeometry geometry = item3.ToRecord();
				// Sort index is the segment's position in its own sublist; IndexOf gives the first
				// equal entry, so equal segments share an index.
				geometry.SetSortIndex(leaves.IndexOf(item3));
				foreach (int item4 in space_clear.GetHits(item3.GetKeyPoint()))
				{
					PointLClass p = pointList[item4];
					if (item3.KeyPointNear(p, _tolerance))
					{
						geometry.AddCorrectStartPoint(p);
					}
				}
				foreach (int item5 in space_clear.GetHits(item3.GetNextPoint()))
				{
					PointLClass p = pointList[item5];
					if (item3.NextPointNear(p, _tolerance))
					{
						geometry.AddCorrectEndPoint(p);
					}
				}
				yield return geometry;
			}
			foreach (OutlineSegment item2 in res)
			{
				SegmentGeometry geometry = item2.ToRecord();
				geometry.SetSortIndex(res.IndexOf(item2));
				yield return geometry;
			}
		}
	}

	private PCBDivisionedSpaceClearance BuildSpaceClearance(List<PointLClass> points)
	{
		MaximalAreaBuilder builder = new MaximalAreaBuilder();
		foreach (PointLClass item in points)
		{
			builder.AddPoint(item);
		}
		PCBDivisionedSpaceClearance result = new PCBDivisionedSpaceClearance(false, builder.Build(), _tolerance);
		// Each point is added as a zero-size rectangle under id i, matching its index in points;
		// reordering would break the pointList lookups.
		for (int i = 0; i < points.Count; i++)
		{
			PointLClass p = points[i];
			PointL min = p;
			SizeL size = SizeL.Empty;
			RectangleL bounds = new RectangleL(min, size);
			result.Add(i, bounds);
		}
		return result;
	}
}
