/*
 * Computes the origin point for a copy or move from the current selection and a stored mouse
 * position. Both public Execute overloads map their origin type to one of three strategies: a pick
 * point on the first selected object, the mouse position passed through GetScreenPoint, or the
 * first selected object's CenterPoint. A null or unrecognised type falls back to the pick-point
 * strategy, and an empty selection falls back to the mouse position. PickPointResolver chooses the
 * pick point by the object's runtime type, taking the centre of compact objects and, for drawn
 * geometry, the stored point nearest the mouse.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Image = Renrano.Data.PCB.Image;
using Math = Renrano.Utility.Math;
using Rectangle = Renrano.Data.PCB.Rectangle;

namespace Renrano.Command.PCB.DetailCommand
{
    public class GetPickPointFromSlectedObjectsCommand
    {
        private IPCBDataCore m_window;
        /// <summary>
        /// Raw x, y from the constructor, converted with GetScreenPoint each time a strategy needs
        /// it.
        /// </summary>
        private Point m_mouse_point;

        public GetPickPointFromSlectedObjectsCommand(IPCBDataCore window, int x, int y)
        {
            m_window = window;
            m_mouse_point = new Point(x, y);
        }

        public PointL Execute(CopyOriginType copy_origin_type)
        {
            if (copy_origin_type == null) return Execute_FirstSelectedPoint();
            switch (copy_origin_type.ToBitType())
            {
                case CopyOriginType.BitType.FirstSelectedPoint:
                    return Execute_FirstSelectedPoint();
                case CopyOriginType.BitType.Point:
                    return Execute_MousePoint();
                case CopyOriginType.BitType.SelectedObjectFiguratedPoint:
                    return Execute_SelectedObjectFiguratedPoint();
                default: return Execute_FirstSelectedPoint();
            }
        }

        /// <summary>
        /// Mirrors the copy overload for move origins, with the same fallbacks.
        /// </summary>
        public PointL Execute(MoveOriginType move_origin_type)
        {
            if (move_origin_type == null) return Execute_FirstSelectedPoint();
            switch (move_origin_type.ToBitType())
            {
                case MoveOriginType.BitType.FirstSelectedPoint:
                    return Execute_FirstSelectedPoint();
                case MoveOriginType.BitType.Point:
                    return Execute_MousePoint();
                case MoveOriginType.BitType.SelectedObjectFiguratedPoint:
                    return Execute_SelectedObjectFiguratedPoint();
                default: return Execute_FirstSelectedPoint();
            }
        }


        /// <summary>
        /// The converted mouse point is handed to the resolver as the pivot that the nearest-point
        /// searches measure against.
        /// </summary>
        private PointL Execute_FirstSelectedPoint() => (FindFirstSelectedData() is AbstractData data) ? new PickPointResolver(m_window, data).ResolvePoint(m_window.GetScreenPoint(m_mouse_point)) : Execute_MousePoint();

        private PointL Execute_MousePoint() => m_window.GetScreenPoint(m_mouse_point);

        private PointL Execute_SelectedObjectFiguratedPoint() => (FindFirstSelectedData() is AbstractData data) ? data.CenterPoint() : Execute_MousePoint();

        /// <summary>
        /// Prefers a candidate object that is also selected; when none qualifies, it takes the
        /// first selected object. It yields null with an empty selection, which sends callers to
        /// the mouse point.
        /// </summary>
        private AbstractData FindFirstSelectedData() => m_window.TempDataManager.CandidateObjects.Find(p => m_window.TempDataManager.SelectedObjects.ContainsKey(p.ID)) ?? m_window.TempDataManager.SelectedObjects.Objects.FirstOrDefault();

        private class PickPointResolver
        {
            private IPCBDataCore m_window;
            private AbstractData m_data;

            public PickPointResolver(IPCBDataCore window, AbstractData data)
            {
                m_window = window;
                m_data = data;
            }

            /// <summary>
            /// Cases are tested top to bottom and the first matching type wins, so a type matching
            /// several patterns uses the earliest one.
            /// </summary>
            public PointL ResolvePoint(PointL pivot_point)
            {
                switch (m_data)
                {
                    case FootPrint footprint: return Execute(footprint);
                    case PadStack pad_stack: return Execute(pad_stack);
                    case Route route: return Execute(route, pivot_point);
                    case PolyRoute poly_route: return Execute(poly_route, pivot_point);
                    case ArcRoute arc_route: return Execute(arc_route, pivot_point);
                    case DynamicCopper dynamic_copper: return Execute(dynamic_copper, pivot_point);
                    case Cutout cutout: return Execute(cutout, pivot_point);
                    case AssemblyArea assembly_area: return Execute(assembly_area, pivot_point);
                    // The four restricted-area kinds are cast to BaseRestrictedArea and share one
                    // handler.
                    case RouteRestrictedArea _:
                    case ComponentRestrictedArea _:
                    case DrillRestrictedArea _:
                    case HeightLimitArea _:
                        return Execute((BaseRestrictedArea)m_data, pivot_point);
                    case DesignRuleArea design_rule_area: return Execute(design_rule_area, pivot_point);
                    case ConnectionPoint connection_point: return Execute(connection_point);
                    case MountPoint mount_point: return Execute(mount_point);
                    case Panel panel: return Execute(panel);
                    case Line line: return Execute(line, pivot_point);
                    case Rectangle rectangle: return Execute(rectangle, pivot_point);
                    case Circle circle: return Execute(circle, pivot_point);
                    case Polygon polygon: return Execute(polygon, pivot_point);
                    case FillingShape filling_shape: return Execute(filling_shape, pivot_point);
                    case Image image: return Execute(image);
                    case Text text: return Execute(text);
                    // Only dimensions whose item type passes IsSinglCanCopyDimension get a point;
                    // the others return a default-constructed PointL without inspecting the
                    // dimension.
                    case AbstractDimension dimension:
                        if (dimension.ItemType.IsSinglCanCopyDimension()) return Execute(dimension);
                        return new PointL();
                    // Unhandled types call Setting.Break and also return a default-constructed
                    // PointL.
                    default:
                        Setting.Break();
                        return new PointL();
                }
            }

            private PointL Execute(FootPrint p) => p.CenterPoint();
            private PointL Execute(PadStack p) => p.CenterPoint();
            /// <summary>
            /// Returns the point with the smallest Math.Diagonal to x, seeding with the first
            /// element, so the sequence must not be empty because First throws on an empty one. The
            /// strict comparison keeps the earlier point on ties: for a route whose start gives 5
            /// and end gives 5, the start is returned; if the end gave 3, the end would be.
            /// </summary>
            private PointL Execute(IEnumerable<PointL> p, PointL x)
            {
                PointL last = p.First();
                long min_length = Math.Instance.Diagonal(x, last);
                foreach (PointL point in p)
                {
                    long current_length = Math.Instance.Diagonal(x, point);
                    if (min_length > current_length)
                    {
                        min_length = current_length;
                        last = point;
                    }
                }
                return last;
            }
            private PointL Execute(Route p, PointL x) => Execute(new[] { p.GetStartPoint(), p.GetEndPoint() }, x);
            private PointL Execute(PolyRoute p, PointL x) => Execute(p.GetPoints(), x);
            private PointL Execute(ArcRoute p, PointL x) => Execute(new[] { p.GetStartPoint(), p.GetEndPoint() }, x);
            /// <summary>
            /// Considers only each vector's StartPoint, seeding the minimum with long.MaxValue. An
            /// empty Vectors therefore returns x itself, the mouse pivot, rather than throwing, and
            /// ties keep the earlier vector.
            /// </summary>
            private PointL Execute(Vectors p, PointL x)
            {
                long min = long.MaxValue;
                PointL result_point = x;
                foreach (AbstractVector current in p)
                {
                    PointL current_point = current.StartPoint();
                    long current_length = Math.Instance.Diagonal(x, current_point);
                    if (current_length >= min) continue;
                    min = current_length;
                    result_point = current_point;
                }
                return result_point;
            }
            /// <summary>
            /// Same search as the Vectors overload but over plain points; with no points the pivot
            /// is returned, which covers copper with no usable vertices.
            /// </summary>
            private PointL FindNearestPoint(IEnumerable<PointL> p, PointL x)
            {
                long min = long.MaxValue;
                PointL result_point = x;
                foreach (PointL current_point in p)
                {
                    long current_length = Math.Instance.Diagonal(x, current_point);
                    if (current_length >= min) continue;
                    min = current_length;
                    result_point = current_point;
                }
                return result_point;
            }
            private PointL Execute(DynamicCopper p, PointL x)
            {
                var points = new List<PointL>();
                // Line vertices contribute one point and arc vertices both endpoints; arc
                // interiors are not candidates, and other vertex kinds call Setting.Break and add
                // nothing.
                foreach (AbstractPathVertex vertex in p.PathVertexes)
                {
                    switch (vertex)
                    {
                        case LinePathVertex line:
                            points.Add(line.GetPoint());
                            break;
                        case ArcPathVertex arc:
                            points.Add(arc.GetStartPoint());
                            points.Add(arc.GetEndPoint());
                            break;
                        default:
                            Setting.Break();
                            break;
                    }
                }
                return FindNearestPoint(points, x);
            }
            private PointL Execute(Cutout p, PointL x)
            {
                // Nearest start point of the clearance vectors on the cutout's own layer; the
                // assembly, restricted and design rule areas and polygons below follow the same
                // pattern.
                var clearance_result = p.GetClearanceVectors(p.Layer);
                return Execute(clearance_result, x);
            }
            private PointL Execute(AssemblyArea p, PointL x)
            {
                var clearance_result = p.GetClearanceVectors(p.Layer);
                return Execute(clearance_result, x);
            }
            private PointL Execute(BaseRestrictedArea p, PointL x)
            {
                var clearance_result = p.GetClearanceVectors(p.Layer);
                return Execute(clearance_result, x);
            }
            private PointL Execute(DesignRuleArea p, PointL x)
            {
                var clearance_result = p.GetClearanceVectors(p.Layer);
                return Execute(clearance_result, x);
            }
            private PointL Execute(ConnectionPoint p) => p.CenterPoint();
            private PointL Execute(MountPoint p) => p.CenterPoint();
            private PointL Execute(Panel p) => p.CenterPoint();
            private PointL Execute(Line p, PointL x) => Execute(new[] { p.GetStartPoint(), p.GetEndPoint() }, x);
            /// <summary>
            /// A circle is resolved from its GetStartPoint and GetEndPoint only, like a line.
            /// </summary>
            private PointL Execute(Circle p, PointL x) => Execute(new[] { p.GetStartPoint(), p.GetEndPoint() }, x);
            private PointL Execute(Rectangle p, PointL x)
            {
                // The outline is wrapped in Vectors so the rectangle reuses the start-point
                // search.
                var clearance_result = new Vectors(p.GetOutline());
                return Execute(clearance_result, x);
            }
            private PointL Execute(Polygon p, PointL x)
            {
                var clearance_result = p.GetClearanceVectors(p.Layer);
                return Execute(clearance_result, x);
            }
            private PointL Execute(FillingShape p, PointL x)
            {
                // Unlike the other area shapes, a filling shape reads its clearance vectors on
                // SharedLayer.
                var clearance_result = p.GetClearanceVectors(p.SharedLayer);
                return Execute(clearance_result, x);
            }
            private PointL Execute(Image p) => p.CenterPoint();
            private PointL Execute(Text p) => p.CenterPoint();
            /// <summary>
            /// Only FreeDimension and ArrowText give a centre here; any other dimension yields a
            /// default-constructed PointL, matching the filtered case in ResolvePoint.
            /// </summary>
            private PointL Execute(AbstractDimension p)
            {
                switch (p)
                {
                    case FreeDimension free_dimension: return free_dimension.CenterPoint();
                    case ArrowText arrow_text: return arrow_text.CenterPoint();
                    default: return new PointL();
                }
            }
        }
    }
}
