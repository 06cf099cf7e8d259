/*
 * Treats an area as an outline (Points) whose edges the code handles as horizontal or vertical,
 * plus rectangle lists that block wire segments, and reroutes wire polylines whose ends sit inside
 * that outline so they run out to it. The OutLineMap built from Points answers every inside,
 * crossing and containment query, so AfterChangePoints must run after the outline changes and
 * before any routing call. GetPointsOfContainsPointToAreaEage picks which ends to reroute, finds
 * exit points with NearestOutlinePoint, walks the outline between points with AreaToCutLines and
 * shortens that walk with OptimizeCutLines. Candidate legs are checked by IsOk against the
 * blocking rectangles. IsHit and both IsHitLineToArea overloads report crossings with the outline,
 * while GetSplitedLines and LinesToOutPoints cut overlapping polygons at their crossings and trace
 * one outline from the pieces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Type;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire {
	/// <summary>
	/// Derived classes supply MaxArea and fill the point and area lists. _outlineMap is null until
	/// assigned, which in this class happens only in AfterChangePoints, and the rerouting and hit
	/// methods dereference it.
	/// </summary>
	public abstract class AbstractAreaUnion {

		public bool IsEnable = true;

		/// <summary>
		/// Blocking rectangles read by IsOk through the virtual properties below. Cross, object and
		/// signal-pin areas apply to every segment, horizontal areas only to horizontal segments,
		/// and vertical areas only to vertical ones.
		/// </summary>
		public List<RectangleL> _verticalAreas = new List<RectangleL>();
		public List<RectangleL> _horizontalAreas = new List<RectangleL>();
		public List<RectangleL> _crossAreas = new List<RectangleL>();
		public List<RectangleL> _objectAreas = new List<RectangleL>();
		public List<RectangleL> _signalPinAreas = new List<RectangleL>();
		public List<RectangleL> _hitAreas = new List<RectangleL>();
		/// <summary>
		/// Outline vertices. IsHit, IsHitLineToArea(List) and AreaToCutLines read this field
		/// directly, while the indexer, Count and the other IsHitLineToArea read it through the
		/// Points property.
		/// </summary>
		protected List<PointL> _points = new List<PointL>();
		protected bool _mustSortCrossArea;
		protected bool _mustSortObjectArea;
		protected bool _mustSortVerticalCrossArea;
		protected bool _mustSortHorizontalCrossArea;
		/// <summary>
		/// Built from Points by AfterChangePoints; it supplies IsPointInPolygon, CheckContainsLine
		/// and GetLineToOutlineCrossPoint for all routing decisions.
		/// </summary>
		protected OutLineMap _outlineMap;

		/// <summary>
		/// Bounding rectangle of the area. It serves as the quick reject in IsHit and both
		/// IsHitLineToArea overloads, and as the far end of the rays cast by
		/// NearestOutlinePoint(PointL, VectorType).
		/// </summary>
		public abstract RectangleL MaxArea { get; }

		public virtual List<RectangleL> VerticalAreas {
			get{ 
				return this._verticalAreas;
			}
		}

		public virtual List<RectangleL> HorizontalAreas {
			get {
				return this._horizontalAreas;
			}
		}

		public virtual List<RectangleL> CrossAreas {
			get {
				return this._crossAreas;
			}
		}

		public virtual List<RectangleL> ObjectAreas {
			get {
				return this._objectAreas;
			}
		}

		public virtual List<RectangleL> SignalPinAreas {
			get {
				return this._signalPinAreas;
			}
		}

		public virtual List<RectangleL> HitAreas {
			get {
				return this._hitAreas;
			}
		}

		/// <summary>
		/// LINQ Union is a set union, so a rectangle that appears in several lists, or twice in one
		/// list, is yielded once. HitAreas is not included.
		/// </summary>
		public IEnumerable<RectangleL> AllAreas {
			get {
				return this._verticalAreas.Union(this._horizontalAreas).Union(this._crossAreas).Union(this._objectAreas).Union(this._signalPinAreas);
			}
		}

		/// <summary>
		/// An override of Points is not seen by the methods that read _points directly.
		/// </summary>
		public virtual List<PointL> Points {
			get{ return this._points; }
		}

		public PointL this[int index] {
			get {
				return this.Points[index];
			}
			set {
				this.Points[index] = value;
			}
		}

		/// <summary>
		/// Appending a point does not refresh _outlineMap; call AfterChangePoints afterwards so the
		/// routing queries see the new outline.
		/// </summary>
		public void Add(PointL item) {
			this.Points.Add(item);
		}

		public int Count {
			get {
				return this.Points.Count;
			}
		}

		public bool Contains(PointL item) {
			return this.Points.Contains(item);
		}

		/// <summary>
		/// Casts an axis-aligned ray from a to the matching side of MaxArea and returns where it
		/// first meets the outline (Type2 of the crossing pair). It returns default(PointL) when
		/// the ray meets nothing or the direction is not one of the four handled below.
		/// </summary>
		private PointL NearestOutlinePoint(PointL a, VectorType b) {
			RectangleL rectangleL = this.MaxArea;
			if (b.Equals(VectorType.ToRight)) {
				return this._outlineMap.GetLineToOutlineCrossPoint(a, new PointL(rectangleL.Right, a.Y))?.Type2 ?? default(PointL);
			} else if (b.Equals(VectorType.ToLeft)) {
				return this._outlineMap.GetLineToOutlineCrossPoint(a, new PointL(rectangleL.Left, a.Y))?.Type2 ?? default(PointL);
			} else if (b.Equals(VectorType.ToTop)) {
				// ToTop casts toward MaxArea.Bottom and ToBottom toward MaxArea.Top. This matches
				// the three-argument overload, which tries ToTop first when the wire moves toward
				// larger Y.
				return this._outlineMap.GetLineToOutlineCrossPoint(a, new PointL(a.X, rectangleL.Bottom))?.Type2 ?? default(PointL);
			} else if (b.Equals(VectorType.ToBottom)) {
				return this._outlineMap.GetLineToOutlineCrossPoint(a, new PointL(a.X, rectangleL.Top))?.Type2 ?? default(PointL);
			} else {
				return default(PointL);
			}
		}

		/// <summary>
		/// 始点の位置からまで伸ばして始点と終点をくっつける
		/// </summary>
		/// <param name="points"></param>
		public void GetPointsOfContainsPointToAreaEage(List<PointL> points) {
			if(this._outlineMap == null) {
				var outlinePoints = this.Points;
			}
			// Only ends inside the outline are candidates. Each candidate end is then scanned
			// inward while the following point stays inside, and it is flagged (wasFirstOk /
			// wasLastOk) as soon as one segment on that stretch fails IsOk. Requires at least one
			// point, since First throws on an empty list.
			bool isFirstCross = this._outlineMap.IsPointInPolygon(points.First(), false);
			bool isLastCross = this._outlineMap.IsPointInPolygon(points[points.Count - 1], false);
			bool wasFirstOk = false;
			bool wasLastOk = false;
			if(isLastCross) {
				// The backward scan tests segments (Count-2, Count-3) down to (2, 1), and the
				// forward scan mirrors it. Neither scan tests the segment touching the last point
				// or the one touching the first point.
				for(int i = points.Count - 2; i > 1; i--) {
					if (!this.IsOk(points[i], points[i - 1])) {
						wasLastOk = true;
						break;
					} else if (!this._outlineMap.IsPointInPolygon(points[i - 1], true)) {
						break;
					}
				}
			}
			if(isFirstCross) {
				for(int i = 1; i < points.Count - 2; i++) {
					if(!this.IsOk(points[i], points[i + 1])) {
						wasFirstOk = true;
						break;
					}else if (!this._outlineMap.IsPointInPolygon(points[i + 1], true)) {
						break;
					}
				}
			}
			// Both ends are flagged, so both are rerouted out to the outline. If only one end is
			// flagged, the two-argument overload handles it.
			if(wasFirstOk && wasLastOk) {
				var basePoints = this.Points;

				PointL firstPoint = points.First();
				PointL firstSubPoint = points[1];
				PointL lastPoint = points[points.Count - 1];
				PointL lastSubPoint = points[points.Count - 2];

				var firstPair = this.NearestOutlinePoint(firstPoint, firstSubPoint);
				if (firstPair == null) {
					// No exit was found along the first segment's direction, so the search is
					// repeated from firstPoint alone. On success, firstSubPoint becomes firstPoint
					// so the rebuilt wire no longer passes through the old second point.
					firstPair = this.NearestOutlinePoint(firstPoint, firstPoint);
					if (firstPair != null)
						firstSubPoint = firstPoint;
				}
				var lastPair = this.NearestOutlinePoint(lastPoint, lastSubPoint);

				// Without an exit for each end, the list is left unchanged.
				if (firstPair == null || lastPair == null)
					return;

				List<PointL> newPoints = new List<PointL>();

				// i is the first segment from the start that crosses the outline, and j the first
				// from the end. Example: points P0..P5, with (1,2) crossing first from the start
				// and (5,4) first from the end, give P0, P1, exitA, walk to p, P2, P3, P4, walk
				// from p2, exitB, P4, P5. Only the points strictly between the two segments are
				// kept.
				for (int i = 0; i < points.Count - 1; i++) {
					var p = this._outlineMap.GetLineToOutlineCrossPoint(points[i], points[i + 1]);
					if (p != null) {
						// The inner loop returns on its first hit, so the earliest crossing
						// segment from the start is paired with the latest from the end. If no
						// segment crosses from the end, the outer loop tries the next i.
						for (int j = points.Count - 1; j >= 1; j--) {
							var p2 = this._outlineMap.GetLineToOutlineCrossPoint(points[j], points[j - 1]);
							if (p2 != null) {
								List<PointL> cutPoints1 = this.AreaToCutLines(new List<PointL>() { firstPair.Type1, p.Type2 });
								List<PointL> cutPoints2 = this.AreaToCutLines(new List<PointL>() { p2.Type2, lastPair.Type1 });

								newPoints.Add(firstPoint);
								newPoints.Add(firstSubPoint);
								newPoints.Add(firstPair.Type1);
								newPoints.AddRange(cutPoints1);

								for (int k = (i + 1); k < j; k++) {
									newPoints.Add(points[k]);
								}

								newPoints.AddRange(cutPoints2);

								newPoints.Add(lastPair.Type1);
								newPoints.Add(lastSubPoint);
								newPoints.Add(lastPoint);

								// The caller's list is rewritten in place; the method returns
								// nothing.
								points.Clear();
								points.AddRange(newPoints);

								return;
							}
						}
					}
				}

				// No segment crosses the outline, so all interior points are dropped and the wire
				// follows the outline directly from one exit to the other.
				List<PointL> cutPoints = this.AreaToCutLines(new List<PointL>() { firstPair.Type1, lastPair.Type1 });

				newPoints.Add(firstPoint);
				newPoints.Add(firstSubPoint);
				newPoints.Add(firstPair.Type1);
				newPoints.AddRange(cutPoints);
				newPoints.Add(lastPair.Type1);
				newPoints.Add(lastSubPoint);
				newPoints.Add(lastPoint);

				points.Clear();

				points.AddRange(newPoints);
			} else if (wasFirstOk) {
				this.GetPointsOfContainsPointToAreaEage(points, true);
			} else if (wasLastOk) {
				this.GetPointsOfContainsPointToAreaEage(points, false);
			}
		}

		/// <summary>
		/// Reroutes only one end. sp is that end and ep the nearest point that differs from it.
		/// Scanning from ep's index finds the first segment crossing the outline, and its crossing
		/// point cp becomes the target of an outline walk that starts from the exit
		/// NearestOutlinePoint(sp, ep) picks.
		/// </summary>
		public void GetPointsOfContainsPointToAreaEage(List<PointL> points, bool isFirst) {
			PointL sp, ep, cp = default(PointL);
			int epIndex;
			int spIndex = 0;
			List<PointL> newPoints = new List<PointL>();
			if (isFirst) {
				sp = points.First();
				ep = sp;
				// If every point equals the first one, the loop ends with epIndex == Count and ep
				// stays equal to sp.
				for (epIndex = 1; epIndex < points.Count; epIndex++) {
					if(sp != points[epIndex]) {
						ep = points[epIndex];
						break;
					}
				}
				var basePoints = this.Points;
				// spIndex ends at the start index of the first crossing segment. When no segment
				// crosses, it ends at Count - 1 and cp stays default.
				for (spIndex = epIndex; spIndex < points.Count - 1; spIndex++) {
					var pair = this._outlineMap.GetLineToOutlineCrossPoint(points[spIndex], points[spIndex + 1]);
					if (pair != null) {
						cp = pair.Type2;
						break;
					}
				}
			} else {
				sp = points[points.Count - 1];
				ep = sp;
				for (epIndex = points.Count - 2; epIndex >= 0; epIndex--) {
					if(sp != points[epIndex]) {
						ep = points[epIndex];
						break;
					}
				}
				var basePoints = this.Points;
				for (spIndex = points.Count - 1; spIndex >= 1; spIndex--) {
					var pair = this._outlineMap.GetLineToOutlineCrossPoint(points[spIndex], points[spIndex - 1]);
					if (pair != null) {
						cp = pair.Type2;
						break;
					}
				}
			}
			var point = this.NearestOutlinePoint(sp, ep);
			// No usable exit leaves the list unchanged.
			if (point == null)
				return;
			var input = point.Type1;
			if (isFirst) {
				newPoints = new List<PointL>();
				var cutPoints = this.AreaToCutLines(new List<PointL>() { input, cp });
				newPoints.AddRange(cutPoints);

				// Example: points P0..P4 with epIndex 1 and the crossing on segment (3,4), so
				// spIndex is 3. RemoveRange(2, 2) drops P2 and P3, and the walk is inserted at 2,
				// giving P0, P1, walk, P4.
				if (epIndex != spIndex) {
					points.RemoveRange(epIndex + 1, spIndex - epIndex);
				}
				points.InsertRange(epIndex + 1, newPoints);
			} else {
				newPoints = new List<PointL>();
				// When sp, the exit and cp lie on one horizontal line with the exit between sp and
				// cp, the outline walk is skipped and only cp is inserted.
				if(sp.Y == input.Y && input.Y == cp.Y && (sp.X <= input.X && input.X <= cp.X || sp.X >= input.X && input.X >= cp.X)) {
					newPoints.Add(cp);
				} else {
					var cutPoints = this.AreaToCutLines(new List<PointL>() { cp, input });
					newPoints.AddRange(cutPoints);
				}
				// Example: points P0..P4 with epIndex 3 and the crossing on segment (2,1), so
				// spIndex is 2. RemoveRange(2, 1) drops P2 and the walk from cp to the exit goes
				// in at 2, giving P0, P1, walk, P3, P4.
				if (epIndex != spIndex) {
					if(epIndex > spIndex)
						points.RemoveRange(spIndex, epIndex - spIndex);
				}
				points.InsertRange(spIndex, newPoints);
			}
		}

		/// <summary>
		/// 始点から終点までが一番近いエリア外周点になるような座標を返す
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private Pair<PointL> NearestOutlinePoint(PointL a, PointL b) {
			// Classifies a-to-b as horizontal, vertical or other with VectorHelper, then delegates
			// to the three-argument overload.
			return NearestOutlinePoint(a, b, VectorHelper.Instance.CheckLineVector(a.X, a.Y, b.X, b.Y));
		}

		/// <summary>
		/// 始点から終点までが一番近いエリア外周点になるような座標を返す
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private Pair<PointL> NearestOutlinePoint(PointL a, PointL b, VectorHelper.LineVector vectorType) {
			// Tries up to four axis rays and returns the first end point that is inside the
			// outline, reachable by a contained line and accepted by IsOk; it returns null when
			// none qualifies. The direction of travel comes first, then the two sideways
			// directions, and straight back comes last.
			Pair<PointL> ret = null;
			bool reverseContinue = false;
			if (vectorType == VectorHelper.LineVector.Vertical)
				reverseContinue = a.Y > b.Y;
			else if (vectorType == VectorHelper.LineVector.Horizontal)
				reverseContinue = a.X > b.X;
			var list = new List<PointL>();
			// When b lies inside MaxArea, the rays and the legs tested below start from b, while
			// reverseContinue was already taken from the original a.
			if(this.MaxArea.Contains(b.X, b.Y)) a = b;
			// Horizontal order is Right, Top, Bottom, Left, which is reversed to Left, Bottom,
			// Top, Right when the move goes toward smaller X.
			if (vectorType == VectorHelper.LineVector.Horizontal) {
				list.Add(NearestOutlinePoint(a, VectorType.ToRight));
				list.Add(NearestOutlinePoint(a, VectorType.ToTop));
				list.Add(NearestOutlinePoint(a, VectorType.ToBottom));
				list.Add(NearestOutlinePoint(a, VectorType.ToLeft));
				if (reverseContinue)
					list.Reverse();
			} else {
				// Example: a=(0,0), b=(0,10) gives Top, Bottom; inserting at index 1 twice yields
				// Top, Left, Right, Bottom. Going from (0,10) to (0,0), the reversal first gives
				// Bottom, Top, so the order becomes Bottom, Left, Right, Top.
				list.Add(NearestOutlinePoint(a, VectorType.ToTop));
				list.Add(NearestOutlinePoint(a, VectorType.ToBottom));
				if (reverseContinue)
					list.Reverse();
				list.Insert(1, NearestOutlinePoint(a, VectorType.ToRight));
				list.Insert(1, NearestOutlinePoint(a, VectorType.ToLeft));
			}
			foreach (var p in list) {
				if (this._outlineMap.IsPointInPolygon(p, true) && this._outlineMap.CheckContainsLine(a, p) && this.IsOk(a, p)) {
					ret = new Pair<PointL>(p);
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Reports whether any edge of this outline crosses any edge of the other one. The bounding
		/// rectangles are compared first to skip the pairwise tests.
		/// </summary>
		public bool IsHit(AbstractAreaUnion other) {
			if (!RectangleL_.IsHit(this.MaxArea, other.MaxArea))
				return false;
			long newSpX;
			long newSpY;
			var points = other.Points;
			// Both loops pair consecutive list entries only, with no wrap from the last point back
			// to the first.
			for (int i = 0, count = this.Points.Count - 1; i < count; i++) {
				var thisA = this._points[i];
				var thisB = this._points[i + 1];
				for (int j = 0, count2 = points.Count - 1; j < count2; j++) {
					var otherA = points[j];
					var otherB = points[j + 1];
					if (CrossTest.Instance.NonSkewLineToNonSkewLine(thisA.X, thisA.Y, thisB.X, thisB.Y, otherA.X, otherA.Y, otherB.X, otherB.Y, out newSpX, out newSpY))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Holds the crossing points found for one polyline segment, passed by ref to Search.
		/// </summary>
		[StructLayout(LayoutKind.Auto)]
		private struct PointSearchState {
			public List<PointL> findPoints;
		}

		/// <summary>
		/// Collects, for the polyline ps, each stretch between two consecutive outline crossings
		/// that runs inside the area and is blocked somewhere. Each hit is given as (segment index,
		/// crossing, segment index, crossing). The result is null rather than empty when nothing is
		/// found.
		/// </summary>
		public List<Pair<int, PointL, int, PointL>> IsHitLineToArea(List<PointL> ps) {
			var ret = new List<Pair<int, PointL, int, PointL>>();
			var passing = new List<Pair<int, PointL>>();
			var ajacency = new List<Pair<int, PointL>>();
			long newSpX, newSpY;
			for (int i = 0, count = ps.Count - 1; i < count; i++) {
				var pointA = ps[i];
				var pointB = ps[i + 1];
				if(pointA.Equals(pointB))
					continue;
				var area = this.MaxArea;
				// Skips segments lying wholly left, right, above or below MaxArea. Touching its
				// border counts as outside.
				if (!(pointA.X <= area.Left && pointB.X <= area.Left || pointA.X >= area.Right && pointB.X >= area.Right ||
					pointA.Y <= area.Top && pointB.Y <= area.Top || pointA.Y >= area.Bottom && pointB.Y >= area.Bottom))
					for (int j = 0, count2 = this.Count - 1; j < count2; j++) {
						var thisA = this._points[j];
						var thisB = this._points[j + 1];
						// Two vertical segments are parallel and are not tested against each
						// other.
						if (pointA.X == pointB.X && thisA.X == thisB.X)
							continue;
						if (CrossTest.Instance.NonSkewLineToNonSkewLine(thisA.X, thisA.Y, thisB.X, thisB.Y, pointA.X, pointA.Y, pointB.X, pointB.Y, out newSpX, out newSpY)) {
							bool was = false;
							// A crossing already recorded for an earlier segment, such as a shared
							// segment end point, is not added again.
							foreach(var pair in passing) {
								var other = pair.Type2;
								if(other.Equals(newSpX, newSpY))
									was = true;
							}
							if(!was)
								ajacency.Add(new Pair<int, PointL>(i, new PointL(newSpX, newSpY)));
						}
					}
				// Sorting each segment's crossings by distance from its start keeps passing in
				// order along the polyline.
				if (ajacency.Count > 1)
					SortPoints(ajacency, pointA);
				passing.AddRange(ajacency);
				ajacency.Clear();
			}
			int startMax, endMax;
			startMax = 0; endMax = passing.Count - 1;
			// Walks consecutive crossings pairwise. Example: with c0..c3, if the probe between c0
			// and c1 is outside, the walk moves to c1; if c1..c2 is inside, it is judged and both
			// are consumed, so the next pair would start at c3 and the loop ends.
			while (startMax < endMax) {
				var pairA = passing[startMax];
				var pairB = passing[startMax + 1];
				startMax++;
				// Probes one unit inward from each crossing toward the other. Example: A=(10,5),
				// B=(20,5) probes (11,5) and (19,5), and both must be inside the polygon for the
				// stretch to count.
				long fX = pairA.Type2.X == pairB.Type2.X ? pairA.Type2.X : pairA.Type2.X + (pairA.Type2.X < pairB.Type2.X ? 1 : -1);
				long fY = pairA.Type2.Y == pairB.Type2.Y ? pairA.Type2.Y : pairA.Type2.Y + (pairA.Type2.Y < pairB.Type2.Y ? 1 : -1);
				if (!this._outlineMap.IsPointInPolygon(new PointL(fX, fY), false))
					continue;
				long bX = pairA.Type2.X == pairB.Type2.X ? pairA.Type2.X : pairB.Type2.X - (pairA.Type2.X < pairB.Type2.X ? 1 : -1);
				long bY = pairA.Type2.Y == pairB.Type2.Y ? pairA.Type2.Y : pairB.Type2.Y - (pairA.Type2.Y < pairB.Type2.Y ? 1 : -1);
				if (!this._outlineMap.IsPointInPolygon(new PointL(bX, bY), false))
					continue;
				// Both crossings lie on one polyline segment, so only the piece between them is
				// checked. The stretch is consumed either way.
				if(pairA.Type1 == pairB.Type1) {
					if(!this.IsOk(pairA.Type2, pairB.Type2)) {
						ret.Add(new Pair<int, PointL, int, PointL>(pairA.Type1, pairA.Type2, pairB.Type1, pairB.Type2));
						startMax++;
						continue;
					}
				} else {
					// The crossings lie on different segments. The stretch is reported if the
					// piece from A to its segment end, any intermediate non-zero segment, or the
					// piece from B's segment start to B fails IsOk.
					if (!this.IsOk(pairA.Type2, ps[pairA.Type1 + 1])) {
						ret.Add(new Pair<int, PointL, int, PointL>(pairA.Type1, pairA.Type2, pairB.Type1, pairB.Type2));
					} else {
						bool wasAdded = false;
						for (int i2 = pairA.Type1 + 1; i2 < pairB.Type1; i2++)
							if (ps[i2] != ps[i2 + 1] && !this.IsOk(ps[i2], ps[i2 + 1])) {
								ret.Add(new Pair<int, PointL, int, PointL>(pairA.Type1, pairA.Type2, pairB.Type1, pairB.Type2));
								wasAdded = true;
								break;
							}
						if (!wasAdded && !this.IsOk(ps[pairB.Type1], pairB.Type2))
							ret.Add(new Pair<int, PointL, int, PointL>(pairA.Type1, pairA.Type2, pairB.Type1, pairB.Type2));
					}
				}
				startMax++;
			}
			if (ret.Count >= 1)
				return ret;
			return null;
		}

		/// <summary>
		/// 指定した地点を始点から近い順に並べ替えます
		/// </summary>
		/// <param name="points"></param>
		/// <param name="origin"></param>
		public static void SortPoints(List<Pair<int, PointL>> points, PointL origin) {
			// Orders by Diagonal distance from origin. List.Sort is not stable, so crossings at
			// equal distance may change order.
			LambdaComparer<Pair<int, PointL>> lambdaComparer = new LambdaComparer<Pair<int, PointL>>((a, b) => {
				long aDist = Renrano.Utility.Math.Instance.Diagonal(origin.X, origin.Y, a.Type2.X, a.Type2.Y, true);
				long bDist = Renrano.Utility.Math.Instance.Diagonal(origin.X, origin.Y, b.Type2.X, b.Type2.Y, true);
				if (aDist == bDist)
					return 0;
				else if (aDist > bDist)
					return 1;
				else return -1;
			});
			points.Sort(lambdaComparer);
		}

		/// <summary>
		/// Finds the crossing nearest the start of the first segment that hits the outline (sp,
		/// spIndex) and the crossing nearest the end of the last such segment (ep, epIndex). It
		/// returns whether they coincide. With no crossing, both stay new PointL() and the indexes
		/// stay -1, so the result is true.
		/// </summary>
		public bool IsHitLineToArea(List<PointL> points, out PointL sp, out PointL ep, out int spIndex, out int epIndex) {
			bool wasHit = false;
			PointSearchState r;
			r.findPoints = new List<PointL>();
			sp = new PointL();
			ep = new PointL();
			spIndex = -1; epIndex = -1;
			long newSpX;
			long newSpY;
			for (int i = 0; i < points.Count - 1; i++) {
				int loopInc = i + 1;
				var thisA = points[i];
				var thisB = points[loopInc];
				// Passes MaxArea as two opposite corners, (X, Y+Height) and (X+Width, Y); segments
				// that miss it skip the edge tests.
				if (HitTest.Instance.AreaToLine(this.MaxArea.X, this.MaxArea.Y + this.MaxArea.Height, this.MaxArea.X + this.MaxArea.Width, this.MaxArea.Y, thisA.X, thisA.Y, thisB.X, thisB.Y) == HitResult.NoneHit)
					continue;
				for (int j = 0; j < this.Count; j++) {
					// GetLoopInc pairs the last vertex with the first, so this loop also tests the
					// closing edge.
					int loopInc2 = j.GetLoopInc(this.Count);
					var otherA = this[j];
					var otherB = this[loopInc2];
					if (CrossTest.Instance.LineToLine(thisA, thisB, otherA, otherB, out newSpX, out newSpY))
						r.findPoints.Add(new PointL(newSpX, newSpY));
				}
				if(r.findPoints.Count > 0) {
					if (!wasHit) {
						// sp is set once, from the first hit segment; ep is overwritten by every
						// later hit segment.
						sp = Search(thisA, ref r);
						wasHit = true;
						spIndex = i;
					}
					ep = Search(thisB, ref r);
					epIndex = i;
					r.findPoints.Clear();
				}
			}
			return sp.Equals(ep);
		}

		/// <summary>
		/// Returns the candidate with the smallest Manhattan distance to a, keeping the earlier one
		/// on ties. Example: a=(0,0) with (3,4) at 7 and (5,0) at 5 returns (5,0). findPoints must
		/// not be empty.
		/// </summary>
		private static PointL Search(PointL a, ref PointSearchState b) {
			PointL p = b.findPoints.First();
			long pDist = (a.X.Difference(p.X) + a.Y.Difference(p.Y));
			for (int i = 1; i < b.findPoints.Count; i++) {
				var inPoint = b.findPoints[i];
				var inDist = (a.X.Difference(inPoint.X) + a.Y.Difference(inPoint.Y));
				if (pDist > inDist) {
					pDist = inDist;
					p = inPoint;
				}
			}
			return p;
		}

		/// <summary>
		/// Returns a path along the outline from the first to the last given point, including both.
		/// The middle points are ignored. The result is an empty list when either end lies on no
		/// searched outline edge.
		/// </summary>
		public virtual List<PointL> AreaToCutLines(List<PointL> points) {
			var pointA = points[0];
			var pointB = points[points.Count - 1];
			int otherStartPoint = -1;
			int otherEndPoint = -1;
			List<PointL> outPointList = null;
			// Edge i runs from vertex i to i+1, and the edge from the last vertex back to the
			// first is not searched. The first matching edge wins, so a point on a shared vertex
			// belongs to the lower index.
			int loopMax = this.Points.Count;
			//判定
			for (int i = 0, count = loopMax - 1; i < count; i++) {
				var otherA = this._points[i];
				var otherB = this._points[i + 1];
				if (otherStartPoint < 0 && CrossTest.Instance.CheckOnHorizontalOrVerticalLine(otherA.X, otherA.Y, otherB.X, otherB.Y, pointA.X, pointA.Y)) {
					otherStartPoint = i;
					if (otherEndPoint >= 0)
						break;
				}
				if (otherEndPoint < 0 && CrossTest.Instance.CheckOnHorizontalOrVerticalLine(otherA.X, otherA.Y, otherB.X, otherB.Y, pointB.X, pointB.Y)) {
					otherEndPoint = i;
					if (otherStartPoint >= 0)
						break;
				}
			}
			if (otherStartPoint < 0 || otherEndPoint < 0) {
				return new List<PointL>();
			} else {
				// Counts edges going forward from A's edge to B's. Example with 10 vertices: edges
				// 2 to 5 give aToBDiff 3 and bToADiff 8 (forward walk), while 5 to 2 give 7 and 4
				// (backward walk). Both ends on one edge give 10 and 1, so the backward branch
				// yields just A and B.
				var aToBDiff = otherStartPoint < otherEndPoint ? otherEndPoint - otherStartPoint : loopMax - (otherStartPoint - otherEndPoint);
				var bToADiff = loopMax - aToBDiff + 1;
				long outDist;
				long dist;
				// When both directions are equally long in edge count, both paths are built and
				// the shorter by length wins, with ties going to the backward path.
				if (aToBDiff == bToADiff) {
					var outPoint1 = new List<PointL>();
					outPoint1.Add(pointA);
					for (int loopCount = otherStartPoint.GetLoopInc(loopMax); loopCount != otherEndPoint;) {
						outPoint1.Add(this._points[loopCount]);
						loopCount = loopCount.GetLoopInc(loopMax);
					}
					outPoint1.Add(this._points[otherEndPoint]);
					outPoint1.Add(pointB);
					var outPoint2 = new List<PointL>();
					outPoint2.Add(pointA);
					for (int loopCount = otherStartPoint; loopCount != otherEndPoint;) {
						outPoint2.Add(this._points[loopCount]);
						loopCount = loopCount.GetLoopDec(loopMax);
					}
					outPoint2.Add(pointB);
					outDist = 0;
					dist = 0;
					for (int j = 0; j < outPoint1.Count - 1; j++) {
						int add = j + 1;
						// Adds the X difference when X changes and the Y difference otherwise,
						// which equals the length of horizontal or vertical steps.
						outDist += (outPoint1[j].X != outPoint1[add].X ? outPoint1[j].X.Difference(outPoint1[add].X) : outPoint1[j].Y.Difference(outPoint1[add].Y));
					}
					for (int j = 0; j < outPoint2.Count - 1; j++) {
						int add = j + 1;
						dist += (outPoint2[j].X != outPoint2[add].X ? outPoint2[j].X.Difference(outPoint2[add].X) : outPoint2[j].Y.Difference(outPoint2[add].Y));
					}
					outPointList = (outDist < dist ? outPoint1 : outPoint2);
					outPointList = this.OptimizeCutLines(outPointList);
				} else if (aToBDiff <= bToADiff) {
					//直進
					var outPoint3 = new List<PointL>();
					outPoint3.Add(pointA);
					// Forward walk: A, vertices start+1 through end (the start of B's edge), then
					// B, with consecutive duplicates skipped.
					for (int loopCount = otherStartPoint.GetLoopInc(loopMax); loopCount != otherEndPoint;) {
						var last = outPoint3[outPoint3.Count - 1];
						if (!last.Equals(this._points[loopCount]))
							outPoint3.Add(this._points[loopCount]);
						loopCount = loopCount.GetLoopInc(loopMax);
					}
					var la = outPoint3[outPoint3.Count - 1];
					if (!la.Equals(this._points[otherEndPoint]))
						outPoint3.Add(this._points[otherEndPoint]);
					la = outPoint3[outPoint3.Count - 1];
					if (!la.Equals(pointB))
						outPoint3.Add(pointB);
					outPointList = outPoint3;
					outPointList = this.OptimizeCutLines(outPointList);
				} else {
					//反対
					var outPoint4 = new List<PointL>();
					outPoint4.Add(pointA);
					// Backward walk: A, vertices from start (the start of A's edge) down to end+1
					// (the end of B's edge), then B.
					for (int loopCount = otherStartPoint; loopCount != otherEndPoint;) {
						var last = outPoint4[outPoint4.Count - 1];
						if (!last.Equals(this._points[loopCount]))
							outPoint4.Add(this._points[loopCount]);
						loopCount = loopCount.GetLoopDec(loopMax);
					}
					var la = outPoint4[outPoint4.Count - 1];
					if (!la.Equals(pointB))
						outPoint4.Add(pointB);
					outPointList = outPoint4;
					// The path is optimized from B toward A, then flipped back so it still begins
					// at A.
					outPointList.Reverse();
					outPointList = this.OptimizeCutLines(outPointList);
					outPointList.Reverse();
				}
			}
			return outPointList;
		}

		/// <summary>
		/// Shortens a path by replacing runs of points with one corner point that forms an L from
		/// the current point to a later point, when both legs stay inside the outline and pass
		/// IsOk. The first and last points are always kept, and an empty path is returned as is.
		/// </summary>
		public List<PointL> OptimizeCutLines(List<PointL> outLines) {
			if (outLines.Count == 0)
				return outLines;
			var retPoints = new List<PointL>();
			var pointList = new List<PointL>();
			bool wasFirst = false;
			int cloneJ = outLines.Count - 1;
			int loopMax = this.Points.Count;
			for (int k = 0; k < cloneJ; k++) {
				var pointA = outLines[k];
				var pointB = outLines[k + 1];
				retPoints.Add(pointA);
				int okMin = k + 2;
				if (cloneJ >= okMin) {
					var next = outLines[okMin];
					bool rightFlagHorizonal = false;
					bool isHorizontal = pointA.X != pointB.X;
					bool nextSingleIsHorizontal = pointB.X != next.X;
					// isUp means the segment goes toward larger X (horizontal) or larger Y
					// (vertical). rightFlagHorizonal combines it with the next segment's direction
					// and limits which corner candidates are allowed below.
					bool isUp = isHorizontal ? pointA.X < pointB.X : pointA.Y < pointB.Y;
					bool nextSingleIsUp = nextSingleIsHorizontal ? pointB.X < next.X : pointB.Y < next.Y;
					if (isHorizontal) {
						if (isUp) {
							rightFlagHorizonal = nextSingleIsUp;
						} else {
							rightFlagHorizonal = !nextSingleIsUp;
						}
					} else {
						if (isUp) {
							rightFlagHorizonal = !nextSingleIsUp;
						} else {
							rightFlagHorizonal = nextSingleIsUp;
						}
					}
					bool wasFound = false;
					// Tries later points from the last one backward, down to k + 3, so the
					// farthest reachable point is preferred.
					for (int l = (k + 2), max = cloneJ; max > l; max--) {
						var pointJ = outLines[max];
						pointList.Clear();
						if (isHorizontal) {
							if (isUp) {
								if (pointA.Y < pointJ.Y) {
									// wasFirst lifts the position check for the first candidate
									// after a shortcut and is cleared once that candidate is
									// tried.
									if(wasFirst || pointA.X <= pointJ.X)
										pointList.Add(new PointL(pointA.X, pointJ.Y));
								}
								if (!rightFlagHorizonal || pointB.X >= pointJ.X)
									pointList.Add(new PointL(pointJ.X, pointA.Y));
							} else {
								if (pointA.Y > pointJ.Y) {
									if(wasFirst || pointA.X >= pointJ.X)
										pointList.Add(new PointL(pointA.X, pointJ.Y));
								}
								if (!rightFlagHorizonal || pointB.X <= pointJ.X)
									pointList.Add(new PointL(pointJ.X, pointA.Y));
							}
						} else {
							if (isUp) {
								if (pointA.X > pointJ.X) {
									if(wasFirst || pointA.Y <= pointJ.Y)
										pointList.Add(new PointL(pointJ.X, pointA.Y));
								}
								if (!rightFlagHorizonal || pointB.Y >= pointJ.Y)
									pointList.Add(new PointL(pointA.X, pointJ.Y));
							} else {
								if (pointA.X < pointJ.X) {
									if(wasFirst || pointA.Y >= pointJ.Y)
										pointList.Add(new PointL(pointJ.X, pointA.Y));
								}
								if (!rightFlagHorizonal || pointB.Y <= pointJ.Y)
									pointList.Add(new PointL(pointA.X, pointJ.Y));
							}
						}
						if (wasFirst)
							wasFirst = false;
						foreach (var point in pointList) {
							// Example: A(0,0), B(10,0), C(10,10), D(20,10), E(20,20) first tries
							// J=E with the corner (0,20). If that corner passes these checks, the
							// result is A, (0,20), E.
							if (!point.Equals(pointB) && this._outlineMap.IsPointInPolygon(point, true) && this._outlineMap.CheckContainsLine(pointA, point) && this._outlineMap.CheckContainsLine(point, pointJ) && this.IsOk(pointA, point) && this.IsOk(point, pointJ)) {
								retPoints.Add(point);
								// The loop's k++ then lands on pointJ, so the skipped points are
								// dropped.
								k = max - 1;
								wasFirst = true;
								wasFound = true;
								break;
							}
						}
						if (wasFound)
							break;
					}
				}
			}
			retPoints.Add(outLines[outLines.Count - 1]);
			return retPoints;
		}

		/// <summary>
		/// Rebuilds or recalculates the outline map from the current Points. Routing and hit
		/// queries depend on it.
		/// </summary>
		protected void AfterChangePoints() {
			if (this._outlineMap == null) {
				this._outlineMap = new OutLineMap(this.Points);
			} else {
				this._outlineMap.Recalc(this.Points);
			}
		}

		/// <summary>
		/// Splits every polygon edge, closing edge included, at the points where it crosses another
		/// polygon. The result is the list of pieces for LinesToOutPoints to trace.
		/// </summary>
		protected List<Pair<PointL, PointL>> GetSplitedLines(List<List<PointL>> polygons) {
			List<Pair<PointL, PointL>> ret = new List<Pair<PointL, PointL>>();
			List<List<PointL>> baseSide = new List<List<PointL>>();
			Dictionary<int, HashSet<PointL>> center = new Dictionary<int, HashSet<PointL>>();
			foreach (var polyA in polygons) {
				foreach (var polyB in baseSide)
					for (int j = 0; j < polyA.Count - 1; j++) {
						var point1 = polyA[j];
						var point2 = polyA[j + 1];
						// k starts at the opposite parity of j and steps by 2, so when edges
						// alternate horizontal and vertical, only perpendicular pairs are tested.
						for (int k = ((j & 1) == 0 ? 1 : 0); k < polyB.Count - 1; k += 2) {
							var point3 = polyB[k];
							var point4 = polyB[k + 1];
							long newSpX, newSpY;
							if (CrossTest.Instance.NonSkewLineToNonSkewLine(point1.X, point1.Y, point2.X, point2.Y, point3.X, point3.Y, point4.X, point4.Y, out newSpX, out newSpY)) {
								var newPoint = new PointL(newSpX, newSpY);
								// List<T> does not override GetHashCode, so the key identifies the
								// polygon's list object rather than its contents.
								var list1HashCode = polyA.GetHashCode();
								if (!center.ContainsKey(list1HashCode))
									center.Add(list1HashCode, new HashSet<PointL>());
								center[list1HashCode].Add(newPoint);
								var list2HashCode = polyB.GetHashCode();
								if (!center.ContainsKey(list2HashCode))
									center.Add(list2HashCode, new HashSet<PointL>());
								center[list2HashCode].Add(newPoint);
							}
						}
					}
				baseSide.Add(polyA);
			}
			List<PointL> points = new List<PointL>();
			foreach (var poly in polygons) {
				var baseHashCode = poly.GetHashCode();
				for (int i = 0; i < poly.Count; i++) {
					int ii = i.GetLoopInc(poly.Count);
					var point1 = poly[i];
					var point2 = poly[ii];
					points.Add(point1);
					points.Add(point2);
					// Crossings are kept only if they lie on this edge and are not already listed.
					// The points are sorted with PointLComparer before consecutive pairs are
					// emitted as pieces.
					if (center.ContainsKey(baseHashCode)) {
						foreach (var point in center[baseHashCode]) {
							if (CrossTest.Instance.CheckOnLine(point1, point2, point)) {
								if (!points.Contains(point))
									points.Add(point);
							}
						}
						points.Sort(PointLComparer.Instance);
					}
					for (int j = 0; j < points.Count - 1; j++) {
						ret.Add(new Pair<PointL, PointL>(points[j], points[j + 1]));
					}
					points.Clear();
				}
			}
			return ret;
		}

		/// <summary>
		/// Traces one closed outline through the pieces. Each dictionary maps an endpoint to the
		/// other end of a piece in one direction: upDic toward +X, leftDic toward -X, rightDic
		/// toward +Y, bottomDic toward -Y.
		/// </summary>
		protected List<PointL> LinesToOutPoints(List<Pair<PointL, PointL>> lines) {
			Dictionary<PointL, PointL> leftDic = new Dictionary<PointL, PointL>();
			Dictionary<PointL, PointL> upDic = new Dictionary<PointL, PointL>();
			Dictionary<PointL, PointL> rightDic = new Dictionary<PointL, PointL>();
			Dictionary<PointL, PointL> bottomDic = new Dictionary<PointL, PointL>();
			var space = new Dictionary<long, Dictionary<PointL, PointL>>();
			// Direction keys step by a quarter of unit: 0 is +X, one quarter is +Y, two quarters
			// -X, three quarters -Y. lines must yield at least one horizontal piece, or First
			// throws.
			space[0] = upDic;
			space[90 * 1000000000L] = rightDic;
			space[180 * 1000000000L] = leftDic;
			space[270 * 1000000000L] = bottomDic;
			foreach (var line in lines) {
				if (line.Type1 == line.Type2) {
					continue;
				} else if (line.Type1.X == line.Type2.X) {
					if (line.Type1.Y < line.Type2.Y) {
						rightDic[line.Type1] = line.Type2;
						bottomDic[line.Type2] = line.Type1;
					} else {
						rightDic[line.Type2] = line.Type1;
						bottomDic[line.Type1] = line.Type2;
					}
				} else if (line.Type1.X < line.Type2.X) {
					upDic[line.Type1] = line.Type2;
					leftDic[line.Type2] = line.Type1;
				} else {
					upDic[line.Type2] = line.Type1;
					leftDic[line.Type1] = line.Type2;
				}
			}
			var startKeys = upDic.Keys.ToList();
			startKeys.Sort(PointLComparer.Instance);
			var startPoint = startKeys.First();
			long vector = 270 * 1000000000L;
			long unit = 360 * 1000000000L;
			var cutPoints = new List<PointL> { startPoint };
			while (true) {
				bool updated = false;
				// Tries the current direction and then the next two quarter turns. Straight back
				// is never tried. A used piece is removed from its map.
				for (int i = 0; i < 3; i++) {
					if (space[vector].ContainsKey(startPoint)) {
						var r = space[vector][startPoint];
						space[vector].Remove(startPoint);
						startPoint = r;
						updated = true;
						break;
					} else {
						vector += 90 * 1000000000L;
						if (vector >= unit)
							vector -= unit;
					}
				}
				// A dead end returns the partial path as is, without BondPoint.
				if (!updated)
					return cutPoints;
				// Turning back one quarter means the next step first tries the direction just
				// before the one taken. Tracing stops once the walk returns to the first point.
				vector -= 90 * 1000000000L;
				if (vector < 0)
					vector += unit;
				cutPoints.Add(startPoint);
				if (cutPoints.Count >= 2)
					if (cutPoints.First().Equals(startPoint))
						break;
			}
			return Renrano.Utility.Math.BondPoint(cutPoints, true, 0);
		}

		/// <summary>
		/// Accepts a zero-length segment and rejects any that is neither horizontal nor vertical.
		/// Otherwise it orders the ends so sp is the smaller one and fails if the segment overlaps
		/// any blocking rectangle without lying on one of its edge lines.
		/// </summary>
		public bool IsOk(PointL sp, PointL ep) {
			bool ret = true;
			var vectorType = VectorHelper.Instance.CheckLineVector(sp.X, sp.Y, ep.X, ep.Y);
			switch (vectorType) {
			case VectorHelper.LineVector.Horizontal:
				if (sp.X > ep.X) {
					var tempPoint = sp;
					sp = ep;
					ep = tempPoint;
				}
				break;
			case VectorHelper.LineVector.Vertical:
				if (sp.Y > ep.Y) {
					var tempPoint = sp;
					sp = ep;
					ep = tempPoint;
				}
				break;
			case VectorHelper.LineVector.Dot:
				return true;
			default:
				return false;
			}
			var carea = this.CrossAreas;
			for (int j = 0; j < carea.Count; j++) {
				var area = carea[j];
				// The overlap test is strict. Example: area X=10, Y=10, W=10, H=10: (15,0)-(15,30)
				// overlaps and is rejected, while (10,0)-(10,30) and (20,0)-(20,30) are skipped as
				// not overlapping.
				if (ep.X <= area.X || ep.Y <= area.Y || sp.X >= area.Right || sp.Y >= area.Bottom)
					continue;
				else {
					PointL[] points = new PointL[] {
						new PointL(area.X, area.Y),
						new PointL(area.X + area.Width, area.Y),
						new PointL(area.X + area.Width, area.Y + area.Height),
						new PointL(area.X, area.Y + area.Height)
					};
					// A vertical segment passes only at the X of a vertical edge, and a horizontal
					// segment only at the Y of a horizontal edge.
					bool isOnEdge = false;
					for (int i = 0, count = 4; i < count; i++) {
						int loopInc = i.GetLoopInc(count);
						var pointA = points[i];
						var pointB = points[loopInc];
						if (pointA.X == pointB.X) {
							if (vectorType == VectorHelper.LineVector.Vertical && pointA.X == sp.X) {
								isOnEdge = true;
								break;
							}
						} else if (vectorType == VectorHelper.LineVector.Horizontal && pointA.Y == sp.Y) {
							isOnEdge = true;
							break;
						}
					}
					if (!isOnEdge)
						return false;
				}
			}
			foreach (var area in this.ObjectAreas) {
				if (ep.X <= area.X || ep.Y <= area.Y || sp.X >= area.Right || sp.Y >= area.Bottom)
					continue;
				else {
					PointL[] points = new PointL[] {
						new PointL(area.X, area.Y),
						new PointL(area.X + area.Width, area.Y),
						new PointL(area.X + area.Width, area.Y + area.Height),
						new PointL(area.X, area.Y + area.Height)
					};
					bool isOnEdge = false;
					for (int i = 0, count = 4; i < count; i++) {
						int loopInc = i.GetLoopInc(count);
						var pointA = points[i];
						var pointB = points[loopInc];
						if (pointA.X == pointB.X) {
							if (vectorType == VectorHelper.LineVector.Vertical && pointA.X == sp.X) {
								isOnEdge = true;
								break;
							}
						} else if (vectorType == VectorHelper.LineVector.Horizontal && pointA.Y == sp.Y) {
							isOnEdge = true;
							break;
						}
					}
					if (!isOnEdge)
						return false;
				}
			}
			foreach (var area in this.SignalPinAreas) {
				if (ep.X <= area.X || ep.Y <= area.Y || sp.X >= area.Right || sp.Y >= area.Bottom)
					continue;
				else {
					PointL[] points = new PointL[] {
						new PointL(area.X, area.Y),
						new PointL(area.X + area.Width, area.Y),
						new PointL(area.X + area.Width, area.Y + area.Height),
						new PointL(area.X, area.Y + area.Height)
					};
					bool isOnEdge = false;
					for (int i = 0, count = 4; i < count; i++) {
						int loopInc = i.GetLoopInc(count);
						var pointA = points[i];
						var pointB = points[loopInc];
						if (pointA.X == pointB.X) {
							if (vectorType == VectorHelper.LineVector.Vertical && pointA.X == sp.X) {
								isOnEdge = true;
								break;
							}
						} else if (vectorType == VectorHelper.LineVector.Horizontal && pointA.Y == sp.Y) {
							isOnEdge = true;
							break;
						}
					}
					if (!isOnEdge)
						return false;
				}
			}
			// Direction-specific areas: horizontal segments are checked against HorizontalAreas
			// and vertical ones against VerticalAreas.
			var area2 = vectorType == VectorHelper.LineVector.Horizontal ? this.HorizontalAreas : this.VerticalAreas;
			foreach (var area in area2) {
				if (ep.X <= area.X || ep.Y <= area.Y || sp.X >= area.Right || sp.Y >= area.Bottom)
					continue;
				else {
					PointL[] points = new PointL[] {
						new PointL(area.X, area.Y),
						new PointL(area.X + area.Width, area.Y),
						new PointL(area.X + area.Width, area.Y + area.Height),
						new PointL(area.X, area.Y + area.Height)
					};
					bool isOnEdge = false;
					for (int i = 0, count = 4; i < count; i++) {
						int loopInc = i.GetLoopInc(count);
						var pointA = points[i];
						var pointB = points[loopInc];
						if (pointA.X == pointB.X) {
							if (vectorType == VectorHelper.LineVector.Vertical && pointA.X == sp.X) {
								isOnEdge = true;
								break;
							}
						} else if (vectorType == VectorHelper.LineVector.Horizontal && pointA.Y == sp.Y) {
							isOnEdge = true;
							break;
						}
					}
					if (!isOnEdge)
						return false;
				}
			}
			return ret;
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
