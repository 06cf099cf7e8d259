/*
 * Nested helper classes that hold state for per-row and per-item callbacks of the drawing engine.
 * Two classes walk raw 32-bit pixel buffers row by row: one copies source pixels onto a target and
 * one XOR-blends them. Others hold filter predicates over navigation objects and layers, map board
 * points to the screen, and trace or fill filling shapes onto a surface with RasterPrimitives and
 * AsmDrawPolygon. Every holder's fields must be assigned before its method runs, because the
 * methods read them without checks. Two enums close the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Drawing;
using Renrano.Drawing;
using RectangleL = System.Drawing.RectangleLClass;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Line = Renrano.Data.PCB.Line;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Carries the source and target buffers for CopyRows, so one row can be handled per call.
        /// </summary>
        private sealed class LayerCopyContext
        {
            public unsafe uint* SourceBits;
            public int SourceStride;
            public unsafe uint* TargetBits;
            public int TargetWidth;

            /// <summary>
            /// Handles one row per call. Both pointers advance by row * SourceStride, so the target
            /// must use the same stride as the source, in uint units. For example, row 3 with
            /// stride 1024 starts both pointers at element 3072 and then visits TargetWidth pixels.
            /// </summary>
            internal unsafe void CopyRows(int row)
            {
                uint* source = SourceBits + row * SourceStride;
                uint* target = TargetBits + row * SourceStride;
                uint* end = source + TargetWidth;
                while (source < end)
                {
                    uint pixel = *source;
                    // A source pixel equal to 0 or 0xEE000000 leaves the target pixel unchanged,
                    // and any other value overwrites it. These are the two colors
                    // FillingShapeRasterizer writes.
                    if (pixel != 0u && pixel != 0xEE000000u)
                    {
                        *target = pixel;
                    }
                    source++;
                    target++;
                }
            }
        }

        /// <summary>
        /// Holds the same four buffer fields as LayerCopyContext, but XorRows combines pixels
        /// instead of copying them.
        /// </summary>
        private sealed class ScanlineXorBlender
        {
            public unsafe uint* SourceBits;
            public int SourceStride;
            public unsafe uint* TargetBits;
            public int TargetWidth;

            /// <summary>
            /// Walks one row, just as CopyRows does, with the target offset also taken from
            /// SourceStride. Each source pixel other than 0x0E000000 is XORed into the target pixel
            /// at the same position.
            /// </summary>
            internal unsafe void XorRows(int row)
            {
                uint* source = SourceBits + row * SourceStride;
                uint* target = TargetBits + row * SourceStride;
                uint* end = source + TargetWidth;
                while (source < end)
                {
                    // Counts the pixels that the fast scan below passes over before the
                    // single-pixel step.
                    int skipped = 0;
                    // Reads two adjacent 32-bit pixels as one 64-bit word. A match with the
                    // doubled constant means both pixels equal 0x0E000000 and need no work.
                    ulong* pair = (ulong*)source;
                    // The scan stops at the first non-matching pair or once pair reaches end - 2.
                    // For example, with a width of 6 and all pixels equal to the constant, pairs
                    // at 0 and 2 match and the pair at 4 fails the limit, so skipped becomes 4.
                    // The last two pixels then go through the single-pixel test.
                    for (uint* limit = end - 2; (uint*)pair < limit && *pair == 0x0E0000000E000000ul; pair++)
                    {
                        skipped += 2;
                    }
                    if (skipped > 0)
                    {
                        // Both pointers jump together so that they stay on the same column.
                        source += skipped;
                        target += skipped;
                        // The break stops the single-pixel step from reading past the row once the
                        // scan has reached its end.
                        if (source >= end)
                        {
                            break;
                        }
                    }
                    // This repeats the constant test per pixel. It covers the pixel after a
                    // non-matching pair and the pixels the scan leaves near the end of the row.
                    if (*source != 0x0E000000u)
                    {
                        *target = *source ^ *target;
                    }
                    source++;
                    target++;
                }
            }
        }

        /// <summary>
        /// Holds the engine and data manager that the predicates below use, along with delegate
        /// slots that callers fill with those predicates or others.
        /// </summary>
        private sealed class DrawContext
        {
            public PreciselyScaledPCBDrawEngine Engine;
            public PCBTempDataManager DataManager;
            public Func<AbstractPad, bool> PadFilterFirst;
            public Func<AbstractPad, bool> PadFilterSecond;
            public Func<AbstractPad, bool> PadFilterThird;
            public Func<AbstractPad, bool> PadFilterFourth;
            public Func<FillingShape, bool> FillingShapeFilterFirst;
            public Func<FillingShape, bool> FillingShapeFilterSecond;
            public Func<Route, bool> RouteFilterFirst;
            public Func<Route, bool> RouteFilterSecond;
            public Func<Line, bool> LineFilter;

            /// <summary>
            /// Returns true when the pad is absent from DataManager.NavigationObjects, as judged by
            /// Engine.ContainsNavigatedObject. The other IsNotNavigated* members have the same body
            /// for their own item types and give the same result for the same object.
            /// </summary>
            internal bool IsNotNavigated(AbstractPad pad)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, pad);
            }

            internal bool IsNotNavigatedOnly(AbstractPad pad)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, pad);
            }

            internal bool IsNotNavigatedPadA(AbstractPad pad)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, pad);
            }

            internal bool IsNotNavigatedPadB(AbstractPad pad)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, pad);
            }

            internal bool IsNotNavigated(FillingShape shape)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, shape);
            }

            internal bool IsNotNavigatedOnly(FillingShape shape)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, shape);
            }

            internal bool IsNotNavigated(Route route)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, route);
            }

            internal bool IsNotNavigatedOnly(Route route)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, route);
            }

            internal bool IsNotNavigated(Line line)
            {
                return !Engine.ContainsNavigatedObject(DataManager.NavigationObjects, line);
            }
        }

        /// <summary>
        /// Gathers candidates that lie inside a region into Hits, which must be created before the
        /// first call.
        /// </summary>
        private sealed class NetRegion
        {
            public List<IVectors> Hits;

            /// <summary>
            /// A candidate is added only when the bounding areas of the region and candidate
            /// overlap and the region also contains one of the candidate's vectors. Both tests
            /// exclude contact on the boundary line, judging by their WithoutOnline names.
            /// Duplicates are not checked, so a candidate passed twice is added twice.
            /// </summary>
            internal void CollectHits(IVectors candidate, IVectors region)
            {
                RectangleL area = ((IGetArea)candidate).GetArea();
                // The rectangle overlap test comes first, and the && skips the vector containment
                // test when the rectangles do not overlap.
                if (RectangleLClass_.IsHitWithoutOnline(((IGetArea)region).GetArea(), area)
                    && (region as Vectors).ContainsWithoutOnlineAnyVector(candidate as Vectors))
                {
                    Hits.Add(candidate);
                }
            }
        }

        private sealed class ErrorMarkFilter
        {
            public LayerStack Layers;
            public Func<ErrorMark, bool> Predicate;

            /// <summary>
            /// Visibility is decided by ErrorMark.IsVisible for the stored LayerStack.
            /// </summary>
            internal bool IsVisibleOnLayers(ErrorMark mark)
            {
                return mark.IsVisible(Layers);
            }
        }

        private sealed class LayerSetContext
        {
            public LayerSet Target;

            /// <summary>
            /// A layer matches only when both its number and its type equal those of Target. A
            /// layer with the same number but another type is rejected.
            /// </summary>
            internal bool MatchesTargetLayer(LayerSet layer)
            {
                return layer.LayerNo == Target.LayerNo && layer.LayerType == Target.LayerType;
            }
        }

        private sealed class MoveRelatedItemContext
        {
            public AbstractData Data;

            /// <summary>
            /// Compares a layer against Data's shared layer number and shared layer type. Both must
            /// be equal for a match.
            /// </summary>
            internal bool MatchesSharedLayer(LayerSet layer)
            {
                return layer.LayerNo == Data.SharedLayer && layer.LayerType == Data.SharedLayerType;
            }
        }

        private sealed class FootPrintContext
        {
            public FootPrint FootPrint;

            /// <summary>
            /// Matches on SharedLayer alone. FootPrint is cast to AbstractData to read that value,
            /// and the layer type is not compared.
            /// </summary>
            internal bool MatchesFootPrintLayer(AbstractData data)
            {
                return data.SharedLayer == ((AbstractData)FootPrint).SharedLayer;
            }
        }

        private sealed class FootPrintLayerMatcher
        {
            public FootPrint FootPrint;

            /// <summary>
            /// Returns the same result as FootPrintContext.MatchesFootPrintLayer for the same
            /// footprint and data.
            /// </summary>
            internal bool MatchesFootPrintLayerAlt(AbstractData data)
            {
                return data.SharedLayer == ((AbstractData)FootPrint).SharedLayer;
            }
        }

        private sealed class CrossMarkContext
        {
            public FootPrint FootPrint;

            /// <summary>
            /// Compares SharedLayer alone, the same test FootPrintContext.MatchesFootPrintLayer
            /// makes.
            /// </summary>
            internal bool MatchesFootPrintLayerCheck(AbstractData data)
            {
                return data.SharedLayer == ((AbstractData)FootPrint).SharedLayer;
            }
        }

        /// <summary>
        /// Holds a footprint for layer tests and an engine for coordinate conversion. The three
        /// delegate slots hold Point-from-PointL mappers, and the map methods below fit them.
        /// </summary>
        private sealed class FootPrintPointMapper
        {
            public FootPrint FootPrint;
            public PreciselyScaledPCBDrawEngine Engine;
            public Func<PointL, Point> PointMapperFirst;
            public Func<PointL, Point> PointMapperSecond;
            public Func<PointL, Point> PointMapperThird;

            internal bool IsOnFootPrintLayer(AbstractData data)
            {
                return data.SharedLayer == ((AbstractData)FootPrint).SharedLayer;
            }

            /// <summary>
            /// All three map methods return Engine.ToScreenPoint(point), so they give the same
            /// result for the same input.
            /// </summary>
            internal Point MapPoint(PointL point)
            {
                return Engine.ToScreenPoint(point);
            }

            internal Point MapPointToDevice(PointL point)
            {
                return Engine.ToScreenPoint(point);
            }

            internal Point MapPointToScreen(PointL point)
            {
                return Engine.ToScreenPoint(point);
            }
        }

        private sealed class FillingShapeOutlineRenderer
        {
            public PreciselyScaledPCBDrawEngine Engine;
            public IntPtr Handle;
            public unsafe uint* SurfaceBits;
            public int SurfaceStride;
            public LPRECT ClipArea;
            public uint ColorValue;
            public int PenWidth;
            public Gdi32PenSource PenSource;

            /// <summary>
            /// Traces the outer boundary, then every hole and mesh hole, with ColorValue at
            /// PenWidth, clipped to ClipArea. PointX must hold at least one point, because index 0
            /// is read directly. Lines join only consecutive points, so the outline closes only if
            /// the last point repeats the first.
            /// </summary>
            internal unsafe void DrawFillingShape3(FillingShape shape)
            {
                GeometryShape geometry = shape;
                long[] pointX = geometry.PointX;
                long[] pointY = geometry.PointY;
                int startX = Engine.ToScreenX(pointX[0]);
                int startY = Engine.ToScreenY(pointY[0]);
                for (int i = 1; i < pointX.Length; i++)
                {
                    int endX = Engine.ToScreenX(pointX[i]);
                    int endY = Engine.ToScreenY(pointY[i]);
                    // Points that convert to the same screen pixel are skipped. In that case the
                    // start stays where it is, which gives the same result as moving it.
                    if (startX != endX || startY != endY)
                    {
                        RasterPrimitives.DrawThickLine(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, startX, startY, endX, endY, ColorValue, PenWidth);
                        startX = endX;
                        startY = endY;
                    }
                }
                // Holes and mesh holes are traced the same way in one pass, each from its own
                // first point and with no line joining it to the outer boundary.
                foreach (GeometryShape.HoleShape hole in geometry.HoleShapes.Concat<GeometryShape.HoleShape>(geometry.MeshHoleShapes))
                {
                    long[] holeX = hole.PointX;
                    long[] holeY = hole.PointY;
                    startX = Engine.ToScreenX(holeX[0]);
                    startY = Engine.ToScreenY(holeY[0]);
                    for (int i = 1; i < holeX.Length; i++)
                    {
                        int endX = Engine.ToScreenX(holeX[i]);
                        int endY = Engine.ToScreenY(holeY[i]);
                        if (startX != endX || startY != endY)
                        {
                            RasterPrimitives.DrawThickLine(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, startX, startY, endX, endY, ColorValue, PenWidth);
                            startX = endX;
                            startY = endY;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the same outline as FillingShapeOutlineRenderer on the renderer's surface, stride
        /// and clip. It uses its own PenWidth and the color 0 instead of ColorValue.
        /// </summary>
        private sealed class FillingShapeOutlineDrawer
        {
            public int PenWidth;
            public PreciselyScaledPCBDrawEngine.FillingShapeOutlineRenderer Renderer;

            /// <summary>
            /// The walk matches DrawFillingShape3, with the same need for at least one point and no
            /// closing segment, but every line is drawn with 0u.
            /// </summary>
            internal unsafe void DrawFillingShapeOutline(FillingShape shape)
            {
                GeometryShape geometry = shape;
                long[] pointX = geometry.PointX;
                long[] pointY = geometry.PointY;
                int startX = Renderer.Engine.ToScreenX(pointX[0]);
                int startY = Renderer.Engine.ToScreenY(pointY[0]);
                for (int i = 1; i < pointX.Length; i++)
                {
                    int endX = Renderer.Engine.ToScreenX(pointX[i]);
                    int endY = Renderer.Engine.ToScreenY(pointY[i]);
                    if (startX != endX || startY != endY)
                    {
                        RasterPrimitives.DrawThickLine(Renderer.SurfaceBits, Renderer.SurfaceStride, Renderer.ClipArea.left, Renderer.ClipArea.top, Renderer.ClipArea.right, Renderer.ClipArea.bottom, startX, startY, endX, endY, 0u, PenWidth);
                        startX = endX;
                        startY = endY;
                    }
                }
                foreach (GeometryShape.HoleShape hole in geometry.HoleShapes.Concat<GeometryShape.HoleShape>(geometry.MeshHoleShapes))
                {
                    long[] holeX = hole.PointX;
                    long[] holeY = hole.PointY;
                    startX = Renderer.Engine.ToScreenX(holeX[0]);
                    startY = Renderer.Engine.ToScreenY(holeY[0]);
                    for (int i = 1; i < holeX.Length; i++)
                    {
                        int endX = Renderer.Engine.ToScreenX(holeX[i]);
                        int endY = Renderer.Engine.ToScreenY(holeY[i]);
                        if (startX != endX || startY != endY)
                        {
                            RasterPrimitives.DrawThickLine(Renderer.SurfaceBits, Renderer.SurfaceStride, Renderer.ClipArea.left, Renderer.ClipArea.top, Renderer.ClipArea.right, Renderer.ClipArea.bottom, startX, startY, endX, endY, 0u, PenWidth);
                            startX = endX;
                            startY = endY;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws and fills shapes with 0xEE000000 and clears mesh holes with 0 on the given
        /// surface. Both are values that CopyRows leaves out.
        /// </summary>
        private sealed class FillingShapeRasterizer
        {
            public PreciselyScaledPCBDrawEngine Engine;
            public unsafe uint* SurfaceBits;
            public int SurfaceStride;
            public LPRECT ClipArea;
            public int PenWidth;

            /// <summary>
            /// Traces the outer boundary and HoleShapes with 0xEE000000. Unlike the outline classes
            /// above, this walk does not include MeshHoleShapes.
            /// </summary>
            internal unsafe void DrawOutline(FillingShape shape)
            {
                GeometryShape geometry = shape;
                long[] pointX = geometry.PointX;
                long[] pointY = geometry.PointY;
                int startX = Engine.ToScreenX(pointX[0]);
                int startY = Engine.ToScreenY(pointY[0]);
                for (int i = 1; i < pointX.Length; i++)
                {
                    int endX = Engine.ToScreenX(pointX[i]);
                    int endY = Engine.ToScreenY(pointY[i]);
                    if (startX != endX || startY != endY)
                    {
                        RasterPrimitives.DrawThickLine(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, startX, startY, endX, endY, 0xEE000000u, PenWidth);
                        startX = endX;
                        startY = endY;
                    }
                }
                foreach (GeometryShape.HoleShape hole in geometry.HoleShapes)
                {
                    long[] holeX = hole.PointX;
                    long[] holeY = hole.PointY;
                    startX = Engine.ToScreenX(holeX[0]);
                    startY = Engine.ToScreenY(holeY[0]);
                    for (int i = 1; i < holeX.Length; i++)
                    {
                        int endX = Engine.ToScreenX(holeX[i]);
                        int endY = Engine.ToScreenY(holeY[i]);
                        if (startX != endX || startY != endY)
                        {
                            RasterPrimitives.DrawThickLine(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, startX, startY, endX, endY, 0xEE000000u, PenWidth);
                            startX = endX;
                            startY = endY;
                        }
                    }
                }
            }

            /// <summary>
            /// Fills the shape with 0xEE000000, then fills each mesh hole with 0. That order lets
            /// the holes overwrite the fill, and swapping it would leave the holes filled.
            /// </summary>
            internal unsafe void FillPolygonShape(FillingShape shape)
            {
                GeometryShape geometry = shape;
                // With no clipping, ExtractHolePolygons supplies several polygons with per-polygon
                // point counts for FillPolygon2. Every other mode fills the single point list from
                // GetPolygonSegments.
                if (Engine.clippingMode == ClippingModes.None)
                {
                    int[][] polygonXs;
                    int[][] polygonYs;
                    int[] pointCounts;
                    Engine.ExtractHolePolygons(shape, out polygonXs, out polygonYs, out pointCounts);
                    AsmDrawPolygon.FillPolygon2(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, polygonXs, polygonYs, pointCounts, 0xEE000000u);
                }
                else
                {
                    IPoints segments = geometry.GetPolygonSegments();
                    PathBuffers buffers = new PathBuffers { xValues = segments.PointX, yValues = segments.PointY };
                    // ConvertPolygonPoints is expected to fill xIndices, yIndices and count from
                    // xValues and yValues, because the fill call that follows reads only those
                    // fields.
                    Engine.ConvertPolygonPoints(buffers);
                    AsmDrawPolygon.FillPolygon(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, buffers.xIndices, buffers.yIndices, buffers.count, 0xEE000000u);
                }
                // Each mesh hole is converted and filled separately with 0u, on top of the fill
                // already drawn.
                foreach (GeometryShape.HoleShape hole in geometry.MeshHoleShapes)
                {
                    PathBuffers holeBuffers = new PathBuffers { xValues = hole.PointX, yValues = hole.PointY };
                    Engine.ConvertPolygonPoints(holeBuffers);
                    AsmDrawPolygon.FillPolygon(SurfaceBits, SurfaceStride, ClipArea.left, ClipArea.top, ClipArea.right, ClipArea.bottom, holeBuffers.xIndices, holeBuffers.yIndices, holeBuffers.count, 0u);
                }
            }
        }

        /// <summary>
        /// Only None is compared by the code shown here, in FillPolygonShape. Every other value
        /// takes the segment-based fill path there.
        /// </summary>
        public enum ClippingModes
        {
            None,
            Custom,
            Pic,
            Panel,
            // Names the engine code uses that the enum did not hold (added after its end).
            ClippingByAvoidLayer = 100,
            ClippingByLayer = 101,
            DeviceScreen = 102,
            DiffusionBackward = 103,
            DiffusionForward = 104,
            Disable = 105,
            Enable = 106,
            Layers = 107,
            Layers_ExclusionMode = 108,
            Screen = 109,
            ViewSize = 110,
            ViewSize2 = 111,
            noClipping = 112,
        }

        /// <summary>
        /// Bundles a selection surface with an offset and a clip rectangle, so the three can be
        /// passed around as one value.
        /// </summary>
        public struct PanelSurfaceSet
        {
            public DIBSelectionSurface Surface;
            public int OffsetX, OffsetY;
            public LPRECT ClipedArea;
        }

        /// <summary>
        /// The implicit members take the values 0, 1 and 2. The explicit values start at 100, so
        /// the two ranges cannot collide.
        /// </summary>
        private enum DrawMode2
        {
            None2,
            Filled,
            Stroked,
            // Names the engine code uses that the enum did not hold (added after its end).
            ASM = 100,
            Asm = 101,
            AsmCppSIMD = 102,
            BITMAP = 103,
            BMP = 104,
            Bottom = 105,
            CSM_DRAWING = 106,
            Common = 107,
            Direct = 108,
            DrawnMask = 109,
            EX1 = 110,
            GDI = 111,
            GDI32 = 112,
            GDI32_CPU = 113,
            GDIFramedLinesAlways = 114,
            Gdi = 115,
            HighFidelity = 116,
            ManualBlit = 117,
            MetaFile = 118,
            NORMAL = 119,
            Normal = 120,
            Off = 121,
            On = 122,
            Pick = 123,
            Pixel = 124,
            Printer = 125,
            Raster = 126,
            ScaledSerialized = 127,
            Submit = 128,
            Top = 129,
            Vec = 130,
            WinAPI = 131,
            Y = 132,
            Z = 133,
            asm_kit = 134,
            b = 135,
            c = 136,
            cnv_halftone = 137,
            cnv_line_thin = 138,
            direct = 139,
            dsp = 140,
            win32 = 141,
        }
    }
}
