/*
 * Draws the schematic background grid and three kinds of object (connection points, polygons and
 * rectangles) onto the engine's surface. Each object goes either through direct pixel writes or
 * through GDI calls, chosen by drawMode. Each object method first skips invisible or off-view
 * objects, converts drawing coordinates with DuToScreenPoint, then picks colors from the object
 * and the color filter. DrawState then adjusts those colors. Temporary redirects output to
 * tempSurface, and DisplayHit redraws selectable objects in a per-ID hit color, widened by
 * selectThickness and widthOffset, then calls AddPic. The Temp* methods just forward to their draw
 * method with DrawState.Temporary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Utility.Builder;
using Renrano.Type;

namespace Renrano.Drawing.Ex.CSharp
{
    #region スキーマティック用描画クラス
    /// <summary>
    /// 描画を行うクラスです。
    /// </summary>
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Builds sorted screen x and y positions for grid and snap lines that cover the clip
        /// region, then either draws full lines (Cross) or small crosses and single dots at
        /// intersections, writing straight into the surface pixels.
        /// </summary>
        unsafe public void DrawGrid(uint gridColor,uint snapColor,long gridStep, long snapStep, bool isGridVisible, bool isSnapVisible, GridType grid_type)
        {
            // Nothing is drawn while printing, so the grid never appears on printed output.
            if (isPrinting)
                return;

            //現在のスケールで穴埋めが起こるステップをいれる
            int gridTmp = (int)UnitConverterD.Du2Mm(Scale*gridStep);
            // Both steps are scaled by Scale and truncated to int before the size test below; a
            // step whose converted size is under 10 hides that grid or snap layer, which keeps
            // dense lines from filling the view.
            int snapTmp = (int)UnitConverterD.Du2Mm(Scale*snapStep);

            //グリッドが小さいときには、非表示にします(デフォルトではだめかも・・・)
            if (gridTmp < 10)
                isGridVisible=false;

            //スナップが小さいときには、非表示にします
            if (snapTmp < 10)
                isSnapVisible=false;

            // サーフェースアドレスの取得
            IntPtr ptr = surface_.PtrPixel;

            // ポインタの取得
            uint* ip = (uint*)ptr.ToPointer();

            // クリッピング領域の取得
            LPRECT r = GetClipRegion();

            // 画像サイズの取得
            Size image_size = surface_.Size;
            // Surface width in pixels, passed with ip to every raster call as the row length of
            // the pixel buffer.
            int image_width = image_size.Width;

            // 原点の表示座標
            Point originPoint = DuToScreenPoint(0L, 0L);
            // Screen-space coordinates only; x and y lists are kept separately, so every pairing
            // of an x with a y is an intersection.
            List<int> xGridPoint;
            List<int> yGridPoint;
            List<int> xSnapPoint;
            List<int> ySnapPoint;

            //グリッドの作成
            xGridPoint = new List<int>();
            yGridPoint = new List<int>();
            xSnapPoint = new List<int>();
            ySnapPoint = new List<int>();
            //グリッドの作成
            if (isGridVisible)
            {
                // gridX walks drawing x and gridY walks drawing y. y is stepped the opposite way
                // from x because display y grows downward while drawing y grows upward.
                long gridX = 0;
                long gridY = 0;
                // The walk starts at the drawing origin so that every collected position is an
                // exact multiple of the step, keeping lines fixed to the drawing while panning.
                Point tempPoint = DuToScreenPoint(gridX, gridY);
                // Steps away from the origin until both axes sit left of or above -3 pixels; each
                // axis stops moving on its own once it is past that margin.
                while (tempPoint.x >= -3 || tempPoint.y >= -3)
                {
                    if (tempPoint.x >= -3)
                    {
                        gridX -= gridStep;
                    }
                    if (tempPoint.y >= -3)
                    {
                        gridY += gridStep;
                    }
                    tempPoint = DuToScreenPoint(gridX, gridY);
                }
                // Steps back forward until both axes are at -3 or more, leaving each on the first
                // grid position at or just inside the left and top edges.
                while (tempPoint.x < -3 || tempPoint.y < -3)
                {
                    if (tempPoint.x < -3)
                    {
                        gridX += gridStep;
                    }
                    if (tempPoint.y < -3)
                    {
                        gridY -= gridStep;
                    }
                    tempPoint = DuToScreenPoint(gridX, gridY);
                }
                // Collects positions until both axes pass the right and bottom edges plus 3; an
                // axis that finishes first keeps advancing but its values are no longer added.
                do
                {
                    tempPoint = DuToScreenPoint(gridX, gridY);
                    gridX += gridStep;
                    gridY -= gridStep;

                    // The x bound is one pixel wider than the loop condition, so a line at r.right
                    // + 3 is still collected.
                    if (tempPoint.x < r.right + 3 + 1)
                        xGridPoint.Add(tempPoint.x);
                    if (tempPoint.y < r.bottom + 3)
                        yGridPoint.Add(tempPoint.y);
                } while (tempPoint.y < r.bottom + 3 || tempPoint.x < r.right + 3);
            }

            // Same walk as the grid block, using snapStep instead of gridStep.
            if (isSnapVisible)
            {
                long snapX = 0;
                long snapY = 0;
                Point tempPoint = DuToScreenPoint(snapX, snapY);
                while (tempPoint.x >= -3 || tempPoint.y >= -3)
                {
                    if (tempPoint.x >= -3)
                    {
                        snapX -= snapStep;
                    }
                    if (tempPoint.y >= -3)
                    {
                        snapY += snapStep;
                    }
                    tempPoint = DuToScreenPoint(snapX, snapY);
                }
                while (tempPoint.x < -3 || tempPoint.y < -3)
                {
                    if (tempPoint.x < -3)
                    {
                        snapX += snapStep;
                    }
                    if (tempPoint.y < -3)
                    {
                        snapY -= snapStep;
                    }
                    tempPoint = DuToScreenPoint(snapX, snapY);
                }
                do
                {
                    tempPoint = DuToScreenPoint(snapX, snapY);
                    snapX += snapStep;
                    snapY -= snapStep;
                    if (tempPoint.x < r.right + 3)
                        xSnapPoint.Add(tempPoint.x);
                    if (tempPoint.y < r.bottom + 3)
                        ySnapPoint.Add(tempPoint.y);
                } while (tempPoint.y < r.bottom + 3 || tempPoint.x < r.right + 3);
            }


            // Cross mode: snap lines are drawn dotted first and grid lines solid afterwards, so
            // grid lines lie on top where they cross.
            if (grid_type == GridType.Cross)
            {
                // Horizontal snap lines skip any y already in the grid list and any y outside
                // [r.top, r.bottom); -originPoint.x is passed as the dot phase so the pattern
                // stays fixed relative to the origin when scrolling.
                if (r.left <= r.right)
                foreach (int yValue in ySnapPoint)
                    if (yGridPoint.Contains(yValue))
                        continue;
                    else if (r.top > yValue || yValue >= r.bottom)
                        continue;
                    else
                        RasterPrimitives.DrawDashedLine(ip, image_width, yValue, r.left, r.right - 1, snapColor, DrawingDefinitions.LineType.Dot, -originPoint.x);

                // Vertical snap lines follow the same rules along x, with -originPoint.y as the
                // dot phase.
                if (r.top <= r.bottom)
                foreach (int xValue in xSnapPoint)
                    if (xGridPoint.Contains(xValue))
                        continue;
                    else if (r.left > xValue || xValue >= r.right)
                        continue;
                    else
                        RasterPrimitives.XorDashedLineVertical(ip, image_width, xValue, r.top, r.bottom - 1, snapColor, DrawingDefinitions.LineType.Dot, -originPoint.y);

                // Solid horizontal grid lines across the clip width, only for y inside [r.top,
                // r.bottom).
                if (r.left <= r.right)
                foreach (int yValue in yGridPoint)
                    if (r.top > yValue || yValue >= r.bottom)
                        continue;
                    else
                        RasterPrimitives.FillSolidRect(ip, image_width, yValue, r.left, r.right - 1, gridColor);

                // Solid vertical grid lines down the clip height, only for x inside [r.left,
                // r.right).
                if (r.top <= r.bottom)
                foreach (int xValue in xGridPoint)
                    if (r.left > xValue || xValue >= r.right)
                        continue;
                    else
                        RasterPrimitives.FillSolidColumns(ip, image_width, xValue, r.top, r.bottom - 1, gridColor);

            }
            else
            {
                // Dot mode: a small cross is drawn at every grid intersection, and a single pixel
                // at every snap intersection.
                foreach (int yValue in yGridPoint)
                {
                    foreach (int xValue in xGridPoint)
                    {
                        Point a;
                        Point b;

                        // Each cross arm reaches 3 pixels from the centre; for xValue 100 and
                        // yValue 50 the box is x 97..103 and y 47..53.
                        a.x = xValue - 3;
                        a.y = yValue - 3;
                        b.x = xValue + 3;
                        b.y = yValue + 3;

                        // The cross box is clamped to the clip region; right and bottom are
                        // exclusive, so they clamp to r.right - 1 and r.bottom - 1.
                        if (a.x < r.left)
                            a.x = r.left;
                        if (a.y < r.top)
                            a.y = r.top;
                        if (r.right <= b.x)
                            b.x = r.right - 1;
                        if (r.bottom <= b.y)
                            b.y = r.bottom - 1;

                        // An empty box after clamping means the cross lies wholly outside the
                        // clip, so nothing is drawn.
                        if (a.x <= b.x && a.y <= b.y) {
                            if (yValue >= 0 && yValue < r.bottom)
                                RasterPrimitives.FillSolidRect(ip, image_width, yValue, a.x, b.x, gridColor);
                            if (xValue >= 0 && xValue < r.right)
                                RasterPrimitives.FillSolidColumns(ip, image_width, xValue, a.y, b.y, gridColor);
                        }
                    }
                }
                // Snap dots are written after the grid crosses, so where the two coincide the
                // pixel ends up in snapColor.
                foreach(int snapValue in ySnapPoint)
                    foreach(int xValue in xSnapPoint)
                        if (snapValue >= 0 && snapValue < r.bottom && xValue >= 0 && xValue < r.right)
                            RasterPrimitives.FillSolidRect(ip, image_width, snapValue, xValue, xValue, snapColor);
            }
        }

        /// <summary>
        /// コネクションポイントを描画します。
        /// </summary>
        /// <param name="obj">コネクションポイント</param>
        /// <param name="state">描画オプション</param>
        unsafe public void DrawConnectionPoint(ConnectionPoint obj,DrawState state)
        {
            // Draws a connection point as four diagonal ticks and two circles, scaled by Scale, or
            // as a filled hit square in DisplayHit.
            if(!obj.SharedVisible)
                return;


            // オブジェクトが視野範囲内にあるか調べる
            RectangleLClass r = obj.GetArea(AbstractData.AreaStates.Area_License);
            if (!IntersectsActiveAreaClass(r))
                return;

            // tLevel converts thickness values into pixels together with Scale (qLevel) and
            // scaleFactor.
            double tLevel = 1e-09;
            double qLevel = Scale;

            // tickInner is the inner end and tickOuter the outer end of each tick, both scaled by
            // Scale. For example, at Scale 20, tickInner = 3 and tickOuter = 10.
            int tickInner = (int)(0.15D * qLevel);
            int tickOuter = (int)(0.5D * qLevel);
            Point l = DuToScreenPoint(obj.PointX, obj.PointY);

            uint color = environment.Colors.PinPointColor;
            // When colorFilterEnabled is set, the filter may replace the pin color per object;
            // later state colors override this result.
            color = colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, color) : color;

            // Clip bounds are passed to every raster call so that pixel writes stay inside the
            // region.
            LPRECT rt = GetClipRegion();

            // サーフェースアドレスの取得
            IntPtr ptr = surface_.Hdc;
            // The default target is surface_; Temporary switches both the device context and the
            // pixel pointer to tempSurface.
            uint* ip = (uint*)surface_.PtrPixel.ToPointer();
            int image_width = surface_.Size.Width;

            // States other than those listed return without drawing; DisplayHit draws its own
            // shape and also returns.
            switch (state)
            {
                case DrawState.Fading:
                    color = Math.HalfBlend(color, highlightColor);
                    break;
                case DrawState.Highlight:
                case DrawState.Preview:
                    color = selectColor;
                    break;
                case DrawState.MonoColor:
                    color = selectColor;
                    color = Math.HalfBlend(color, highlightColor);
                    break;
                case DrawState.Temporary:
                    // XOR with highlightColor lets the same temporary figure be removed by drawing
                    // it again.
                    color ^= highlightColor;
                    ptr = tempSurface.Hdc;
                    ip = (uint*)tempSurface.PtrPixel.ToPointer();
                    break;
                // Hit drawing is skipped for objects the schematic select filter rejects, so they
                // never get a hit area.
                case DrawState.DisplayHit:
                    {
                        if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                            return;

                        uint cHit = getHitColor(obj.ID);

                        // The square's half-size is the larger of tickOuter and the selection
                        // thickness, plus widthOffset. For example, with tickOuter 10, a selection
                        // value of 6 and widthOffset 2, the square spans l ± 12.
                        tickOuter = System.Math.Max(tickOuter, (int)(tLevel * qLevel * selectThickness * scaleFactor + .5D));
                        tickOuter += widthOffset;

                        switch (drawMode)
                        {
                            case RenderMode.Asm:
                                // The square is given as left, bottom, right, top, spanning l ±
                                // tickOuter.
                                AsmDrawRectangle.FillRectangle(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x - tickOuter,
                                    l.y + tickOuter, l.x + tickOuter, l.y - tickOuter, cHit);
                                break;
                            // GDI path: a zero-width pen and a solid brush in the hit color fill
                            // the same square.
                            case RenderMode.Net:
                                {
                                    // pén
                                    Gdi32PenSource cPen = Gdi32PenSource.GetPool(0, cHit, DrawingDefinitions.LineType.Solid);
                                    // bruch
                                    Gdi32BrushSource cBrush = Gdi32BrushSource.GetPool(cHit, DrawingDefinitions.FilledType.Fill);

                                    cPen.SelectObjectCached(ptr);
                                    cBrush.SelectObjectCached(ptr);
                                    GDI32.Rectangle(ptr, l.x - tickOuter, l.y + tickOuter, l.x + tickOuter, l.y - tickOuter);
                                }
                                break;
                        }
                        // AddPic is called after the hit shape is drawn and before returning.
                        AddPic();
                    }
                    return;
                case DrawState.Normal:
                    break;
                default:
                    return;
            }

            // Normal shape: four 1-pixel ticks from tickInner to tickOuter out along each diagonal,
            // then circles of diameter 2(tickOuter-tickInner) and 3(tickOuter-tickInner). For
            // example, with tickInner = 3 and tickOuter = 10 the circles are 14 and 21 pixels
            // across.
            switch (drawMode)
            {
                // Each tick runs from tickInner to tickOuter along one diagonal; screen y grows
                // downward, so the -y ticks are the upper ones.
                case RenderMode.Asm:
                    RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x - tickInner, l.y - tickInner, l.x - tickOuter,
                    l.y - tickOuter, color, 1);
                    RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x + tickInner, l.y - tickInner, l.x + tickOuter,
                        l.y - tickOuter, color, 1);
                    RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x - tickInner, l.y + tickInner, l.x - tickOuter,
                        l.y + tickOuter, color, 1);
                    RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x + tickInner, l.y + tickInner, l.x + tickOuter,
                        l.y + tickOuter, color, 1);
                    AsmDrawArc.DrawCircle(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x, l.y, (tickOuter-tickInner)*2,
                        color, 1 , DrawingDefinitions.LineType.Solid);
                    AsmDrawArc.DrawCircle(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, l.x, l.y, (tickOuter-tickInner)*3,
                        color, 1 , DrawingDefinitions.LineType.Solid);
                    break;

                case RenderMode.Net:
                    {
                        // A 1-pixel pen draws the ticks, and a null brush keeps the GDI ellipses
                        // as outlines only.
                        Gdi32PenSource cPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color,colorScale), DrawingDefinitions.LineType.Solid);
                        Gdi32BrushSource cBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color,colorScale), DrawingDefinitions.FilledType.Null);

                        // When not printing, the brush origin is set at the point's screen
                        // position; when printing, the origin is left unchanged.
                        cPen.SelectObjectCached(ptr);

                        if (!isPrinting)
                            cBrush.SelectObjectCached(ptr, l.x, l.y);
                        else
                            cBrush.SelectObjectCachedNotSetBrushOrg(ptr);

                        // 左上
                        cPen.DrawLine(ptr, l.x - tickInner, l.y - tickInner, l.x - tickOuter,
                            l.y - tickOuter);
                        // 右上
                        cPen.DrawLine(ptr, l.x + tickInner, l.y - tickInner, l.x + tickOuter,
                            l.y - tickOuter);
                        // 左下
                        cPen.DrawLine(ptr, l.x - tickInner, l.y + tickInner, l.x - tickOuter,
                            l.y + tickOuter);
                        // 右下
                        cPen.DrawLine(ptr, l.x + tickInner, l.y + tickInner, l.x + tickOuter,
                            l.y + tickOuter);
                        // 円
                        int rr = (tickOuter-tickInner)*2/2;

                        // rr = tickOuter - tickInner, the same circle as the raster path's diameter
                        // 2(tickOuter-tickInner).
                        GDI32.Ellipse(ptr, l.x - rr, l.y - rr, l.x + rr, l.y + rr);
                        // Integer division truncates the odd case: with a difference of 7, rr is
                        // 21 / 2 = 10, so the ellipse box is 20 pixels across.
                        rr = (tickOuter-tickInner)*3/2;
                        GDI32.Ellipse(ptr, l.x - rr, l.y - rr, l.x + rr, l.y + rr);
                    }
                    break;
            }
            return;
        }
        /// <summary>
        /// テンポラリ コネクションポイントを描画します。
        /// </summary>
        /// <param name="obj">コネクションポイント</param>
        /// <param name="state">描画オプション</param>
        public void TempDrawConnectionPoint(ConnectionPoint obj, DrawState state)
        {
            // The state argument is ignored; the point is always drawn as Temporary.
            DrawConnectionPoint(obj, DrawState.Temporary);
        }
        /// <summary>
        /// ポリゴンを描画します。
        /// </summary>
        /// <param name="obj">ポリゴン</param>
        /// <param name="state">描画オプション</param>
        unsafe public void DrawPolygon(Polygon obj, DrawState state)
        {
            // Draws a polygon fill and then its outline, with state-based colors and thickness, to
            // the surface or the temp surface.
            if(!obj.SharedVisible)
                return;

            // オブジェクトが視野範囲内にあるか調べる
            RectangleLClass r = obj.GetArea(AbstractData.AreaStates.Area_License);
            if (!IntersectsActiveAreaClass(r))
                return;

            double tLevel = 1e-09;
            double qLevel = Scale;

            List<Point> P=new List<Point>();

            // Fewer than three vertices cannot form an area, so nothing is drawn.
            if(obj.PointX.Count<3)
                return;

            // PointX and PointY are read by the same index, so PointY must have at least
            // PointX.Count entries.
            for (int index = 0; index < obj.PointX.Count; index++) {
                P.Add(DuToScreenPoint(obj.PointX[index], obj.PointY[index]));
            }


            // デフォルトの色を設定する
            uint mColor = GetLineColor(obj);


            // The fill color is taken separately and does not go through the color filter applied
            // to the line color next.
            uint mFillColor = GetFilledColor(obj);

            // フィルタ後の色を設定する
            mColor = colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, mColor) : mColor;

            // 太さを取得する
            int eThickness = (int)(tLevel * qLevel * obj.Thickness * scaleFactor + .5D);
            // For example, with Scale 20, Thickness 50,000,000 and scaleFactor 1: 1e-9 × 20 × 5e7
            // + 0.5 = 1.5, truncated to 1; any result of 0 is raised to 1 so the outline is never
            // invisible.
            if (eThickness <= 0)
                eThickness = 1;

            IntPtr ptr = surface_.Hdc;
            uint* ip   = (uint*)surface_.PtrPixel.ToPointer();

            // クリッピング領域
            LPRECT rt = GetClipRegion();
            Size surface_size = surface_.Size;
            int image_width = surface_size.Width;

            DrawingDefinitions.FilledType eFilledType = DrawingDefinitions.String2FilledType(obj.FilledType);

            bool isVirtualLoop = false;

            // A filled polygon with thickness at most 100 draws its outline in the fill color,
            // which replaces the filtered line color.
            if (obj.Thickness <= 100 && obj.FilledType != FilledType.Null.ToString())
                mColor = mFillColor;

            switch (state)
            {
                case DrawState.Fading:
                    mColor  = Math.HalfBlend(mColor, highlightColor);
                    mFillColor = Math.HalfBlend(mFillColor, highlightColor);
                    break;
                case DrawState.Highlight:
                    mColor = selectColor;
                    mFillColor = selectColor;
                    break;
                case DrawState.Preview:
                    mColor = selectColor;
                    mFillColor = selectColor;
                    // Preview keeps unfilled shapes unfilled but shows every filled type as a
                    // diagonal cross hatch.
                    if (eFilledType != DrawingDefinitions.FilledType.Null)
                        eFilledType = DrawingDefinitions.FilledType.DiagCross;
                    break;
                case DrawState.MonoColor:
                    mColor = selectColor;
                    mFillColor = Math.HalfBlend(mFillColor, highlightColor);
                    break;
                case DrawState.Temporary:
                    // In Normal creating mode, a temporary polygon is drawn as an open path and
                    // its closing edge is drawn separately as a dotted line.
                    isVirtualLoop = dataCore.DocConfig.CreatingMode == CreatingMode.Normal;
                    mColor ^= highlightColor;
                    mFillColor ^= highlightColor;
                    ptr = tempSurface.Hdc;
                    ip = (uint*)tempSurface.PtrPixel.ToPointer();
                    break;
                case DrawState.DisplayHit:
                    {
                        if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                            return;
                        // The fill and line both take the hit color, and any filled type becomes a
                        // solid fill, so the whole area registers as a hit.
                        mFillColor = mColor = getHitColor(obj.ID);

                        eThickness = System.Math.Max(eThickness, (int)(tLevel * qLevel * selectThickness * scaleFactor + .5D));
                        eThickness += widthOffset;
                        // After this block DisplayHit falls through to the normal drawing path;
                        // AddPic runs at the end of the method.
                        if (eFilledType != DrawingDefinitions.FilledType.Null)
                            eFilledType = DrawingDefinitions.FilledType.Fill;
                    }
                    break;
                case DrawState.Normal:
                    break;
                default:
                    return;
            }

            // Segments come in drawing units and are converted per segment below; the open variant
            // omits the closing edge.
            DrawingObjectBuilder.LineSegment[] points = isVirtualLoop ? obj.GetNoneLoopLineSegments()
                : obj.GetLineSegments();

            Gdi32PenSource cPen;

            // 描画
            switch (drawMode)
            {
                case RenderMode.Asm:
                    // The fill is drawn before the outline, so the outline stays on top of the
                    // fill.
                    switch (eFilledType)
                    {
                        case DrawingDefinitions.FilledType.Fill:
                            AsmDrawPolygon.FillPolygon(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, (IList<Point>)P,
                                mFillColor);
                            break;
                        case DrawingDefinitions.FilledType.Null:
                            break;
                        default:
                            AsmDrawPolygon.FillHatchPolygon(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, P,mFillColor,
                                eFilledType);
                            break;
                    }
                    for (int count = 0; count < points.Length; count++)
                    {
                        DrawingObjectBuilder.LineSegment tempPoint = points[count];
                        Point q0 = DuToScreenPoint(tempPoint.P1.X, tempPoint.P1.Y);
                        Point q1 = DuToScreenPoint(tempPoint.P2.X, tempPoint.P2.Y);
                        // Thin outlines with a non-solid line type use the styled raster line,
                        // which takes no thickness; all others use the thick line with eThickness.
                        if(obj.SharedThickness <= 100L && obj.SharedLineType!=LineType.Solid)
                            RasterPrimitives.DrawStyledLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom,q0.x, q0.y, q1.x, q1.y, mColor, DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                        else
                            RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom,q0.x, q0.y, q1.x, q1.y, mColor,eThickness);
                    }
                    // Closes the open temporary path with a 1-pixel dotted GDI line from the first
                    // vertex to the last.
                    if(isVirtualLoop){
                        cPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Solid);

                        cPen.SelectObjectCached(ptr);

                        cPen = Gdi32PenSource.GetPool(1,DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Dot);
                        cPen.DrawLine(ptr, P[0].x, P[0].y, P[P.Count-1].x, P[P.Count-1].y);
                    }
                    break;

                case RenderMode.Net:
                    // With ColorScaleType.Special the fill is skipped and only the outline is
                    // drawn.
                    if (colorScale != ColorScaleType.Special) {
                        cPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Null);
                        Gdi32BrushSource cBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(mFillColor,colorScale), 
                            eFilledType);

                        // The Null pen keeps GDI.Polygon from adding its own border; the brush
                        // origin at the first vertex keeps hatch patterns tied to the shape when
                        // not printing.
                        cPen.SelectObjectCached(ptr);

                        if (!isPrinting)
                            cBrush.SelectObjectCached(ptr, P[0].x,P[0].y);
                        else
                            cBrush.SelectObjectCachedNotSetBrushOrg(ptr);

                        GDI32.Polygon(ptr, DrawingDefinitions.ToWin32(P), P.Count());
                    }
                    // The outline pen applies the same thin, non-solid rule as the raster path,
                    // otherwise a solid pen of eThickness.
                    if(obj.SharedThickness <= 100L && obj.SharedLineType != LineType.Solid)
                        cPen = Gdi32PenSource.GetPool(eThickness, DrawingDefinitions.ToColorScale(mColor,colorScale),
                        DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                    else
                        cPen = Gdi32PenSource.GetPool(eThickness, DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Solid);
                    cPen.SelectObjectCached(ptr);

                    for (int count = 0; count < points.Length; count++)
                    {
                        DrawingObjectBuilder.LineSegment tempPoint = points[count];
                        Point q0 = DuToScreenPoint(tempPoint.P1.X, tempPoint.P1.Y);
                        Point q1 = DuToScreenPoint(tempPoint.P2.X, tempPoint.P2.Y);
                        cPen.DrawLine(ptr, q0.x, q0.y, q1.x, q1.y);
                    }
                    break;
            }


            // The hit area is recorded only after the whole polygon has been drawn in the hit
            // color.
            if(state==DrawState.DisplayHit)
                AddPic();

            return;
        }

        /// <summary>
        /// テンポラリポリゴンを描画します。
        /// </summary>
        /// <param name="obj">ポリゴン</param>
        /// <param name="state">描画オプション</param>
        public void TempDrawPolygon(Polygon obj, DrawState state)
        {
            // The state argument is ignored; the polygon is always drawn as Temporary.
            DrawPolygon(obj,DrawState.Temporary);
        }
        /// <summary>
        /// 矩形を描画します。
        /// </summary>
        /// <param name="obj">矩形</param>
        /// <param name="state">描画オプション</param>
        unsafe public void DrawRectangle(Renrano.Data.Rectangle obj, DrawState state)
        {
            // Draws an axis-aligned rectangle between the start and end points, with the same
            // color, state and thickness rules as DrawPolygon.
            if(!obj.SharedVisible)
                return;

            // オブジェクトが視野範囲内にあるか調べる
            RectangleLClass r = obj.GetArea(AbstractData.AreaStates.Area_License);
            if (!IntersectsActiveAreaClass(r))
                return;

            double tLevel = 1e-09;
            double qLevel = Scale;


            // 始点と終点を取得する
            Point p0 = DuToScreenPoint(obj.StartX, obj.StartY);
            // Start and end can be any two opposite corners; the hit fill below orders them, while
            // the normal fill passes them as given.
            Point p1 = DuToScreenPoint(obj.EndX, obj.EndY);

            // デフォルトの色を設定する
            uint mColor = GetLineColor(obj);

            uint mFillColor = GetFilledColor(obj);

            // フィルタ後の色を設定する
            mColor = colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, mColor) : mColor;

            // 太さを取得する
            int eThickness = (int)(tLevel * qLevel * obj.Thickness * scaleFactor + .5D);
            if (eThickness <= 0)
                eThickness = 1;

            DrawingDefinitions.FilledType eFilledType = DrawingDefinitions.String2FilledType(obj.FilledType);

            IntPtr ptr = surface_.Hdc;
            uint* ip = (uint*)surface_.PtrPixel.ToPointer();

            // クリッピング領域
            LPRECT rt = GetClipRegion();
            Size surface_size = surface_.Size;
            int image_width = surface_size.Width;

            // As with polygons, a filled rectangle of thickness at most 100 takes the fill color
            // for its outline.
            if (obj.Thickness <= 100 && obj.FilledType != FilledType.Null.ToString())
                mColor = mFillColor;


            switch (state)
            {
                case DrawState.Fading:
                    mColor  = Math.HalfBlend(mColor, highlightColor);
                    mFillColor = Math.HalfBlend(mFillColor, highlightColor);
                    break;
                case DrawState.Highlight:
                    mColor = selectColor;
                    mFillColor = selectColor;
                    break;
                case DrawState.Preview:
                    mColor = selectColor;
                    mFillColor = selectColor;
                    if (eFilledType != DrawingDefinitions.FilledType.Null)
                        eFilledType = DrawingDefinitions.FilledType.DiagCross;
                    break;
                case DrawState.MonoColor:
                    mColor = selectColor;
                    mFillColor = Math.HalfBlend(mFillColor, highlightColor);
                    break;
                case DrawState.Temporary:
                    mColor ^= highlightColor;
                    mFillColor ^= highlightColor;
                    ptr = tempSurface.Hdc;
                    ip = (uint*)tempSurface.PtrPixel.ToPointer();
                    break;
                case DrawState.DisplayHit:
                    {
                        if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                            return;

                        // Unlike polygons, DisplayHit here draws its own shape from p0 and p1 and
                        // returns without using the line segments.
                        eThickness = System.Math.Max(eThickness, (int)(tLevel * qLevel * selectThickness * scaleFactor + .5D));
                        eThickness += widthOffset;

                        mColor = getHitColor(obj.ID);
                        switch (drawMode)
                        {
                            case RenderMode.Asm:
                                // The four edges are drawn directly from the two corners: left,
                                // top, bottom and right.
                                RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, p0.x, p0.y, p0.x, p1.y,
                                    mColor, eThickness);
                                RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, p0.x, p0.y, p1.x, p0.y,
                                    mColor, eThickness);
                                RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, p0.x, p1.y, p1.x, p1.y,
                                    mColor, eThickness);
                                RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, p1.x, p0.y, p1.x, p1.y,
                                    mColor, eThickness);

                                // The filled check uses the raw FilledType string, treating null,
                                // empty and "Null" as unfilled.
                                if (!string.IsNullOrEmpty(obj.FilledType) && !obj.FilledType.Equals("Null"))
                                {
                                    // The names do not match their roles: the corners are ordered
                                    // into left, top, right, bottom. For example, p0 (10,40) and
                                    // p1 (30,20) give a fill of 10, 20, 30, 40.
                                    int xtmp = System.Math.Min(p0.x, p1.x);
                                    int ytmp = System.Math.Max(p0.x, p1.x);
                                    int xtmp2 = System.Math.Min(p0.y, p1.y);
                                    int ytmp2 = System.Math.Max(p0.y, p1.y);
                                    AsmDrawRectangle.FillRectangle(ip, image_width, rt.left, rt.top, rt.right, rt.bottom,
                                        xtmp, xtmp2, ytmp, ytmp2, mColor);
                                }
                                break;
                            case RenderMode.Net:
                                // In an unfilled hit, the outline is drawn with an eThickness pen
                                // and a null brush; in a filled hit, a null pen and a solid brush
                                // cover the whole area.
                                if (eFilledType == DrawingDefinitions.FilledType.Null)
                                {
                                    // pén
                                    Gdi32PenSource cPen = Gdi32PenSource.GetPool(eThickness, DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Solid);
                                    // bruch
                                    Gdi32BrushSource cBrush = Gdi32BrushSource.GetPool(0, DrawingDefinitions.FilledType.Null);

                                    cPen.SelectObjectCached(ptr);
                                    cBrush.SelectObjectCached(ptr);
                                }
                                else
                                {
                                    // pén
                                    Gdi32PenSource cPen = Gdi32PenSource.GetPool(0, 0, DrawingDefinitions.LineType.Null);
                                    // bruch
                                    Gdi32BrushSource cBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.FilledType.Fill);

                                    cPen.SelectObjectCached(ptr);
                                    cBrush.SelectObjectCached(ptr);
                                }
                                // GDI.Rectangle draws with whichever pen and brush were selected
                                // in the branch above.
                                GDI32.Rectangle(ptr, p0.x, p0.y, p1.x, p1.y);
                                break;
                        }
                        AddPic();
                    }
                    return;
                case DrawState.Normal:
                    break;
                default:
                    return;
            }

            // 描画
            DrawingObjectBuilder.LineSegment[] points = obj.GetLineSegments();

            // Normal path: the fill comes first, then the outline from GetLineSegments, so the
            // outline stays on top.
            switch (drawMode)
            {
                case RenderMode.Asm:
                    switch (eFilledType)
                    {
                        case DrawingDefinitions.FilledType.Fill:
                            // The Fill case passes p0 and p1 unsorted, while the hatch case uses
                            // the same corners with the hatch type.
                            AsmDrawRectangle.FillRectangle(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, p0.x, p0.y,
                                                    p1.x, p1.y, mFillColor);
                            break;
                        case DrawingDefinitions.FilledType.Null:
                            break;
                        default:
                            AsmDrawRectangle.FillHatchRectangle(ip, image_width, rt.left, rt.top, rt.right, rt.bottom, p0.x,
                                                         p0.y, p1.x, p1.y, mFillColor, eFilledType);
                            break;
                    }
                    for (int count = 0; count < points.Length; count++)
                    {
                        DrawingObjectBuilder.LineSegment tempPoint = points[count];
                        Point q0 = DuToScreenPoint(tempPoint.P1.X, tempPoint.P1.Y);
                        Point q1 = DuToScreenPoint(tempPoint.P2.X, tempPoint.P2.Y);
                        if(obj.SharedThickness <= 100L && obj.SharedLineType!=LineType.Solid)
                            RasterPrimitives.DrawStyledLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom,q0.x, q0.y, q1.x, q1.y, mColor,
                            DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                        else{
                            RasterPrimitives.DrawThickLine(ip, image_width, rt.left, rt.top, rt.right, rt.bottom,q0.x, q0.y, q1.x, q1.y, mColor,
                            eThickness);
                        }
                    }
                    break;

                case RenderMode.Net:
                    // With ColorScaleType.Special the fill is skipped; the Null pen keeps
                    // GDI.Rectangle from drawing a border of its own.
                    if (colorScale != ColorScaleType.Special) {
                        Gdi32BrushSource cBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(mFillColor,colorScale), eFilledType);
                        Gdi32PenSource cPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Null);

                        cPen.SelectObjectCached(ptr);

                        if (!isPrinting)
                            cBrush.SelectObjectCached(ptr, p0.x, p0.y);
                        else
                            cBrush.SelectObjectCachedNotSetBrushOrg(ptr);

                        GDI32.Rectangle(ptr, p0.x, p0.y, p1.x, p1.y);
                    }
                    Gdi32PenSource cPen2;
                    // The outline pen choice matches the raster path: styled for thin, non-solid
                    // lines, solid with eThickness otherwise.
                    if(obj.SharedThickness <= 100L && obj.SharedLineType != LineType.Solid)
                        cPen2 = Gdi32PenSource.GetPool(eThickness, DrawingDefinitions.ToColorScale(mColor,colorScale),
                        DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                    else
                        cPen2 = Gdi32PenSource.GetPool(eThickness, DrawingDefinitions.ToColorScale(mColor,colorScale), DrawingDefinitions.LineType.Solid);

                    cPen2.SelectObjectCached(ptr);

                    // Each segment is converted to screen points and drawn with the selected
                    // outline pen.
                    for (int count = 0; count < points.Length; count++)
                    {
                        DrawingObjectBuilder.LineSegment tempPoint = points[count];
                        Point q0 = DuToScreenPoint(tempPoint.P1.X, tempPoint.P1.Y);
                        Point q1 = DuToScreenPoint(tempPoint.P2.X, tempPoint.P2.Y);
                        cPen2.DrawLine(ptr, q0.x, q0.y, q1.x, q1.y);
                    }
                    break;
            }

            return;
        }
        /// <summary>
        /// テンポラリ矩形を描画します。
        /// </summary>
        /// <param name="obj">矩形</param>
        /// <param name="state">描画オプション</param>
        public void TempDrawRectangle(Renrano.Data.Rectangle obj, DrawState state)
        {
            // The state argument is ignored; the rectangle is always drawn as Temporary.
            DrawRectangle(obj, DrawState.Temporary);
        }
    }
    #endregion
}
