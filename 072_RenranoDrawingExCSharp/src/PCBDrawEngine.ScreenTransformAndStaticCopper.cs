/*
 * Maps board coordinates to screen pixels and back for the PCB drawing engine, and draws static
 * copper objects into either a raw 32-bit pixel buffer or a GDI device context. SetScale stores
 * the draw scale and calls CalcAffine; ToScreenX and ToScreenY then read the scale, offset and
 * board-height fields that RefreshDrawContext, BeginPanelClip and BeginPaint set up. BeginPaint
 * selects board clipping, computes the base bounds and registers the HDC of each present surface
 * with the object pool, and DrawStaticCopper renders into the primary surface it chooses.
 * DrawStaticCopper takes its colour, target buffer and fill mode from the cleaned draw state, then
 * draws outlines, filled or hatched polygons, or child fill objects depending on the render mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Rectangle = System.Drawing.Rectangle;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        #region DrawerParams

        /// <summary>
        /// Disposes the surface of every cached panel set in every list, skipping sets whose
        /// Surface is null, and then empties panelCaches. SetScale calls this while in panel
        /// clipping mode, before recalculating the affine values.
        /// </summary>
        public void ClearPanelCaches()
        {
            foreach (List<PanelSurfaceSet> sets in panelCaches.Values)
            {
                foreach (PanelSurfaceSet set2 in sets)
                {
                    if (set2.Surface != null)
                    {
                        ((IDisposable)set2.Surface).Dispose();
                    }
                }
            }
            // The dictionary is cleared only after disposal, so no disposed surface stays
            // reachable through the cache.
            panelCaches.Clear();
        }

        #endregion

        #region Properity

        /// <summary>
        /// Copies a WPF BitmapSource into a new GDI+ Bitmap of Format32bppArgb. The source is
        /// converted to Bgra32 first, because its in-memory byte order (B, G, R, A) matches the
        /// order that Format32bppArgb uses. The caller owns the returned Bitmap. If locking or
        /// copying fails, the new bitmap is disposed and the exception is rethrown.
        /// </summary>
        private Bitmap BitmapSourceToBitmap(BitmapSource source)
        {
            BitmapSource s = source;

            // Bgra32 に変換
            if (s.Format != PixelFormats.Bgra32)
            {
                s = new FormatConvertedBitmap(s, PixelFormats.Bgra32, null, 0);
                // Freezing makes the converted source read-only before its pixels are copied.
                s.Freeze();
            }

            // BitmapSource のサイズを取得
            int width = s.PixelWidth;
            int height = s.PixelHeight;

            // ストライドを計算
            int stride = width * 4; // 4 バイトはBgr32/Bgra32の1ピクセルあたりのデータ数

            // ビットマップのビットデータを取得
            byte[] pixels = new byte[height * stride];
            // Omitting the source rectangle copies the whole image.
            s.CopyPixels(pixels, stride, 0);

            // Bitmap を作成し、ピクセルデータをセット
            Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData data = null;
            try
            {
                // Bitmap のピクセルデータを書き換えるためにロック
                data = bitmap.LockBits(
                    new Rectangle(0, 0, width, height),
                    System.Drawing.Imaging.ImageLockMode.WriteOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                // BitmapSource のピクセルデータを Bitmap のロックしたメモリ領域にコピー
                Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            }
            catch
            {
                // The bitmap is set to null so that the finally block does not call UnlockBits on
                // a disposed bitmap.
                bitmap.Dispose();
                bitmap = null;
                throw;
            }
            finally
            {
                // data stays null when LockBits itself threw, and in that case there is nothing to
                // unlock.
                if (bitmap != null && data != null)
                {
                    bitmap.UnlockBits(data);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// For each navigation vertex, draws every highlight object of its Vertex on that object's
        /// own shared layer with the given state. Copying into a list enumerates the whole input
        /// before any drawing starts.
        /// </summary>
        private void DrawNavigationVertices(IEnumerable<NavigationVertex> vEdges, DrawState state)
        {
            new List<NavigationVertex>(vEdges).ForEach(nv =>
            {
                foreach (AbstractData item in nv.Vertex.HilightObjects)
                {
                    item.Draw(this, item.SharedLayer, state);
                }
            });
        }

        /// <summary>
        /// Same as DrawNavigationVertices, but for plain vertices: each highlight object is drawn
        /// on its own shared layer with the given state.
        /// </summary>
        private void DrawVertices(IEnumerable<Vertex> vertices, DrawState state)
        {
            new List<Vertex>(vertices).ForEach(v =>
            {
                foreach (AbstractData item in v.HilightObjects)
                {
                    item.Draw(this, item.SharedLayer, state);
                }
            });
        }

        /// <summary>
        /// Recomputes values cached for drawing from the current surface and environment: board
        /// height in pixels (used by ToScreenY), whether a colour filter applies, the clip
        /// rectangle, and the board lengths of one and three pixels. With forcibly_update set,
        /// flipXEnabled is forced false. Otherwise it is true when the environment lists any
        /// ignored object or Rats IDs. fillHandles is true when any ID is marked ignore-and-delete.
        /// </summary>
        private void RefreshDrawContext(bool forcibly_update = false)
        {
            boardHeight = Surface.Size.Height;
            useColorFilter = GetEnvironment() != null && GetEnvironment().ColorFilter != null;
            // auxiliaryLongA is one pixel in board units and auxiliaryLongB is three pixels. If
            // ToUnscaledLength(1) returns 10, B is 30. DrawStaticCopper skips bitmap-mode polygon
            // rings whose width and height are both within B.
            auxiliaryLongA = ToUnscaledLength(1);
            auxiliaryLongB = auxiliaryLongA * 3;

            // The clip rectangle is copied into plain fields, and BeginPanelClip later backs them
            // up and overwrites them.
            LPRECTClass lpRECT = GetClippingRect();
            clipLeft = lpRECT.left;
            clipTop = lpRECT.top;
            clipRight = lpRECT.right;
            clipBottom = lpRECT.bottom;

            if (forcibly_update)
            {
                flipXEnabled = false;
            }
            else
            {
                flipXEnabled = GetEnvironment() != null && GetEnvironment().IgnoreObjectIdsFromDrawing.Count + GetEnvironment().IgnoreRatsIdsFromDrawing.Count != 0;
            }

            fillHandles = GetEnvironment() != null && GetEnvironment().IgnoreAndMustBeDeletedIds.Count != 0;
        }

        /// <summary>
        /// Saves the origin, auxiliary lengths, board height, clip rectangle, both flags and the
        /// clipping mode into backup fields. It then reconfigures the engine for drawing into a
        /// panel: the offset comes from pixel position (x, y) converted to board units, and the
        /// board height and clip rectangle come from the size of lpRECT with the origin at 0, 0.
        /// Both flags are cleared and the mode becomes Panel. Calling it twice without restoring
        /// the saved values in between overwrites the first backup.
        /// </summary>
        private void BeginPanelClip(int x, int y, LPRECT lpRECT, RectangleL viewArea)
        {
            savedOffsetX = originX;
            savedOffsetY = originY;
            savedLongA = auxiliaryLongA;
            savedLongB = auxiliaryLongB;
            backupIntA = boardHeight;
            backupIntB = clipLeft;
            backupIntC = clipTop;
            backupIntD = clipRight;
            backupIntE = clipBottom;
            backupFlipX = flipXEnabled;
            backupFlipY = fillHandles;
            backupClippingMode = clippingMode;

            SetOffsetX(ToUnscaledLength(x));
            SetOffsetY(ToUnscaledLength(y));
            // The panel height replaces the surface height, so ToScreenY flips Y within the panel
            // instead of the full surface.
            boardHeight = lpRECT.bottom - lpRECT.top;

            auxiliaryLongA = ToUnscaledLength(1);
            auxiliaryLongB = auxiliaryLongA * 3;
            backupPanelBounds = viewArea;

            // Clipping is relative to the panel. For example, lpRECT (100, 50, 400, 250) gives a
            // clip of 0, 0, 300, 200 and a boardHeight of 200.
            clipLeft = 0;
            clipTop = 0;
            clipRight = lpRECT.right - lpRECT.left;
            clipBottom = lpRECT.bottom - lpRECT.top;

            flipXEnabled = false;
            fillHandles = false;
            clippingMode = ClippingModes.Panel;
        }

        /// <summary>
        /// Converts the board points of a polygon to screen coordinates and drops consecutive
        /// points that land on the same pixel. The kept points go into screenX/screenY, and Count
        /// is set to how many were kept. The arrays are sized to the full input length, so only the
        /// first Count entries are valid. For example, points mapping to (5,5), (5,5), (6,5) give
        /// Count 2.
        /// </summary>
        private void CompactPolygonPoints(PolygonBuffer cpls)
        {
            int pointLength = cpls.pointX.Length;

            int pl_index = 0;

            // Starting at int.MaxValue means the first point is always kept unless it maps exactly
            // to (int.MaxValue, int.MaxValue).
            int xp = int.MaxValue, yp = int.MaxValue;

            cpls.screenX = new int[pointLength];
            cpls.screenY = new int[pointLength];

            for (int i = 0; i < pointLength; i++)
            {
                int x2 = ToScreenX(cpls.pointX[i]);
                int y1 = ToScreenY(cpls.pointY[i]);

                // Only adjacent duplicates are removed; a closing point equal to the first point
                // is still kept.
                if (xp != x2 || yp != y1)
                {
                    xp = x2;
                    yp = y1;

                    cpls.screenX[pl_index] = x2;
                    cpls.screenY[pl_index] = y1;

                    pl_index++;
                }
            }

            cpls.Count = pl_index;
        }

        /// <summary>
        /// Maps a board X to a pixel column. It multiplies x by maximumScale when the active X flip
        /// is on and by minimumScale otherwise, then adds baseScale. The result is rounded by
        /// adding 0.5 when it is at least pixelsPerUnit and subtracting 0.5 below that. Example:
        /// scale 0.01, x = 1250 and baseScale 3 give 15.5, which becomes 16 if pixelsPerUnit ≤
        /// 15.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int ToScreenX(long x)
        {
            double value;
            if (GetActiveFlipX())
            {
                value = maximumScale * x;
            }
            else
            {
                value = minimumScale * x;
            }
            value += baseScale;

            if (pixelsPerUnit <= value)
            {
                return (int)(value + 0.5);
            }
            return (int)(value - 0.5);
        }

        /// <summary>
        /// Same mapping as ToScreenX, but with the Y flip and offsetY. The rounded value is
        /// subtracted from boardHeight, so rows count from the bottom edge. For example, with
        /// boardHeight 200 and value 15.5 (at or above pixelsPerUnit), the row is 200 − 16 = 184.
        /// The result depends on boardHeight, which BeginPanelClip changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int ToScreenY(long y)
        {
            double value;
            if (GetActiveFlipY())
            {
                value = maximumScale * y;
            }
            else
            {
                value = minimumScale * y;
            }
            value += offsetY;

            if (pixelsPerUnit <= value)
            {
                return boardHeight - (int)(value + 0.5);
            }
            return boardHeight - (int)(value - 0.5);
        }

        private Point ToScreenPoint(System.Drawing.PointL point)
        {
            return new Point { x = ToScreenX(point.X), y = ToScreenY(point.Y) };
        }

        /// <summary>
        /// Both length conversions delegate to Renrano.Utility.Math with drawScale, so lengths
        /// derived from them (such as auxiliaryLongA/B) must be recomputed after SetScale.
        /// </summary>
        private int ToScaledLength(long value)
        {
            return Renrano.Utility.Math.ToScaledValue(value, drawScale);
        }

        private long ToUnscaledLength(long value)
        {
            return Renrano.Utility.Math.ToUnScaledValue(value, drawScale);
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Stores the scale and sets displayPointScale to scale / (Mm2Inch(1) × 100). Mm2Inch(1) is
        /// about 0.03937, so scale 2 gives about 0.508. In Panel mode the panel caches are cleared.
        /// CalcAffine runs on every call, but the property-change notification is raised only when
        /// the value actually differs.
        /// </summary>
        public void SetScale(double scale)
        {
            bool scaleChanged = drawScale != scale;
            drawScale = scale;
            displayPointScale = 1d / (UnitConverterD.Mm2Inch(1d) * 100d) * scale;
            if (clippingMode == ClippingModes.Panel)
            {
                ClearPanelCaches();
            }

            CalcAffine();
            if (scaleChanged)
            {
                RaisePropertyChanged(PROPERTY_NAME_SCALE);
            }
        }

        #endregion

        /// <summary>
        /// Converts a pixel position back to board units by unscaling x and y and adding them to
        /// the origin. When the corresponding flip is active, the sum is negated, that is −(origin
        /// + length). Y is not measured from boardHeight here.
        /// </summary>
        private PointL ToPhysicalPoint(int x, int y)
        {
            return new PointL
            {
                x = GetActiveFlipX() ? -originX - ToUnscaledLength(x) : originX + ToUnscaledLength(x),
                y = GetActiveFlipY() ? -originY - ToUnscaledLength(y) : originY + ToUnscaledLength(y)
            };
        }

        #region PreDraw-Functions

        /// <summary>
        /// Switches to board clipping. If a Surface exists, it computes baseBounds in board units:
        /// the origin on each axis, or −(origin + surface extent) when that axis is flipped. For
        /// example, originX 1000 with ToUnscaledLength(width) = 8000 gives X = −9000 when flipped.
        /// The width and height are the unscaled surface size. It then registers the HDC of Surface
        /// and of each non-null extra surface with ObjectPool.
        /// </summary>
        public void BeginPaint(bool flip_x, bool flip_y)
        {
            clippingMode = ClippingModes.Board;

            if (Surface != null)
            {
                long offset_x;

                if (flip_x)
                {
                    offset_x = originX;
                    Size size = Surface.Size;
                    offset_x = -(offset_x + ToUnscaledLength(size.Width));
                }
                else
                {
                    offset_x = originX;
                }

                long offset_y;
                if (flip_y)
                {
                    offset_y = originY;
                    Size size = Surface.Size;
                    offset_y = -(offset_y + ToUnscaledLength(size.Height));
                }
                else
                {
                    offset_y = originY;
                }

                baseBounds = new RectangleL
                {
                    X = offset_x,
                    Y = offset_y,
                    Width = ToUnscaledLength(Surface.Size.Width),
                    Height = ToUnscaledLength(Surface.Size.Height)
                };
                ObjectPool.BeginUseHdc(Surface.Hdc);
                // DrawStaticCopper renders into primarySurface. When Surface is null, this and
                // drawSurface keep their previous values.
                primarySurface = Surface;
                drawSurface = Surface;
            }
            if (layerSurface != null)
            {
                ObjectPool.BeginUseHdc(layerSurface.Hdc);
            }
            if (auxSurfaceE != null)
            {
                ObjectPool.BeginUseHdc(auxSurfaceE.Hdc);
            }
            if (auxSurfaceB != null)
            {
                ObjectPool.BeginUseHdc(auxSurfaceB.Hdc);
            }
            if (Surface2 != null)
            {
                ObjectPool.BeginUseHdc(Surface2.Hdc);
            }
            if (workSurface != null)
            {
                ObjectPool.BeginUseHdc(workSurface.Hdc);
            }
            if (PicSurface != null)
            {
                ObjectPool.BeginUseHdc(PicSurface.Hdc);
            }
        }

        /// <summary>
        /// Wraps the engine, environment and coordinates in a SetPicTargetSection returned as
        /// IDisposable. x and y are passed by reference to its constructor, so the caller's
        /// variables may be changed.
        /// </summary>
        public IDisposable SetPicTarget(PCBEnvironment env, ref int x, ref int y)
        {
            return (IDisposable)new SetPicTargetSection(this, env, ref x, ref y);
        }

        #endregion

        #region Drawing-Functions

        /// <summary>
        /// Draws one static copper object. Invisible objects return at once. The colour starts as
        /// baseColor, replaced by the colour filter's result when one is active. The cleaned draw
        /// state then sets the colour, fill mode, target buffer and two flags. nocompare forces the
        /// bitmap outline pass, and maybePolygonDraw sends non-mesh objects to their fill objects.
        /// The render mode then chooses between raster-buffer drawing and GDI drawing. For hit-test
        /// states, AddPic runs at the end.
        /// </summary>
        public unsafe void DrawStaticCopper(StaticCopper obj, DrawState state)
        {
            if (!obj.IsVisible(this))
            {
                return;
            }

            uint idColorCode = baseColor;
            if (useColorFilter)
            {
                idColorCode = GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor);
            }

            // A null fillType means a solid fill. It is converted to DrawingDefinitions.FilledType
            // by enum name, so the names of the two enums must match.
            FilledType fillmode = fillType ?? FilledType.Fill;

            AbstractHdcSurface targetSurface = primarySurface;
            IntPtr hdc = targetSurface.Hdc;
            uint* framebufferptr = (uint*)targetSurface.PtrPixel.ToPointer();
            LPRECTClass bounds = GetClippingRect();
            // framebufferStride is counted in pixels (one uint each), so it equals the surface
            // width rather than a byte count.
            int framebufferStride = targetSurface.Size.Width;
            bool nocompare = false;
            DrawingDefinitions.FilledType abstractFilledMode = DrawingDefinitions.String2FilledType(fillmode.ToString());
            bool flip_x = false;
            bool maybePolygonDraw = false;

            var cleanedDrawState = state.CleaningState();

            // Any cleaned state without a case here, and also PatternDraw, returns without drawing
            // anything.
            switch (cleanedDrawState)
            {
                case DrawState.NetColoring:
                    // During a split-copper command, an object whose parent is the void target
                    // being created leaves nocompare false. Every other object sets it, which
                    // later forces the bitmap outline pass.
                    if (dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER && obj.ParentData != null && obj.ParentData.ID == dataCore.Environment.CreatingVoidTargetID)
                    {
                    }
                    else
                    {
                        nocompare = true;
                    }
                    break;

                case DrawState.UnChangedColor:
                    // HalfBlend mixes the current colour with blendColor, so the object appears
                    // dimmed.
                    idColorCode = Math.HalfBlend(idColorCode, blendColor);
                    break;

                case DrawState.SysSelect:
                case DrawState.HilightWent:
                    idColorCode = fillColor;
                    break;

                case DrawState.HalfHilight:
                    idColorCode = Math.HalfBlend(idColorCode, blendColor);
                    break;

                case DrawState.PatternDraw:
                    return;

                // Hit-test pass. Objects the layer settings cannot select are skipped. Objects
                // rejected by the select filter draw their inner objects in AreaStateCheck
                // instead. Otherwise the object is drawn solid into PicSurface, with its ID as the
                // pixel value.
                case DrawState.LayerFilter:
                case DrawState.AreaStateCheck:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    else if (selectFilterEnabled && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        // 選択可能なオブジェクトを持っていない場合入れ子構造探索
                        DrawInnerObjects(obj.SharedInnerObjects, DrawState.AreaStateCheck);
                        return;
                    }
                    framebufferptr = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    idColorCode = (uint)obj.ID;

                    abstractFilledMode = DrawingDefinitions.FilledType.Fill;
                    flip_x = false;
                    break;

                case DrawState.DoNotDraw:
                    if (dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER && obj.ParentData != null && obj.ParentData.ID == dataCore.Environment.CreatingVoidTargetID)
                    {
                    }
                    else
                    {
                        nocompare = true;
                    }
                    // DoNotDraw draws no polygon fill, and for non-mesh objects it uses their fill
                    // objects instead.
                    abstractFilledMode = DrawingDefinitions.FilledType.Null;
                    maybePolygonDraw = true;
                    break;

                case DrawState.DoNotDraw | DrawState.SysSelect:
                case DrawState.DoNotDraw | DrawState.HilightWent:
                    idColorCode = fillColor;
                    if (dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER && obj.ParentData != null && obj.ParentData.ID == dataCore.Environment.CreatingVoidTargetID)
                    {
                    }
                    else
                    {
                        nocompare = true;
                    }
                    abstractFilledMode = DrawingDefinitions.FilledType.Null;
                    maybePolygonDraw = true;
                    // A mesh filled with a Pattern falls back to polygon drawing rather than fill
                    // objects.
                    if (obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Pattern)
                    {
                        maybePolygonDraw = false;
                    }
                    break;

                default:
                    return;
            }

            // Objects on the current layer always get the outline pass, whatever their state.
            if (dataCore != null && dataCore.Environment.CurrentLayer.Equals(obj.SharedLayer))
            {
                nocompare = true;
            }

            switch (renderMode)
            {
                case RenderMode.Bitmap:
                    RectangleL viewArea = GetOverlayBounds();

                    // The outline pass runs when nocompare is set, the fill mode's numeric value
                    // is nonzero, or flip_x is set, and only if the ID is not marked
                    // ignore-and-delete. Each polyline is drawn segment by segment, clipped to
                    // bounds.
                    if ((nocompare || (uint)abstractFilledMode != 0 || flip_x) && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                    {
                        long[][] linear_x_array = obj.GetLineSegmentXs();
                        long[][] linear_y_array = obj.GetLineSegmentYs();

                        for (int j = 0; j < linear_x_array.Length; j++)
                        {
                            long[] line_x_dst = linear_x_array[j];
                            long[] line_y_dst = linear_y_array[j];

                            // Empty polylines are skipped. The X and Y arrays at the same index
                            // are read as paired coordinates.
                            if (line_x_dst.Length == 0)
                            {
                                continue;
                            }

                            int fst_x = ToScreenX(line_x_dst[0]);
                            int fst_y = ToScreenY(line_y_dst[0]);

                            for (int i = 1; i < line_x_dst.Length; i++)
                            {
                                int t_x = ToScreenX(line_x_dst[i]);
                                int t_y = ToScreenY(line_y_dst[i]);

                                // Segments whose ends land on the same pixel are skipped. The
                                // start point advances only when a line is drawn, so short steps
                                // add up until they reach a new pixel.
                                if (fst_x != t_x || fst_y != t_y)
                                {
                                    RasterPrimitives.DrawClippedLine(
                                        framebufferptr, framebufferStride,
                                        bounds.left, bounds.top, bounds.right, bounds.bottom,
                                        fst_x, fst_y, t_x, t_y,
                                        idColorCode);
                                    fst_x = t_x;
                                    fst_y = t_y;
                                }
                            }
                        }
                    }
                    // && binds tighter than ||: the test reads (maybePolygonDraw and not flip_x
                    // and not mesh) or (mesh with a Grid fill).
                    if (maybePolygonDraw && !flip_x && !obj.SharedUseMesh || obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        var viewArea4EachObject = GetOverlayBounds();

                        List<AbstractData> fillObjects;

                        try
                        {
                            // If fill generation throws FatalDataGeneratedException, the object
                            // gets no fill objects; only the outline drawn above remains.
                            fillObjects = obj.GetFillObjects();
                        }
                        catch (FatalDataGeneratedException)
                        {
                            fillObjects = new List<AbstractData>();
                        }

                        DrawState actualstate = state;
                        if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE) && flip_x && obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid && idColorCode != obj.ID)
                        {
                            actualstate = DrawState.DoNotDraw;
                        }
                        // Children are drawn in AreaStateCheck instead of LayerFilter, so their
                        // layer check is the same as for the parent's hit test.
                        if (actualstate.CleaningState() == DrawState.LayerFilter)
                        {
                            actualstate = DrawState.AreaStateCheck;
                        }

                        foreach (AbstractData fillObject in fillObjects)
                        {
                            // Fill objects outside the overlay bounds are not drawn.
                            if (viewArea4EachObject.IntersectsWith(fillObject.GetArea(AbstractData.AreaStates.Drawing)))
                            {
                                fillObject.Draw(this, obj.SharedLayer, actualstate.CleaningState());
                            }
                        }
                    }
                    else
                    {
                        // hatchTmpBuf is a single scratch list shared by FillHatchPolygon across
                        // all rings of this object.
                        List<List<Point>> hatchTmpBuf = new List<List<Point>>();

                        // The screen position of board origin (0, 0) is passed as the hatch
                        // reference point.
                        int refX = ToScreenX(0), refY = ToScreenY(0);

                        if (flip_x)
                        {
                            abstractFilledMode = DrawingDefinitions.FilledType.Null;
                        }

                        AbstractCopper.PointList[] segments = obj.GetPolygonSegments().Select(ring => new AbstractCopper.PointList(ring.PointX, ring.PointY)).ToArray();
                        for (int p = 0; p < segments.Length; p++)
                        {
                            AbstractCopper.PointList buf = segments[p];
                            RectangleLClass area = buf.GetArea();

                            // viewArea was taken before the outline pass, and rings outside it are
                            // culled.
                            if (!viewArea.IntersectsWith(area))
                            {
                                continue;
                            }

                            // Tiny rings are culled. With B = 30, a 25×40 ring is drawn because
                            // its height exceeds B, while a 25×28 ring is skipped.
                            if (area.Width <= auxiliaryLongB && area.Height <= auxiliaryLongB)
                            {
                                continue;
                            }

                            PolygonBuffer cpls = new PolygonBuffer()
                            {
                                pointX = buf.PointXs,
                                pointY = buf.PointYs,
                            };

                            CompactPolygonPoints(cpls);

                            // Null leaves only the outline, Fill draws a solid polygon, and every
                            // other mode is drawn as a hatch.
                            switch (abstractFilledMode)
                            {
                                case DrawingDefinitions.FilledType.Null: break;
                                case DrawingDefinitions.FilledType.Fill:
                                    AsmDrawPolygon.FillPolygon(
                                        framebufferptr, framebufferStride,
                                        bounds.left, bounds.top, bounds.right, bounds.bottom,
                                        cpls.screenX, cpls.screenY,
                                        cpls.Count,
                                        idColorCode);
                                    break;

                                default:
                                    AsmDrawPolygon.FillHatchPolygon(
                                        framebufferptr, framebufferStride,
                                        bounds.left, bounds.top, bounds.right, bounds.bottom,
                                        refX, refY,
                                        cpls.screenX, cpls.screenY,
                                        cpls.Count,
                                        hatchTmpBuf,
                                        idColorCode,
                                        abstractFilledMode);
                                    break;
                            }
                        }
                    }

                    break;

                // GDI mode takes the same choice of fill objects, but it draws every fill object
                // without checking the overlay bounds and keeps LayerFilter unchanged.
                case RenderMode.Gdi:
                    if (maybePolygonDraw && !flip_x && !obj.SharedUseMesh || obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        List<AbstractData> fillObjects;

                        try
                        {
                            fillObjects = obj.GetFillObjects();
                        }
                        catch (FatalDataGeneratedException)
                        {
                            fillObjects = new List<AbstractData>();
                        }

                        DrawState actualstate = state;
                        if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE) && flip_x && obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid && idColorCode != obj.ID)
                        {
                            actualstate = DrawState.DoNotDraw;
                        }
                        foreach (var object_str_arranged in fillObjects)
                        {
                            object_str_arranged.Draw(this, obj.SharedLayer, actualstate.CleaningState());
                        }
                    }
                    else
                    {
                        // A pooled 1-pixel solid pen in the colour-scaled colour is selected for
                        // the outline.
                        Gdi32PenSource penOutlientemp = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(idColorCode, colorScale), DrawingDefinitions.LineType.Solid);

                        penOutlientemp.SelectObjectCached(hdc);

                        if (flip_x)
                        {
                            abstractFilledMode = DrawingDefinitions.FilledType.Null;
                        }

                        // In GDI mode the outline is always drawn, whatever the state of
                        // nocompare.
                        long[][] linear_x_array = obj.GetLineSegmentXs();
                        long[][] linear_y_array = obj.GetLineSegmentYs();

                        for (int j = 0; j < linear_x_array.Length; j++)
                        {
                            long[] line_x_dst = linear_x_array[j];
                            long[] line_y_dst = linear_y_array[j];

                            if (line_x_dst.Length == 0)
                            {
                                continue;
                            }

                            int fst_x = ToScreenX(line_x_dst[0]);
                            int fst_y = ToScreenY(line_y_dst[0]);

                            for (int i = 1; i < line_x_dst.Length; i++)
                            {
                                int t_x = ToScreenX(line_x_dst[i]);
                                int t_y = ToScreenY(line_y_dst[i]);

                                if (fst_x != t_x || fst_y != t_y)
                                {
                                    penOutlientemp.DrawLine(hdc, fst_x, fst_y, t_x, t_y);
                                    fst_x = t_x;
                                    fst_y = t_y;
                                }
                            }
                        }

                        // A null pen with the fill brush makes GDI32.Polygon paint only the
                        // interior, so the outline above stays one pixel wide.
                        Gdi32PenSource penOutline2temp = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(idColorCode, colorScale), DrawingDefinitions.LineType.Null);
                        Gdi32BrushSource brushtemp = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(idColorCode, colorScale), abstractFilledMode);
                        penOutline2temp.SelectObjectCached(hdc);
                        brushtemp.SelectObjectCached(hdc, 0, 0);

                        AbstractCopper.PointList[] segments = obj.GetPolygonSegments().Select(ring => new AbstractCopper.PointList(ring.PointX, ring.PointY)).ToArray();
                        for (int p = 0; p < segments.Length; p++)
                        {
                            AbstractCopper.PointList object_str_arranged = segments[p];

                            long[] polygon_x3_dst = object_str_arranged.PointXs;
                            long[] polygon_y3_dst = object_str_arranged.PointYs;

                            // Empty rings are skipped. Unlike the bitmap path, this path does no
                            // view-area culling, no small-ring culling and no removal of duplicate
                            // points.
                            if (polygon_x3_dst.Length == 0)
                            {
                                continue;
                            }

                            List<Point> points = new List<Point>();
                            for (int i = 0; i < polygon_x3_dst.Length; i++)
                            {
                                int x = ToScreenX(polygon_x3_dst[i]);
                                int y = ToScreenY(polygon_y3_dst[i]);
                                points.Add(new Point { x = x, y = y });
                            }
                            GDI32.Polygon(
                                hdc,
                                DrawingDefinitions.ToWin32(points),
                                points.Count());
                        }
                    }
                    break;

                default:
                    break;
            }

            // Only hit-test states reach AddPic. Any early return above in those states skips it.
            if (state.CleaningState() == DrawState.LayerFilter || state.CleaningState() == DrawState.AreaStateCheck)
            {
                AddPic();
            }
        }
        #endregion
    }
}
