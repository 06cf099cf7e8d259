/*
 * Works out where each editing handle of an item sits, by handle kind and by the item's runtime
 * type, and sends change notifications that mark cached geometry as stale. GetHandlePoint switches
 * first on the handle kind and then on the concrete type: Rectangle and Image read from their
 * corner list, PolyRoute and void items use the index to pick a vertex or segment, and all other
 * items build points from the shared start and end fields. The change handlers set dirty flags and
 * pass the notification up through ParentData. GetZeroShapeArea and GetZeroCoordinateArea consume
 * the area flag that position changes set, recalculating only when it is set.
 */
using MessagePack;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    using Renrano.Data.Interface;
    using System.Xml.Serialization;

    public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea
    {
        /// <summary>
        /// For PolyRoute, an index of -1 selects the item's own start and end fields instead of a
        /// segment. For void items and path-based items, the index chooses the vertex. Handle kinds
        /// without a case return (0, 0).
        /// </summary>
        public virtual PointL GetHandlePoint(ItemHandleType targetType, int index)
        {
            switch (targetType)
            {
                case ItemHandleType.StartPoint:
                    // An Image uses corner 0 of GetPoints. A PolyRoute with an index returns that
                    // vertex from the parallel X and Y arrays, which must both hold the index.
                    return this switch
                    {
                        Image img => img.GetPoints()[0],
                        PolyRoute pr when index != -1 => new(SharedPointXs![index], SharedPointYs![index]),
                        _ => new(SharedStartPointX, SharedStartPointY),
                    };
                case ItemHandleType.CenterPoint:
                    // For a PolyRoute, the segment runs from vertex index to index+1, so the index
                    // must be below the last vertex. A Polygon with any LinePathVertex returns its
                    // first vertex instead of CenterPoint.
                    return this switch
                    {
                        Rectangle r => new(SharedStartPointX.Center(r.GetPoints()[2].X), SharedStartPointY.Center(r.GetPoints()[2].Y)),
                        Image img => Midpoint(img.GetPoints(), 0, 2),
                        Polygon p => p.SharedPathVertexes.Any(x => x is LinePathVertex) ? new PointL(p.SharedPathVertexes.First().SharedPointX, p.SharedPathVertexes.First().SharedPointY) : CenterPoint(),
                        PolyRoute pr when index != -1 => new(SharedPointXs![index].Center(SharedPointXs[index + 1]), SharedPointYs![index].Center(SharedPointYs[index + 1])),
                        _ => CenterPoint(),
                    };
                case ItemHandleType.StartHandle:
                    // Rectangle and Image use corner 2. A PolyRoute uses the far end of segment
                    // index, which is vertex index+1.
                    return this switch
                    {
                        Rectangle r => r.GetPoints()[2],
                        Image img => img.GetPoints()[2],
                        PolyRoute pr when index != -1 => new(SharedPointXs![index + 1], SharedPointYs![index + 1]),
                        _ => new(SharedEndPointX, SharedEndPointY),
                    };
                case ItemHandleType.EndHandle:
                    // The fallback pairs start X with end Y, giving the box corner opposite the
                    // one TwoPointHandle returns.
                    return this switch
                    {
                        Rectangle r => r.GetPoints()[3],
                        Image img => img.GetPoints()[3],
                        _ => new(SharedStartPointX, SharedEndPointY),
                    };
                case ItemHandleType.TwoPointHandle:
                    // The fallback pairs end X with start Y.
                    return this switch
                    {
                        Rectangle r => r.GetPoints()[1],
                        Image img => img.GetPoints()[1],
                        _ => new(SharedEndPointX, SharedStartPointY),
                    };
                case ItemHandleType.LeftHandle:
                    // For corner-based items, the side handles are midpoints of adjacent corners:
                    // 3 to 0, 0 to 1, 1 to 2 and 2 to 3. The fallbacks mix one start or end
                    // coordinate with one CenterPoint coordinate.
                    return this switch
                    {
                        Rectangle r => Midpoint(r.GetPoints(), 3, 0),
                        Image img => Midpoint(img.GetPoints(), 3, 0),
                        _ => new(SharedStartPointX, CenterPoint().Y),
                    };
                case ItemHandleType.RightHandle:
                    return this switch
                    {
                        Rectangle r => Midpoint(r.GetPoints(), 0, 1),
                        Image img => Midpoint(img.GetPoints(), 0, 1),
                        _ => new(CenterPoint().X, SharedStartPointY),
                    };
                case ItemHandleType.TopHandle:
                    return this switch
                    {
                        Rectangle r => Midpoint(r.GetPoints(), 1, 2),
                        Image img => Midpoint(img.GetPoints(), 1, 2),
                        _ => new(SharedEndPointX, CenterPoint().Y),
                    };
                case ItemHandleType.BottomHandle:
                    return this switch
                    {
                        Rectangle r => Midpoint(r.GetPoints(), 2, 3),
                        Image img => Midpoint(img.GetPoints(), 2, 3),
                        _ => new(CenterPoint().X, SharedEndPointY),
                    };
                case ItemHandleType.CircleRadiusHandle:
                    // For a circle item, the handle sits one radius to the right of the centre.
                    // For example, centre (100, 50) and radius 20 give (120, 50). A circular void
                    // does the same with its first vertex. Other voids use the third point of the
                    // arc vertex at the index. Every other item is cast to IArc.
                    return this switch
                    {
                        _ when ItemType == PCBItemType.Circle => new PointL(SharedPointX + SharedRadius, SharedPointY),
                        AbstractVoid v => v.IsCircle() ? new PointL(v.SharedPathVertexes![0].SharedPointX + v.SharedPathVertexes[0].SharedRadius, v.SharedPathVertexes[0].SharedPointY) : (v.SharedPathVertexes![index] as ArcPathVertex).GetThirdPoint(),
                        _ => ArcExtensions.GetThirdPoint(this as IArc),
                    };
                case ItemHandleType.ArcStartHandle:
                    // Void items read the start point from the angle properties of the arc vertex
                    // at the index. Other items use their start fields.
                    if (this is AbstractVoid)
                    {
                        AngleArcPropertySet arc = (SharedPathVertexes![index] as ArcPathVertex).GetAngleArcPropertys();
                        return new(arc.StartPointX, arc.StartPointY);
                    }
                    return new(SharedStartPointX, SharedStartPointY);
                case ItemHandleType.ArcEndHandle:
                    // Same as the start handle, but takes the arc's end point, or the end fields
                    // for items that are not voids.
                    if (this is AbstractVoid)
                    {
                        AngleArcPropertySet arc = (SharedPathVertexes![index] as ArcPathVertex).GetAngleArcPropertys();
                        return new(arc.EndPointX, arc.EndPointY);
                    }
                    return new(SharedEndPointX, SharedEndPointY);
                case ItemHandleType.RoutePointHandle:
                    // The coordinate arrays take priority. Path vertices are used only when the
                    // index is in range. Otherwise the handle falls back to CenterPoint.
                    if (SharedPointXs is not null)
                        return new(SharedPointXs![index], SharedPointYs![index]);
                    else if (SharedPathVertexes is not null && SharedPathVertexes.Count > index)
                    {
                        AbstractPathVertex d = SharedPathVertexes[index];
                        return new(d.SharedPointX, d.SharedPointY);
                    }
                    else
                        return CenterPoint();
                case ItemHandleType.RouteCenterPointHandle:
                    if (SharedPointXs is not null)
                    {
                        // The halfway point uses integer division. For example, X0=3 and X1=8 give
                        // 3 + 5/2 = 5.
                        long X0 = SharedPointXs![index],
                             Y0 = SharedPointYs![index],
                             X1 = SharedPointXs![index + 1],
                             Y1 = SharedPointYs![index + 1];
                        return new(X0 + (X1 - X0) / 2, Y0 + (Y1 - Y0) / 2);
                    }
                    else if (SharedPathVertexes.Count > index)
                    {
                        AbstractPathVertex a = SharedPathVertexes[index],
                                           b = SharedPathVertexes[index + 1 < SharedPathVertexes.Count ? index + 1 : 0];
                        return new(a.SharedEndPointX.Center(b.SharedStartPointX), a.SharedEndPointY.Center(b.SharedStartPointY));
                    }
                    else
                        return new();
            }
            return new(0, 0);
        }

        /// <summary>
        /// Uses from + (to - from) / 2, so odd spans truncate toward zero. For example, X from 0 to
        /// 5 gives 2, and from 5 to 0 gives 3.
        /// </summary>
        private static PointL Midpoint(List<PointL> points, int from, int to)
            => new(points[from].X + (points[to].X - points[from].X) / 2, points[from].Y + (points[to].Y - points[from].Y) / 2);

        /// <summary>
        /// Set by every position change, and cleared by the GetZero area getters just before they
        /// call RecalcArea.
        /// </summary>
        public bool _doRecalcArea
        {
            get => __doRecalcArea;
            set => __doRecalcArea = value;
        }

        /// <summary>
        /// Excluded from XML, data contract and protobuf serialization. Set on every position
        /// change.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool _doRecalcLineSegments
        {
            get => __doRecalcLineSegments;
            set => __doRecalcLineSegments = value;
        }

        /// <summary>
        /// Set on every drawing change, and on a LineThickness position change of a Text item.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool _doRecalcReversalLineSegments
        {
            get => __doRecalcReversalLineSegments;
            set => __doRecalcReversalLineSegments = value;
        }

        #region VisualChanged

        /// <summary>
        /// The parent is notified before this item raises its own event. Because this recurses, the
        /// root's VisualDrawingChanged fires first and this item's fires last.
        /// </summary>
        protected virtual void OnVisualDrawingChanged()
        {
            AbstractData p = ParentData;
            _doRecalcReversalLineSegments = true;
            p?.OnVisualDrawingChanged();
            VisualDrawingChanged?.Invoke(this, new RoutedEventArgs());
        }
        /// <summary>
        /// Passes string.Empty rather than null because the overload below calls Equals on the
        /// property name.
        /// </summary>
        protected virtual void OnVisualPositionChanged(bool fromOther) => OnVisualPositionChanged(fromOther, string.Empty);
        /// <summary>
        /// The fromOther flag is not read here. With a parent, the call is forwarded with fromOther
        /// true and no event is raised at this level. Only a root item, or a ThermalLine, raises
        /// VisualPositionChanged, and a ThermalLine never forwards to its parent.
        /// </summary>
        protected virtual void OnVisualPositionChanged(bool fromOther, string propertyName)
        {
            _doRecalcArea = true;
            _doRecalcLineSegments = true;
            if (propertyName.Equals("LineThickness"))
            {
                if (this is Text) _doRecalcReversalLineSegments = true;
            }
            AbstractData p = ParentData;
            if (p != null && this is not ThermalLine)
                p.OnVisualPositionChanged(true);
            else
                VisualPositionChanged?.Invoke(this, new RoutedEventArgs());
        }
        /// <summary>
        /// With a parent, the work is handed up and the method returns early. The root raises the
        /// size event and then a position change, which also marks its area and line segments for
        /// recalculation.
        /// </summary>
        protected virtual void OnVisualObjectSizeChanged()
        {
            _doRecalcObjectSize = true;
            AbstractData parent = ParentData;
            if (parent is not null)
            {
                parent.OnVisualObjectSizeChanged();
                return;
            }
            VisualObjectSizeChanged?.Invoke(this, new RoutedEventArgs());
            OnVisualPositionChanged(false);
        }

        #endregion

        #region GetArea

        /// <summary>
        /// 原点0で図形を生成した時の占有領域を取得します。
        /// </summary>
        protected RectangleLClass GetZeroShapeArea()
        {
            // The flag is cleared before RecalcArea. Later calls then reuse the caches until a
            // position change sets the flag again.
            if (_doRecalcArea)
            {
                _doRecalcArea = false;
                RecalcArea();
            }
            // Prefers the zero-origin cache, then the shape cache, and returns an empty rectangle
            // when neither exists.
            return CachedGetArea_Shape_Zero ?? _cachedGetArea_Shape ?? new();
        }

        protected RectangleLClass GetZeroCoordinateArea()
        {
            if (_doRecalcArea)
            {
                _doRecalcArea = false;
                RecalcArea();
            }
            // Same fallback order as the shape area: the zero-origin coordinate cache, then the
            // coordinate cache, then an empty rectangle.
            return CachedGetArea_Coordinate_Zero ?? _cachedGetArea_Coordinate ?? new();
        }

        #endregion
    }
}
