/*
 * Converts PCB objects into OutlineSegment records, separating free segments from segments held in
 * closed groups. Create resets both collections, then lets OverlapDetector split off inclusion
 * objects. Ordinary objects pass through SegmentSplitter into AddObject, while all inclusion
 * objects go to AddInclusionObject under one fresh group. Both add methods dispatch on ItemType:
 * rectangles recurse over their outline edges, and arcs and circles may be flattened into chords
 * by AddSplitPoints when _is_arc_2_segments is set. The two fields are per-call state written by
 * those helpers, so calls to Create must not overlap on one instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

internal sealed class ObjectLineConverter
{
	private List<OutlineSegment> _analyze_line_list;

	private Dictionary<Guid, List<OutlineSegment>> _analyze_group_list;

	private bool _is_arc_2_segments;

	private long _tolerance;

	private long _split_angle;

	internal ObjectLineConverter(bool is_arc_2_segments, long tolerance, long split_angle)
	{
		_is_arc_2_segments = is_arc_2_segments;
		_tolerance = tolerance;
		_split_angle = split_angle;
	}

	internal (List<OutlineSegment> analyze_line_list, Dictionary<Guid, List<OutlineSegment>> analyze_group_list) Create(IEnumerable<AbstractData> target_objects)
	{
		_analyze_line_list = new List<OutlineSegment>();
		_analyze_group_list = new Dictionary<Guid, List<OutlineSegment>>();
		// value holds the objects that are not inclusions; only these are split and converted as
		// free segments.
		var (value, inclusion_objects) = new OverlapDetector(target_objects, _tolerance, _split_angle).SeparateInclusionObjects();
		foreach (AbstractData item in new SegmentSplitter(value, _tolerance).Process())
		{
			AddObject(item);
		}
		// All inclusion objects share one new group guid, created only when there is at least one
		// such object.
		if (inclusion_objects.Any())
		{
			Guid guid = Guid.NewGuid();
			_analyze_group_list[guid] = new List<OutlineSegment>();
			foreach (AbstractData item2 in inclusion_objects)
			{
				AddInclusionObject(item2, guid);
			}
		}
		return (_analyze_line_list, _analyze_group_list);
	}

	private void AddObject(AbstractData data)
	{
		bool flag = data.ItemType.Equals(PCBItemType.Line);
		if (flag)
		{
			OutlineSegment item = CreateLine(data);
			_analyze_line_list.Add(item);
			return;
		}
		bool flag2 = data.ItemType.Equals(PCBItemType.Rectangle);
		if (flag2)
		{
			// Each outline edge becomes its own object carrying the rectangle's ID, then re-enters
			// AddObject and is handled by its own item type.
			foreach (AbstractVector item2 in (data as Renrano.Data.PCB.Rectangle).GetOutline())
			{
				AbstractData obj = item2.ToData(data.SharedLineThickness, data.SharedLayer, data.SharedLayerType);
				obj.ID = data.ID;
				AddObject(obj);
			}
			return;
		}
		bool flag3 = data.ItemType.Equals(PCBItemType.Circle);
		if (flag3)
		{
			if (_is_arc_2_segments)
			{
				IList<PointL> collection = new ArcPointSplitter().SplitToPoints(data, _split_angle);
				if (!String_.IsEmpty(collection))
				{
					// Start and end are both the last split point, so the chord chain returns to
					// where it began and the circle closes.
					AddSplitPoints(collection, collection.LastOrDefault(), collection.LastOrDefault(), data.ID);
				}
			}
			else
			{
				OutlineSegment segment2 = CreateCircle(data);
				segment2.SetClosedGroupGuid(segment2.GetLineGuid());
				// An unsplit circle forms a closed group on its own, keyed by its own line guid.
				_analyze_group_list[segment2.GetLineGuid()] = new List<OutlineSegment> { segment2 };
			}
			return;
		}
		bool flag4 = data.ItemType.Equals(PCBItemType.Arc);
		if (flag4)
		{
			if (_is_arc_2_segments)
			{
				IList<PointL> collection2 = new ArcPointSplitter().SplitToPoints(data, _split_angle);
				if (!String_.IsEmpty(collection2))
				{
					AddSplitPoints(collection2, collection2.FirstOrDefault(), collection2.LastOrDefault(), data.ID);
				}
			}
			else
			{
				OutlineSegment item3 = CreateArc(data);
				_analyze_line_list.Add(item3);
			}
			return;
		}
		bool flag5 = data.ItemType.Equals(PCBItemType.Route);
		if (flag5)
		{
			OutlineSegment item4 = CreateLine(data);
			_analyze_line_list.Add(item4);
			return;
		}
		bool flag6 = data.ItemType.Equals(PCBItemType.ArcRoute);
		// Any item type not matched above adds nothing.
		if (!flag6)
		{
			return;
		}
		if (_is_arc_2_segments)
		{
			IList<PointL> collection3 = new ArcPointSplitter().SplitToPoints(data, _split_angle);
			if (!String_.IsEmpty(collection3))
			{
				AddSplitPoints(collection3, collection3.FirstOrDefault(), collection3.LastOrDefault(), data.ID);
			}
		}
		else
		{
			OutlineSegment item5 = CreateArc(data);
			_analyze_line_list.Add(item5);
		}
	}

	/// <summary>
	/// Works like AddObject but flags each segment as an inclusion, and it never splits arcs or
	/// circles into chords.
	/// </summary>
	private void AddInclusionObject(AbstractData data, Guid group_guid)
	{
		bool flag = data.ItemType.Equals(PCBItemType.Line);
		if (flag)
		{
			OutlineSegment obj = CreateLine(data);
			obj.SetIsInclusion(true);
			obj.SetClosedGroupGuid(group_guid);
			_analyze_group_list[obj.GetClosedGroupGuid()].Add(obj);
			return;
		}
		bool flag2 = data.ItemType.Equals(PCBItemType.Rectangle);
		if (flag2)
		{
			foreach (AbstractVector item in (data as Renrano.Data.PCB.Rectangle).GetOutline())
			{
				AbstractData obj2 = item.ToData(data.SharedLineThickness, data.SharedLayer, data.SharedLayerType);
				obj2.ID = data.ID;
				AddInclusionObject(obj2, group_guid);
			}
			return;
		}
		bool flag3 = data.ItemType.Equals(PCBItemType.Circle);
		if (flag3)
		{
			OutlineSegment segment2 = CreateCircle(data);
			segment2.SetIsInclusion(true);
			// A circle keeps its own group keyed by its line guid, not group_guid, because
			// CreateCircle already set that as its closed group.
			_analyze_group_list[segment2.GetLineGuid()] = new List<OutlineSegment> { segment2 };
			return;
		}
		bool flag4 = data.ItemType.Equals(PCBItemType.Arc);
		if (flag4)
		{
			OutlineSegment segment3 = CreateArc(data);
			segment3.SetIsInclusion(true);
			segment3.SetClosedGroupGuid(group_guid);
			_analyze_group_list[group_guid].Add(segment3);
			return;
		}
		bool flag5 = data.ItemType.Equals(PCBItemType.Route);
		if (flag5)
		{
			OutlineSegment segment4 = CreateLine(data);
			segment4.SetIsInclusion(true);
			segment4.SetClosedGroupGuid(group_guid);
			_analyze_group_list[group_guid].Add(segment4);
			return;
		}
		bool flag6 = data.ItemType.Equals(PCBItemType.ArcRoute);
		if (flag6)
		{
			OutlineSegment segment5 = CreateArc(data);
			segment5.SetIsInclusion(true);
			segment5.SetClosedGroupGuid(group_guid);
			_analyze_group_list[group_guid].Add(segment5);
		}
	}

	/// <summary>
	/// Emits a chain of straight segments from start_point through points to end_point, skipping
	/// points that leaf_point (built with _tolerance) already reports. Example: points [A, B, C]
	/// with start A and end C, assuming SearchPoint finds the seeded A and C: B yields A–B, A and C
	/// are skipped, and the final call adds B–C, giving two segments.
	/// </summary>
	private void AddSplitPoints(IList<PointL> points, PointL start_point, PointL end_point, int object_id)
	{
		UsedPointClass leaf_point = new UsedPointClass(_tolerance);
		leaf_point.Add(start_point);
		leaf_point.Add(end_point);
		foreach (PointL item in points)
		{
			PointL q = item;
			PointL? value = leaf_point.SearchPoint(q);
			if (!value.HasValue)
			{
				OutlineSegment item2 = CreateLine(start_point, q, object_id);
				_analyze_line_list.Add(item2);
				leaf_point.Add(q);
				// The chain continues from the last accepted point, so segments join end to start.
				start_point = q;
			}
		}
		OutlineSegment item3 = CreateLine(start_point, end_point, object_id);
		_analyze_line_list.Add(item3);
	}

	private OutlineSegment CreateLine(PointL start_point, PointL end_point, int object_id)
	{
		return CreateSegment(start_point.X, start_point.Y, end_point.X, end_point.Y, object_id);
	}

	private OutlineSegment CreateArc(AbstractData data)
	{
		return CreateSegment(data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedPointX, data.SharedPointY, data.SharedRadius, data.SharedIsClockwise, data.ID);
	}

	private OutlineSegment CreateCircle(AbstractData data)
	{
		// Key and next point are both the leftmost point on the circle (center X minus radius,
		// center Y), so the segment starts and ends in the same place.
		OutlineSegment obj = CreateSegment(data.SharedPointX - data.SharedRadius, data.SharedPointY, data.SharedPointX - data.SharedRadius, data.SharedPointY, data.SharedPointX, data.SharedPointY, data.SharedRadius, data.SharedIsClockwise, data.ID);
		obj.SetIsCircle(true);
		obj.SetClosedGroupGuid(obj.GetLineGuid());
		return obj;
	}

	private OutlineSegment CreateLine(AbstractData data)
	{
		return CreateSegment(data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.ID);
	}

	/// <summary>
	/// Every segment gets a new line guid, so two segments built from the same data are still
	/// distinct.
	/// </summary>
	private OutlineSegment CreateSegment(long key_x, long key_y, long next_x, long next_y, long center_x, long center_y, long radius, bool is_clockwise, int object_id)
	{
		OutlineSegment obj = new OutlineSegment();
		obj.SetLineGuid(Guid.NewGuid());
		obj.SetKeyPointX(key_x);
		obj.SetKeyPointY(key_y);
		obj.SetNextPointX(next_x);
		obj.SetNextPointY(next_y);
		obj.SetCenterPointX(center_x);
		obj.SetCenterPointY(center_y);
		obj.SetRadius(radius);
		obj.SetIsClockwise(is_clockwise);
		obj.SetObjectId(object_id);
		return obj;
	}

	/// <summary>
	/// Straight-segment overload: center, radius and direction are not set here.
	/// </summary>
	private OutlineSegment CreateSegment(long key_x, long key_y, long next_x, long next_y, int object_id)
	{
		OutlineSegment obj = new OutlineSegment();
		obj.SetLineGuid(Guid.NewGuid());
		obj.SetKeyPointX(key_x);
		obj.SetKeyPointY(key_y);
		obj.SetNextPointX(next_x);
		obj.SetNextPointY(next_y);
		obj.SetObjectId(object_id);
		return obj;
	}
}
