/*
 * Rotates and mirrors PCB objects by rewriting their shared coordinate, angle and layer fields. It
 * also provides default line-segment helpers and collects clearance outlines from child objects.
 * The static RotateObject and MirrorObject helpers walk a caller-supplied list of EditTargets and
 * change only the fields named there, in list order. Point lists are kept either as parallel X/Y
 * lists or, when SharedPointXs is null, as path vertexes that transform themselves.
 */
using NetTopologySuite.Geometries;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, Renrano.Utility.Collection.IGetArea
	{
		#region SharedMembers

		/// <summary>
		/// Tests the point against the single segment from the shared start point to the shared end
		/// point, delegating the geometry to CrossTest.
		/// </summary>
		public virtual bool IsOnLine(PointL p)
		{
			if (CrossTest.Instance.CheckOnLine(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY, p.X, p.Y))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The base object is exactly one segment, start to end; overrides can yield more segments
		/// for multi-part shapes.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerable<Utility.Pair<PointL, PointL>> EnumLineSegments()
		{
			yield return new Pair<PointL, PointL>(new PointL(SharedStartPointX, SharedStartPointY), new PointL(SharedEndPointX, SharedEndPointY));
		}

		public virtual void SetStartPoint(PointL p)
		{
			SharedStartPointX = p.X;
			SharedStartPointY = p.Y;
		}

		public virtual void SetEndPoint(PointL p)
		{
			SharedEndPointX = p.X;
			SharedEndPointY = p.Y;
		}

		/// <summary>
		/// Both overloads ignore the unit and the layer-number flag and fall back to ToString.
		/// </summary>
		public virtual string ViewName(Renrano.Type.UnitType unit)
		{
			return ToString();
		}

		public virtual string ViewName(Renrano.Type.UnitType unit, bool useActualLayerNum)
		{
			return ToString();
		}
		#endregion

		#region AbstractMethod

		/// <summary>
		/// By default the attribute is always visible, and the setter below discards the value.
		/// </summary>
		public virtual bool GetAttributeVisible()
		{
			return true;
		}

		public virtual void SetAttributeVisible(bool value)
		{
			return;
		}

		#endregion

		#region static

		/// <summary>
		/// Applies the fixed rotation step to each target in order; an empty target list changes
		/// nothing, and targets such as Layer or Align fall through to default. StartAngle and
		/// EndAngle always grow by the step, while Angle shrinks instead when the object is
		/// mirrored, so the stored angle turns the same visual way.
		/// </summary>
		protected static void RotateObject(AbstractData rotateObj, PointL origin, params EditTargets[] editTargets)
		{
			foreach (EditTargets item in editTargets)
			{
				PointL temp;
				switch (item)
				{
					case EditTargets.StartPoint:
						temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedStartPointX, rotateObj.SharedStartPointY);
						rotateObj.SharedStartPointX = temp.X;
						rotateObj.SharedStartPointY = temp.Y;
						break;
					case EditTargets.EndPoint:
						temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedEndPointX, rotateObj.SharedEndPointY);
						rotateObj.SharedEndPointX = temp.X;
						rotateObj.SharedEndPointY = temp.Y;
						break;
					case EditTargets.Point:
						temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedPointX, rotateObj.SharedPointY);
						rotateObj.SharedPointX = temp.X;
						rotateObj.SharedPointY = temp.Y;
						break;
					case EditTargets.Points:
						// SharedPointYs is indexed in step with SharedPointXs, so it must be at
						// least as long.
						if (rotateObj.SharedPointXs != null)
						{
							for (int i = 0; i < rotateObj.SharedPointXs.Count; i++)
							{
								temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedPointXs[i], rotateObj.SharedPointYs[i]);
								rotateObj.SharedPointXs[i] = temp.X;
								rotateObj.SharedPointYs[i] = temp.Y;
							}
						}
						else
						{
							for (int i = 0; i < rotateObj.SharedPathVertexes.Count; i++)
							{
								rotateObj.SharedPathVertexes[i].Rotate(origin);
							}
						}
						break;
					case EditTargets.Angle:
						if (rotateObj.SharedMirror)
						{
							// The step is 1000000 × 90000 = 90000000000 stored angle units.
							rotateObj.SharedAngle -= 1000000L * 90000L;
						}
						else
						{
							rotateObj.SharedAngle += 1000000L * 90000L;
						}
						break;
					case EditTargets.StartAngle:
						rotateObj.SharedStartAngle += 1000000L * 90000L;
						break;
					case EditTargets.EndAngle:
						rotateObj.SharedEndAngle += 1000000L * 90000L;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Same walk as the fixed-step overload, but it uses the caller's angle. Objects without a
		/// net name then get a second pass that runs rotated coordinates through CorrectError.
		/// </summary>
		protected static void RotateObject(AbstractData rotateObj, PointL origin, EditTargets[] editTargets, long angle)
		{

			foreach (EditTargets item in editTargets)
			{
				PointL temp;
				switch (item)
				{
					case EditTargets.StartPoint:
						temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedStartPointX, rotateObj.SharedStartPointY, angle);
						rotateObj.SharedStartPointX = temp.X;
						rotateObj.SharedStartPointY = temp.Y;
						break;
					case EditTargets.EndPoint:
						temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedEndPointX, rotateObj.SharedEndPointY, angle);
						rotateObj.SharedEndPointX = temp.X;
						rotateObj.SharedEndPointY = temp.Y;
						break;
					case EditTargets.Point:
						temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedPointX, rotateObj.SharedPointY, angle);
						rotateObj.SharedPointX = temp.X;
						rotateObj.SharedPointY = temp.Y;
						break;
					case EditTargets.Points:
						if (rotateObj.SharedPointXs != null)
						{
							for (int i = 0; i < rotateObj.SharedPointXs.Count; i++)
							{
								temp = Math.Instance.GetRotatedPoint(origin, rotateObj.SharedPointXs[i], rotateObj.SharedPointYs[i], angle);

								rotateObj.SharedPointXs[i] = temp.X;
								rotateObj.SharedPointYs[i] = temp.Y;

							}
						}
						else
						{
							for (int i = 0; i < rotateObj.SharedPathVertexes.Count; i++)
							{
								rotateObj.SharedPathVertexes[i].Rotate(origin, angle);
							}
						}
						break;
					case EditTargets.Angle:
						if (rotateObj.SharedMirror)
						{
							// A mirrored object subtracts the angle, e.g. SharedAngle 0 rotated by
							// 500 becomes −500; an unmirrored one becomes 500.
							rotateObj.SharedAngle -= angle;
						}
						else
						{
							rotateObj.SharedAngle += angle;
						}

						break;
					case EditTargets.StartAngle:
						rotateObj.SharedStartAngle += angle;
						break;
					case EditTargets.EndAngle:
						rotateObj.SharedEndAngle += angle;
						break;
					default:
						break;
				}
			}

			// The correction pass is skipped for objects with a net name. It touches only
			// StartPoint, EndPoint and Points, so the single Point and all angles are left as
			// rotated.
			if (string.IsNullOrEmpty(rotateObj.SharedNetName))
			{
				// The center is taken after rotation, so each corrected coordinate is compared
				// with the object's new center.
				PointL center = rotateObj.CenterPoint();

				foreach (EditTargets item in editTargets)
				{
					switch (item)
					{
						case EditTargets.StartPoint:
							rotateObj.SharedStartPointX = rotateObj.SharedStartPointX.CorrectError(center.X);
							rotateObj.SharedStartPointY = rotateObj.SharedStartPointY.CorrectError(center.Y);
							break;
						case EditTargets.EndPoint:
							rotateObj.SharedEndPointX = rotateObj.SharedEndPointX.CorrectError(center.X);
							rotateObj.SharedEndPointY = rotateObj.SharedEndPointY.CorrectError(center.Y);
							break;
						case EditTargets.Points:
							if (rotateObj.SharedPointXs != null)
							{
								for (int i = 0; i < rotateObj.SharedPointXs.Count; i++)
								{
									rotateObj.SharedPointXs[i] = rotateObj.SharedPointXs[i].CorrectError(center.X);
									rotateObj.SharedPointYs[i] = rotateObj.SharedPointYs[i].CorrectError(center.Y);
								}
							}
							else
							{
								// Each path vertex carries three coordinate pairs, its point plus
								// start and end, and all six values are corrected.
								for (int i = 0; i < rotateObj.SharedPathVertexes.Count; i++)
								{
									rotateObj.SharedPathVertexes[i].SharedPointX = rotateObj.SharedPathVertexes[i].SharedPointX.CorrectError(center.X);
									rotateObj.SharedPathVertexes[i].SharedPointY = rotateObj.SharedPathVertexes[i].SharedPointY.CorrectError(center.Y);
									rotateObj.SharedPathVertexes[i].SharedStartPointX = rotateObj.SharedPathVertexes[i].SharedStartPointX.CorrectError(center.X);
									rotateObj.SharedPathVertexes[i].SharedStartPointY = rotateObj.SharedPathVertexes[i].SharedStartPointY.CorrectError(center.Y);
									rotateObj.SharedPathVertexes[i].SharedEndPointX = rotateObj.SharedPathVertexes[i].SharedEndPointX.CorrectError(center.X);
									rotateObj.SharedPathVertexes[i].SharedEndPointY = rotateObj.SharedPathVertexes[i].SharedEndPointY.CorrectError(center.Y);
								}
							}
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// The sign follows the Angle branch of RotateObject, which subtracts for mirrored objects.
		/// If Rotate reaches that branch, SharedAngle ends at zero either way: unmirrored 300 +
		/// (−300) = 0, mirrored 300 − 300 = 0.
		/// </summary>
		public virtual void RotateToZeroAngle()
		{
			if (SharedMirror)
			{
				Rotate(CenterPoint(), SharedAngle);
			}
			else
			{
				Rotate(CenterPoint(), -SharedAngle);
			}
		}

		/// <summary>
		/// Mirrors the named targets about origin; isVertical selects the mirror axis both in Math
		/// and for path vertexes. Angles change only in the Angle/StartAngle branch for
		/// non-vertical mirrors and in the Align branch for vertical ones.
		/// </summary>
		protected static void MirrorObject(AbstractData mirrorObj, PointL origin, EditTargets[] editTargets, bool isVertical)
		{
			foreach (var item in editTargets)
			{
				PointL temp;
				switch (item)
				{
					case EditTargets.StartPoint:
						temp = Math.Instance.GetMirroredPoint(origin, mirrorObj.SharedStartPointX, mirrorObj.SharedStartPointY, isVertical);
						mirrorObj.SharedStartPointX = temp.X;
						mirrorObj.SharedStartPointY = temp.Y;
						break;
					case EditTargets.EndPoint:
						temp = Math.Instance.GetMirroredPoint(origin, mirrorObj.SharedEndPointX, mirrorObj.SharedEndPointY, isVertical);
						mirrorObj.SharedEndPointX = temp.X;
						mirrorObj.SharedEndPointY = temp.Y;
						break;
					case EditTargets.Point:
						temp = Math.Instance.GetMirroredPoint(origin, mirrorObj.SharedPointX, mirrorObj.SharedPointY, isVertical);
						mirrorObj.SharedPointX = temp.X;
						mirrorObj.SharedPointY = temp.Y;
						break;
					case EditTargets.Points:
						if (mirrorObj.SharedPointXs != null)
						{
							for (int i = 0; i < mirrorObj.SharedPointXs.Count; i++)
							{
								temp = Math.Instance.GetMirroredPoint(origin, mirrorObj.SharedPointXs[i], mirrorObj.SharedPointYs[i], isVertical);
								mirrorObj.SharedPointXs[i] = temp.X;
								mirrorObj.SharedPointYs[i] = temp.Y;
							}
						}
						else
						{
							if (isVertical)
							{
								for (int i = 0; i < mirrorObj.SharedPathVertexes.Count; i++)
								{
									mirrorObj.SharedPathVertexes[i].MirrorVertical(origin);
								}
							}
							else
							{
								for (int i = 0; i < mirrorObj.SharedPathVertexes.Count; i++)
								{
									mirrorObj.SharedPathVertexes[i].Mirror(origin);
								}
							}
						}
						break;
					case EditTargets.Angle:
					// Angle and StartAngle share this branch, so each one listed toggles
					// SharedMirror again; listing both runs the flip twice.
					case EditTargets.StartAngle:
						{
							if (!isVertical)
							{
								mirrorObj.SharedMirror = !mirrorObj.SharedMirror;
								// Each arc angle is reflected as 180000000000 − value, then start
								// and end are swapped so the arc keeps its sweep order. For
								// example, start 10 and end 50 become start 180000000000 − 50 and
								// end 180000000000 − 10.
								mirrorObj.SharedStartAngle = 180000000000L - mirrorObj.SharedStartAngle;
								mirrorObj.SharedEndAngle = 180000000000L - mirrorObj.SharedEndAngle;

								(mirrorObj.SharedStartAngle, mirrorObj.SharedEndAngle) = (mirrorObj.SharedEndAngle, mirrorObj.SharedStartAngle);
							}
						}
						break;
					case EditTargets.Layer:

						// Needs a ParentData. The layer is changed through the parent's
						// inner-object collection, not directly, so that collection stays in step
						// with the new layer.
						var dic = mirrorObj.ParentData.SharedInnerObjects;
						
						// Only layers 1 and 255 swap with each other; objects on any other layer
						// keep their layer.
						switch (mirrorObj.SharedLayer)
						{
							case 1:
								dic.ResetLayer(mirrorObj, mirrorObj.SharedLayer, 255); break;
							case 255:
								dic.ResetLayer(mirrorObj, mirrorObj.SharedLayer, 1); break;
							default:
								break;
						}

						break;
					case EditTargets.Align:
						// A vertical mirror turns the angle by 180000000000 units, twice the
						// rotation step; the sign follows the mirror flag, as in rotation.
						if (isVertical)
						{
							if (mirrorObj.SharedMirror)
							{
								mirrorObj.SharedAngle += 180000000000L;
							}
							else
							{
								mirrorObj.SharedAngle -= 180000000000L;
							}
						}
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Same as the two-argument overload with zero clearance.
		/// </summary>
		public virtual Vectors GetClearanceVectors(int layer)
		{
			return GetClearanceVectors(layer, 0);
		}

		/// <summary>
		/// The base type has no geometry and returns null, so callers must handle a null pair.
		/// </summary>
		public virtual Pair<Geometry,long> ToGeometryWithoutThickness()
		{
			return null;
		}

		/// <summary>
		/// Gathers clearance vectors from inner objects on the given layer by calling each child's
		/// own GetClearanceVectors. With no inner objects the result is empty, not null.
		/// </summary>
		public virtual Vectors GetClearanceVectors(int layer, long clearance)
		{
			Vectors result = new Vectors();

			if (SharedInnerObjects != null)
			{
				foreach (var item in SharedInnerObjects.Objects)
				{
					if (item.SharedLayer == layer)
					{
						Renrano.Type.PCBItemType.BitType itemType = item.ItemType.ToBitType();
						// Drill and obstacle items add nothing to the clearance outline.
						if (itemType == Renrano.Type.PCBItemType.BitType.Drill ||
							itemType == Renrano.Type.PCBItemType.BitType.Obstacle)
						{
						}
						else
						{
							// Non-pad items are always included; pads only when their layer type
							// is "Electric".
							if (!(item is AbstractPad) || item.SharedLayerType == "Electric")
							{
								result.AddRange(item.GetClearanceVectors(layer, clearance));
							}
						}
					}
				}
			}

			return result;
		}
		#endregion
	}
}
