using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
    using PointL = System.Drawing.PointL;
    using RectangleL = System.Drawing.RectangleL;

    public partial class PCBDrawEngine
    {
        // The small state holders the board drawer hands to its filters and parallel loops (the precise engine has the
        // same ones under its own names: DrawContext, NetRegion, ErrorMarkFilter, FootPrintPointMapper,
        // FillingShapeOutlineRenderer, FillingShapeOutlineDrawer, FillingShapeRasterizer, DelegateCache).

        /// <summary>The filters of one draw pass: each test lets an object through when no navigation target links it.</summary>
        private sealed class DrawContext
        {
            public PCBDrawEngine engine;
            public PCBTempDataManager tempDataManager;

            private bool IsNotNavigated(AbstractData data)
            {
                return !engine.IsNavigationLinked(tempDataManager.NavigationObjects, data);
            }

            internal bool TestPadA(AbstractPad pad) { return IsNotNavigated(pad); }
            internal bool TestPadB(AbstractPad pad) { return IsNotNavigated(pad); }
            internal bool TestPadC(AbstractPad pad) { return IsNotNavigated(pad); }
            internal bool TestPadD(AbstractPad pad) { return IsNotNavigated(pad); }
            internal bool TestShapeA(FillingShape shape) { return IsNotNavigated(shape); }
            internal bool TestShapeB(FillingShape shape) { return IsNotNavigated(shape); }
            internal bool TestRouteA(Route route) { return IsNotNavigated(route); }
            internal bool TestRouteB(Route route) { return IsNotNavigated(route); }
            internal bool TestLine(Line line) { return IsNotNavigated(line); }
        }

        /// <summary>Collects the outlines of a net that lie inside one of its pour areas.</summary>
        private sealed class NetMergeContext
        {
            public List<IVectors> collected;

            /// <summary>
            /// Adds the candidate when its area overlaps the region's area (touching edges excluded) and the region contains
            /// one of its vectors (on-line points excluded). The cheap area test runs first.
            /// </summary>
            internal void CollectContainingVectors(IVectors candidate, IVectors region)
            {
                RectangleL area = ((IGetArea)candidate).GetArea();
                if (RectangleLClass_.IsHitWithoutOnline(((IGetArea)region).GetArea(), area)
                    && (region as Vectors).ContainsWithoutOnlineAnyVector(candidate as Vectors))
                {
                    collected.Add(candidate);
                }
            }
        }

        private sealed class ErrorMarkDrawContext
        {
            public LayerStack layers;

            internal bool IsMarkVisible(ErrorMark mark)
            {
                return mark.IsVisible(layers);
            }
        }

        /// <summary>Compares only SharedLayer with the footprint's; the layer type is not considered.</summary>
        private sealed class FootPrintLayerMatcher
        {
            public FootPrint footprint;

            internal bool SharesFootPrintLayer(AbstractData data)
            {
                return data.SharedLayer == ((AbstractData)footprint).SharedLayer;
            }
        }

        private sealed class PointConverter
        {
            public PCBDrawEngine engine;
            public FootPrint template;

            internal bool SharesTemplateLayer(AbstractData data)
            {
                return data.SharedLayer == ((AbstractData)template).SharedLayer;
            }

            // Each variant forwards to the engine's ToScreenPoint.
            internal Point ToScreenPointA(PointL point) { return engine.ToScreenPoint(point); }
            internal Point ToScreenPointB(PointL point) { return engine.ToScreenPoint(point); }
            internal Point ToScreenPointC(PointL point) { return engine.ToScreenPoint(point); }
        }

        private sealed class LayerSetDrawItem
        {
            public LayerSet target;

            /// <summary>A layer matches only when both LayerNo and LayerType equal the target's.</summary>
            internal bool MatchesTarget(LayerSet layer)
            {
                return layer.LayerNo == target.LayerNo && layer.LayerType == target.LayerType;
            }
        }

        private sealed class MoveRelatedDrawItem
        {
            public AbstractData reference;

            /// <summary>Matches the layer that the moved item's SharedLayer and SharedLayerType point to.</summary>
            internal bool MatchesReferenceLayer(LayerSet layer)
            {
                return layer.LayerNo == reference.SharedLayer && layer.LayerType == reference.SharedLayerType;
            }
        }

        /// <summary>Strokes every ring of a filling shape (outer, holes, mesh holes) in one colour and pen width.</summary>
        private sealed unsafe class OutlineRasterizer
        {
            public PCBDrawEngine engine;
            public IntPtr handle;
            public uint* buffer;
            public int stride;
            public LPRECT clipRect;
            public uint color;
            public int mode;
            public Gdi32PenSource penSource;

            internal void DrawOutline(FillingShape shape)
            {
                StrokeRings(engine, shape, buffer, stride, clipRect, color, mode, true);
            }
        }

        /// <summary>The second, narrower pass of OutlineRasterizer: the same rings in colour 0, on the parent's surface.</summary>
        private sealed unsafe class OutlineDrawerWithParent
        {
            public OutlineRasterizer parent;
            public int mode;

            internal void DrawOutlineWithParent(FillingShape shape)
            {
                StrokeRings(parent.engine, shape, parent.buffer, parent.stride, parent.clipRect, 0u, mode, true);
            }
        }

        /// <summary>Fills filling shapes in 0xEE000000 (the mark the hatch pass fills over) and cuts their mesh holes back out.</summary>
        private sealed unsafe class FillDrawer
        {
            public PCBDrawEngine engine;
            public LPRECT clipRect;
            public int mode;
            public uint* buffer;
            public int stride;

            /// <summary>Strokes the outer ring and the ordinary holes; mesh holes are left to DrawFilledShape.</summary>
            internal void DrawFilledOutline(FillingShape shape)
            {
                StrokeRings(engine, shape, buffer, stride, clipRect, 0xEE000000u, mode, false);
            }

            internal void DrawFilledShape(FillingShape shape)
            {
                if (engine.clippingMode == ClippingModes.None)
                {
                    engine.ExtractPolygon(shape, out var xs, out var ys, out var counts);
                    AsmDrawPolygon.FillPolygon2(buffer, stride, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, xs, ys, counts, 0xEE000000u);
                }
                else
                {
                    IPoints segments = shape.GetPolygonSegments();
                    FillRing(engine, segments.PointX, segments.PointY, buffer, stride, clipRect, 0xEE000000u);
                }
                // Mesh holes are filled after the body with 0; filling them first would let the body cover them again.
                foreach (GeometryShape.HoleShape hole in shape.MeshHoleShapes)
                {
                    FillRing(engine, hole.PointX, hole.PointY, buffer, stride, clipRect, 0u);
                }
            }
        }

        private static unsafe void FillRing(PCBDrawEngine engine, long[] xs, long[] ys, uint* buffer, int stride, LPRECT clip, uint color)
        {
            var points = new List<Point>(xs.Length);
            for (int i = 0; i < xs.Length; i++)
            {
                points.Add(new Point { x = engine.ToScreenX(xs[i]), y = engine.ToScreenY(ys[i]) });
            }
            AsmDrawPolygon.FillPolygon(buffer, stride, clip.left, clip.top, clip.right, clip.bottom, points, color);
        }

        /// <summary>
        /// Strokes the outer ring and the hole rings (with the mesh holes when withMeshHoles) of a shape. Consecutive points
        /// on the same pixel are skipped; the segment start moves only after a segment is drawn.
        /// </summary>
        private static unsafe void StrokeRings(PCBDrawEngine engine, FillingShape shape, uint* buffer, int stride, LPRECT clip, uint color, int width, bool withMeshHoles)
        {
            GeometryShape geometry = shape;
            StrokeRing(engine, geometry.PointX, geometry.PointY, buffer, stride, clip, color, width);
            var holes = withMeshHoles ? geometry.HoleShapes.Concat(geometry.MeshHoleShapes) : geometry.HoleShapes;
            foreach (GeometryShape.HoleShape hole in holes)
            {
                StrokeRing(engine, hole.PointX, hole.PointY, buffer, stride, clip, color, width);
            }
        }

        private static unsafe void StrokeRing(PCBDrawEngine engine, long[] xs, long[] ys, uint* buffer, int stride, LPRECT clip, uint color, int width)
        {
            if (xs == null || xs.Length == 0)
                return;
            int sx = engine.ToScreenX(xs[0]);
            int sy = engine.ToScreenY(ys[0]);
            for (int i = 1; i < xs.Length; i++)
            {
                int ex = engine.ToScreenX(xs[i]);
                int ey = engine.ToScreenY(ys[i]);
                if (sx != ex || sy != ey)
                {
                    RasterPrimitives.DrawThickLine(buffer, stride, clip.left, clip.top, clip.right, clip.bottom, sx, sy, ex, ey, color, width);
                    sx = ex;
                    sy = ey;
                }
            }
        }

        /// <summary>The delegates the board drawer passes to Where, Select and the arc drawers.</summary>
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();

            internal bool IsSelectedItem(DrawItem item) { return item.GetIsSelected(); }

            internal bool IsUnselectedItem(DrawItem item) { return !item.GetIsSelected(); }

            internal PointL ToVertexPoint(AbstractPathVertex vertex)
            {
                return new PointL(vertex.SharedStartPointX, vertex.SharedStartPointY);
            }

            internal void CallArcFeelingLucky(IntPtr hdc, int x, int y, double radius, double start, double sweep, bool reverse)
            {
                GDI32.ArcFeelingLucky(hdc, x, y, radius, start, sweep, reverse);
            }

            internal void CallArcLowQuality(IntPtr hdc, int x, int y, double radius, double start, double sweep, bool reverse)
            {
                GDI32.ArcLowQuality(hdc, x, y, radius, start, sweep, reverse);
            }
        }
    }
}
