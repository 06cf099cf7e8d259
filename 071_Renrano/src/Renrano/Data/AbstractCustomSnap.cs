/*
 * Finds the point a cursor position should snap to on a drawing. SnapObjects indexes candidate
 * points by X and by Y: line ends and midpoints, rectangle snap points, polygon and path vertices,
 * arc ends and centres, or else a centre point. It also keeps each line segment with its bounding
 * box. AbstractCustomSnap searches a permanent index and then a temporary one against a cached set
 * of visible targets, and records the snap kind, guide points and object ID for callers to read.
 * The constructors call Reload to build the permanent index, and Reload, AddPoint and
 * ClearTempPoint each clear the target cache.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Math = Renrano.Utility.Math;

namespace Renrano.Data
{
	public abstract class AbstractCustomSnap
	{
		/// <summary>
		/// Horizontal and Vertical are the bits 1 and 2, so Cross (3) equals Horizontal | Vertical;
		/// GetSnapedPoint builds the type with |= and compares the result to Cross.
		/// </summary>
		public enum SnapType
		{
			None,
			Horizontal,
			Vertical,
			Cross,
			// Names the PCB commands (062) use.
			Snap
		}

		/// <summary>
		/// Per-coordinate index of snap points: each point is stored under its X key in Xs and
		/// under its Y key in Ys, so the same SnapedPoint instance appears in both.
		/// </summary>
		public class SnapObjects
		{
			private List<long> _XKeys;

			private List<long> _YKeys;

			public SafetyNewDictionary<long, List<SnapedPoint>> Xs { get; private set; } = new SafetyNewDictionary<long, List<SnapedPoint>>();

			public SafetyNewDictionary<long, List<SnapedPoint>> Ys { get; private set; } = new SafetyNewDictionary<long, List<SnapedPoint>>();

			/// <summary>
			/// One entry per line object: the object, its start point, its end point and its
			/// axis-aligned bounding box, used by the segment fallback in GetSnapedPoint.
			/// </summary>
			public List<Pair<IAbstractData, PointLClass, PointLClass, RectangleLClass>> Skews { get; private set; } = new List<Pair<IAbstractData, PointLClass, PointLClass, RectangleLClass>>();

			public List<Pair<IAbstractData, PointLClass, RectangleLClass>> Skew45sTowardsTopLeft { get; private set; } = new List<Pair<IAbstractData, PointLClass, RectangleLClass>>();

			public List<Pair<IAbstractData, PointLClass, RectangleLClass>> Skew45sTowardsTopRight { get; private set; } = new List<Pair<IAbstractData, PointLClass, RectangleLClass>>();

			public List<Pair<IAbstractData, PointLClass, RectangleLClass>> Skew45sTowardsBottomLeft { get; private set; } = new List<Pair<IAbstractData, PointLClass, RectangleLClass>>();

			public List<Pair<IAbstractData, PointLClass, RectangleLClass>> Skew45sTowardsBottomRight { get; private set; } = new List<Pair<IAbstractData, PointLClass, RectangleLClass>>();

			/// <summary>
			/// Ascending list of the Xs keys for the range lookup in GetSnapedPoint, rebuilt when
			/// no list exists yet or the key count differs from the dictionary's.
			/// </summary>
			public List<long> XKeys
			{
				get
				{
					if (_XKeys == null || _XKeys.Count != Xs.Keys.Count)
					{
						(_XKeys = Xs.Keys.ToList()).Sort();
					}
					return _XKeys;
				}
			}

			public List<long> YKeys
			{
				get
				{
					if (_YKeys == null || _YKeys.Count != Ys.Keys.Count)
					{
						(_YKeys = Ys.Keys.ToList()).Sort();
					}
					return _YKeys;
				}
			}

			public SnapObjects(IEnumerable<PCB.AbstractData> objs)
				: this(objs.Select((PCB.AbstractData a) => (IAbstractData)a))
			{
			}

			public SnapObjects(IEnumerable<AbstractData> objs)
				: this(objs.Select((AbstractData a) => (IAbstractData)a))
			{
			}

			public SnapObjects(IEnumerable<IAbstractData> objs)
			{
				foreach (IAbstractData obj in objs)
				{
					Add(obj);
				}
			}

			public SnapObjects()
			{
			}

			/// <summary>
			/// Turns one object into snap points by the first interface it matches, checked in the
			/// order line, rectangle snap points, polygon, paths, arc; anything else gives only its
			/// centre point.
			/// </summary>
			public void Add(IAbstractData obj)
			{
				if (obj is ILine line)
				{
					SnapedPoint item = new SnapedPoint(obj, line.SharedStartPointX, line.SharedStartPointY);
					Xs[item.X].Add(item);
					Ys[item.Y].Add(item);
					SnapedPoint item2 = new SnapedPoint(obj, line.SharedEndPointX, line.SharedEndPointY);
					Xs[item2.X].Add(item2);
					Ys[item2.Y].Add(item2);
					// Routes get no midpoint; other lines add one computed with an arithmetic
					// shift that rounds down, e.g. ends at X 10 and 21 give (10 + 21) >> 1 = 15,
					// and -3 and 0 give -2.
					if (!(obj is IRoute))
					{
						SnapedPoint item3 = new SnapedPoint(obj, line.SharedStartPointX + line.SharedEndPointX >> 1, line.SharedStartPointY + line.SharedEndPointY >> 1);
						Xs[item3.X].Add(item3);
						Ys[item3.Y].Add(item3);
					}
					long num;
					long num2;
					long num3;
					long num4;
					// Orders the ends per axis so the box has non-negative size, e.g. start (30,
					// 5) and end (10, 25) give a box at (10, 5) with width 20 and height 20.
					if (line.SharedStartPointX < line.SharedEndPointX)
					{
						num = line.SharedStartPointX;
						num3 = line.SharedEndPointX;
					}
					else
					{
						num3 = line.SharedStartPointX;
						num = line.SharedEndPointX;
					}
					if (line.SharedStartPointY < line.SharedEndPointY)
					{
						num2 = line.SharedStartPointY;
						num4 = line.SharedEndPointY;
					}
					else
					{
						num4 = line.SharedStartPointY;
						num2 = line.SharedEndPointY;
					}
					Skews.Add(new Pair<IAbstractData, PointLClass, PointLClass, RectangleLClass>(obj, new PointLClass(line.SharedStartPointX, line.SharedStartPointY), new PointLClass(line.SharedEndPointX, line.SharedEndPointY), new RectangleLClass(num, num2, num3 - num, num4 - num2)));
				}
				else if (obj is IGetableSnapedPointForRectangle rect)
				{
					foreach (PointL item4 in rect.GetSnapedPoints())
					{
						SnapedPoint item5 = new SnapedPoint(obj, item4.X, item4.Y);
						Xs[item5.X].Add(item5);
						Ys[item5.Y].Add(item5);
					}
				}
				else if (obj is IPolygon polygon)
				{
					// Takes the count from the X list and reads the Y list at the same index, so
					// both lists must have equal length.
					int num5 = polygon.SharedPointXs.Count();
					for (int i = 0; i < num5; i++)
					{
						SnapedPoint item6 = new SnapedPoint(obj, polygon.SharedPointXs[i], polygon.SharedPointYs[i]);
						Xs[item6.X].Add(item6);
						Ys[item6.Y].Add(item6);
					}
				}
				else if (obj is IPaths paths)
				{
					foreach (AbstractPathVertex item7 in paths.SharedPathVertexes)
					{
						SnapedPoint item8 = new SnapedPoint(obj, item7.SharedPointX, item7.SharedPointY);
						Xs[item8.X].Add(item8);
						Ys[item8.Y].Add(item8);
					}
				}
				else if (obj is IArc arc)
				{
					SnapedPoint item9 = new SnapedPoint(obj, arc.StartPointX, arc.StartPointY);
					Xs[item9.X].Add(item9);
					Ys[item9.Y].Add(item9);
					SnapedPoint item10 = new SnapedPoint(obj, arc.EndPointX, arc.EndPointY);
					Xs[item10.X].Add(item10);
					Ys[item10.Y].Add(item10);
					SnapedPoint item11 = new SnapedPoint(obj, arc.CenterX, arc.CenterY);
					Xs[item11.X].Add(item11);
					Ys[item11.Y].Add(item11);
				}
				else
				{
					PointL obj2 = obj.CenterPoint();
					SnapedPoint item12 = new SnapedPoint(obj, obj2.X, obj2.Y);
					Xs[item12.X].Add(item12);
					Ys[item12.Y].Add(item12);
				}
			}
		}

		/// <summary>
		/// A snap candidate: a coordinate plus the object it came from, whose ID is reported when
		/// this point is chosen.
		/// </summary>
		public class SnapedPoint
		{
			public IAbstractData Object;

			public long X;

			public long Y;

			public SnapedPoint(IAbstractData obj, long x, long y)
			{
				Object = obj;
				X = x;
				Y = y;
			}

			public override int GetHashCode()
			{
				// Mixes the object's hash with the low 32 bits of X rotated by 13 and of Y rotated
				// by 26, so points of one object at different coordinates spread across buckets.
				return Object.GetHashCode() ^ (int)((uint)X << 13 | (uint)X >> 19) ^ (int)((uint)Y << 26 | (uint)Y >> 6);
			}

			/// <summary>
			/// Equal when both refer to the same object instance and have the same X and Y, the
			/// same fields the hash uses.
			/// </summary>
			public override bool Equals(object obj)
			{
				SnapedPoint snapedPoint = (SnapedPoint)obj;
				if (snapedPoint != null && snapedPoint.Object == Object && snapedPoint.X == X)
				{
					return snapedPoint.Y == Y;
				}
				return false;
			}
		}

		private int _SnappingID;

		private SnapType _SnapingType;

		private PointLClass _VerticalSnapPoint = new PointLClass();

		private PointLClass _HorizontalSnapPoint = new PointLClass();

		/// <summary>
		/// Built on demand by GetCached_IsTargets; null means it must be rebuilt.
		/// </summary>
		protected HashSet<IAbstractData> _cached_istargets = null;

		protected SnapObjects _objs;

		/// <summary>
		/// Second index for points that ClearTempPoint can drop while the permanent index stays.
		/// </summary>
		protected SnapObjects _tempObjs = new SnapObjects();

		/// <summary>
		/// Settles a segment-fallback tie when both crossings are equally far from both points:
		/// true picks the crossing on the row through the current point, false or null the one on
		/// its column.
		/// </summary>
		public bool? PreferingXSnap = null;

		protected void ClearCache()
		{
			_cached_istargets = null;
		}

		/// <summary>
		/// Tests each object once across both indexes, using the second set to remember what was
		/// tested. Scanning Xs is enough because every point is also in Ys as the same instance.
		/// </summary>
		protected HashSet<IAbstractData> GetCached_IsTargets()
		{
			if (_cached_istargets == null)
			{
				HashSet<IAbstractData> hashSet = new HashSet<IAbstractData>();
				HashSet<IAbstractData> hashSet2 = new HashSet<IAbstractData>();
				foreach (SnapObjects snapObj in SnapObjs)
				{
					foreach (Pair<IAbstractData, PointLClass, PointLClass, RectangleLClass> skew in snapObj.Skews)
					{
						if (hashSet2.Add(skew.Type1) && IsTarget(skew.Type1))
						{
							hashSet.Add(skew.Type1);
						}
					}
					IEnumerable<List<SnapedPoint>> values = snapObj.Xs.Values;
					foreach (SnapedPoint item in values.SelectMany((List<SnapedPoint> a) => a))
					{
						if (hashSet2.Add(item.Object) && IsTarget(item.Object))
						{
							hashSet.Add(item.Object);
						}
					}
				}
				_cached_istargets = hashSet;
			}
			return _cached_istargets;
		}

		public abstract void Reload();

		public AbstractCustomSnap(IEnumerable<PCB.AbstractData> objects)
		{
			Reload(objects);
		}

		/// <summary>
		/// Replaces both indexes, discarding temporary points, so the cache must be rebuilt from
		/// the new objects.
		/// </summary>
		public void Reload(IEnumerable<PCB.AbstractData> objects)
		{
			_objs = new SnapObjects(objects);
			_tempObjs = new SnapObjects();
			ClearCache();
		}

		public AbstractCustomSnap(IEnumerable<AbstractData> objects)
		{
			Reload(objects);
		}

		public void Reload(IEnumerable<AbstractData> objects)
		{
			_objs = new SnapObjects(objects);
			_tempObjs = new SnapObjects();
			ClearCache();
		}

		/// <summary>
		/// Goes into the permanent index, so ClearTempPoint does not remove it; only Reload does.
		/// </summary>
		public void AddPoint(IAbstractData obj, PointLClass point)
		{
			SnapedPoint item = new SnapedPoint(obj, point.X, point.Y);
			_objs.Xs[point.X].Add(item);
			_objs.Ys[point.Y].Add(item);
			ClearCache();
		}

		/// <summary>
		/// Empties only the temporary point dictionaries; its Skews list is left as it is.
		/// </summary>
		public void ClearTempPoint()
		{
			_tempObjs.Xs.Clear();
			_tempObjs.Ys.Clear();
			ClearCache();
		}

		/// <summary>
		/// The X and Y searches stop at the first match, so a match in the permanent index is used
		/// before any temporary one.
		/// </summary>
		protected IEnumerable<SnapObjects> SnapObjs
		{
			get
			{
				yield return _objs;
				yield return _tempObjs;
			}
		}

		public int SnappingID
		{
			get
			{
				return _SnappingID;
			}
			protected set
			{
				_SnappingID = value;
			}
        }

        public virtual SnapType SnappingType
		{
			get
			{
				return _SnapingType;
			}
			protected set
			{
				_SnapingType = value;
			}
		}

		public PointLClass VerticalSnapPoint
		{
			get
			{
				return _VerticalSnapPoint;
			}
			protected set
			{
				_VerticalSnapPoint = value;
			}
		}

		public PointLClass HorizontalSnapPoint
		{
			get
			{
				return _HorizontalSnapPoint;
			}
			protected set
			{
				_HorizontalSnapPoint = value;
			}
		}

		public virtual bool IsSnapToObject
		{
			get
			{
				return AbstractConfig.DrawSettingConfig.IsSnapToObject;
			}
		}

		public virtual bool IsIgnoreFilter
		{
			get
			{
				return false;
			}
		}

		protected virtual bool IsTarget(IAbstractData iobj)
		{
			// Only visible objects can be snapped to; a null object never is.
			return iobj?.SharedVisible ?? false;
		}

		/// <summary>
		/// Returns nowPoint with its X and/or Y replaced by snapped values, setting SnappingType,
		/// SnappingID and the guide points as side effects. The search window is centred on
		/// noneSnapedPoint, while the centre test and segment crossings use nowPoint.
		/// </summary>
		public virtual PointL GetSnapedPoint(PointLClass snapstep, PointLClass snapOffset, Point oldMousePoint, PointLClass oldOffset, double oldScale, int height, PointLClass nowPoint, PointLClass noneSnapedPoint, RectangleLClass snapArea, Point newMousePoint)
		{
			long num = 0L;
			long num2 = 0L;
			long num3 = 0L;
			long num4 = 0L;
			long num5;
			// The tolerance per axis is half the snap step when snapping to objects, e.g. a step
			// of 1000 gives 500, and a fixed 100 otherwise.
			if (IsSnapToObject)
			{
				num5 = snapstep.X >> 1;
			}
			else
			{
				long num6 = 100L;
				num5 = num6;
			}
			long num7;
			if (IsSnapToObject)
			{
				num7 = snapstep.Y >> 1;
			}
			else
			{
				long num6 = 100L;
				num7 = num6;
			}
			PointL snap_f = new PointL(num5, num7);
			PointL result = default(PointL);
			VerticalSnapPoint = (PointLClass)result;
			long num8 = 0L;
			long num9 = 0L;
			int num10 = -1;
			int num11 = -1;
			bool flag = false;
			bool flag2 = false;
			HashSet<IAbstractData> hashSet = GetCached_IsTargets();
			// X pass: takes the first point, in the order the lookup yields, that lies inside
			// snapArea and belongs to a target, then leaves all three loops.
			foreach (SnapObjects t in SnapObjs)
			{
				foreach (int item in t.XKeys.IndexOfAllWithinLength(noneSnapedPoint.X, snap_f.X))
				{
					foreach (SnapedPoint item2 in t.Xs[t.XKeys[item]])
					{
						if (snapArea.Contains(item2.X, item2.Y) && hashSet.Contains(item2.Object))
						{
							// When the matched object's centre sits exactly on nowPoint, that
							// centre is returned at once as a Cross snap on that object, skipping
							// the Y pass and the final type logic.
							if (Math.Instance.Diagonal(item2.Object.CenterPoint(), (PointL)nowPoint).IsSame(0L))
							{
								SnappingType = SnapType.Cross;
								SnappingID = item2.Object.ID;
								HorizontalSnapPoint = (VerticalSnapPoint = (PointLClass)item2.Object.CenterPoint());
								return (PointL)HorizontalSnapPoint;
							}
							num8 = item2.X;
							num10 = item2.Object.ID;
							flag = true;
							VerticalSnapPoint = new PointLClass(item2.X, item2.Y);
							break;
						}
					}
					if (flag)
					{
						break;
					}
				}
				if (flag)
				{
					break;
				}
			}
			foreach (SnapObjects current in SnapObjs)
			{
				foreach (int item3 in current.YKeys.IndexOfAllWithinLength(noneSnapedPoint.Y, snap_f.Y))
				{
					foreach (SnapedPoint item4 in current.Ys[current.YKeys[item3]])
					{
						if (snapArea.Contains(item4.X, item4.Y) && hashSet.Contains(item4.Object))
						{
							num9 = item4.Y;
							num11 = item4.Object.ID;
							flag2 = true;
							HorizontalSnapPoint = new PointLClass(item4.X, item4.Y);
							break;
						}
					}
					if (flag2)
					{
						break;
					}
				}
				if (flag2)
				{
					break;
				}
			}
			// Runs only when neither axis matched. snap_f holds the best distance per axis,
			// starting at the tolerance, and pointL2 keeps the starting values to tell whether
			// anything was found.
			if (!flag && !flag2)
			{
				PointL pointL2 = new PointL(snap_f.X, snap_f.Y);
				long x = 0L;
				long y = 0L;
				int id = -1;
				long num12 = 10000000000000L;
				foreach (SnapObjects t2 in SnapObjs)
				{
					foreach (Pair<IAbstractData, PointLClass, PointLClass, RectangleLClass> skew in t2.Skews)
					{
						if (!snapArea.IsHit(skew.Type4) || !hashSet.Contains(skew.Type1))
						{
							continue;
						}
						PointLClass type = skew.Type2;
						PointLClass type2 = skew.Type3;
						// Crosses the segment's line with the row and with the column through
						// nowPoint, each spanning plus and minus 10^13, giving one candidate per
						// direction.
						CrossTest.Instance.LineToLine(type.X, type.Y, type2.X, type2.Y, -num12, nowPoint.Y, num12, nowPoint.Y, out num, out num2);
						CrossTest.Instance.LineToLine(type.X, type.Y, type2.X, type2.Y, nowPoint.X, -num12, nowPoint.X, num12, out num3, out num4);
						long num13 = Math.Instance.Diagonal(nowPoint.X, nowPoint.Y, num, num2, true);
						long num14 = Math.Instance.Diagonal(nowPoint.X, nowPoint.Y, num3, num4, true);
						// Picks the closer crossing; equal distances are compared again from
						// noneSnapedPoint, then settled by PreferingXSnap.
						bool flag3 = num13 < num14;
						if (num13 == num14)
						{
							num13 = Math.Instance.Diagonal(noneSnapedPoint.X, noneSnapedPoint.Y, num, num2, true);
							num14 = Math.Instance.Diagonal(noneSnapedPoint.X, noneSnapedPoint.Y, num3, num4, true);
							flag3 = num13 < num14;
						}
						if (num13 == num14 && PreferingXSnap.HasValue)
						{
							flag3 = PreferingXSnap.Value;
						}
						if (flag3)
						{
							// A candidate is kept only if it beats the best distance so far and
							// lies on the segment itself, not just on its extension.
							if (snap_f.X > num13 && CrossTest.Instance.CheckOnLine((PointL)type, (PointL)type2, (PointL)new PointLClass(num, num2)))
							{
								snap_f.X = num13;
								x = num;
								y = num2;
								id = skew.Type1.ID;
							}
						}
						else if (snap_f.Y > num14 && CrossTest.Instance.CheckOnLine((PointL)type, (PointL)type2, (PointL)new PointLClass(num3, num4)))
						{
							snap_f.Y = num14;
							x = num3;
							y = num4;
							id = skew.Type1.ID;
						}
					}
				}
				// A changed distance means a crossing was kept; both axes then take that single
				// crossing and its object ID.
				if (snap_f.X != pointL2.X || snap_f.Y != pointL2.Y)
				{
					num8 = x;
					num9 = y;
					num10 = (num11 = id);
					flag = (flag2 = true);
				}
			}
			// An X snap puts the point on a vertical guide and a Y snap on a horizontal one; both
			// together give 2 | 1 = Cross.
			SnappingType = SnapType.None;
			if (flag)
			{
				nowPoint = new PointLClass(num8, nowPoint.Y);
				SnappingType |= SnapType.Vertical;
			}
			if (flag2)
			{
				nowPoint = new PointLClass(nowPoint.X, num9);
				SnappingType |= SnapType.Horizontal;
			}
			// With object snapping off, the snapped coordinates are still returned but the type is
			// reported as None.
			if (!IsSnapToObject)
			{
				SnappingType = SnapType.None;
			}
			// An ID is reported only for a Cross whose two axes came from the same object, e.g. X
			// from object 7 and Y from object 9 gives -1, as does any single-axis snap.
			if (SnappingType == SnapType.Cross && num10 == num11)
			{
				SnappingID = num10;
			}
			else
			{
				SnappingID = -1;
			}
			return (PointL)nowPoint;
		}
	}
}
