/*
 * Draws the engine's text labels and no-mount marks, and also holds helpers for the item list and
 * for vertex highlights. DrawAllItems walks the opaque items and branches first on each item's
 * data object (an area, a pad stack or a footprint) and then on the item's runtime type, calling
 * one specific drawer. The label drawers map design coordinates to screen with ToScreenX/ToScreenY
 * and draw through AsmDrawText.DrawGDI32TextOutUseUpperbar, using the item's device context, clip
 * rectangle and color. The no-mount drawers instead draw segments and polygons into pixel buffers
 * or through GDI. ResetItems, AddItem, SnapshotItems and RestoreItems share the items list and the
 * itemSnapshot array, so SnapshotItems must run before RestoreItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Win32;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using PointL = System.Drawing.PointL;
using RectangleL = System.Drawing.RectangleL;
using RectangleLClass = System.Drawing.RectangleLClass;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : System.IDisposable, IPCBDrawEngine, Renrano.Data.PCB.IDrawingStateProvider, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Only items that pass DelegateCache.Instance.IsOpaqueItem are drawn. Items whose data is
        /// not an AssemblyArea, HeightLimitArea, PadStack or FootPrint are skipped, as are items
        /// whose type matches no inner case. Each switch takes the first matching case, so if one
        /// listed item class derives from another listed after it, the earlier case handles it.
        /// </summary>
        private void DrawAllItems()
        {
            // The Where filter runs lazily during the loop, so each item is tested once, just
            // before it is handled.
            foreach (var item in items.Where(DelegateCache.Instance.IsOpaqueItem))
            {
                var data = item.GetData();

                switch (data)
                {
                    // Both area kinds share one drawer, which prints their height value at an
                    // anchor chosen by CreateTextAnchor.
                    case AssemblyArea assemblyArea:

                        DrawAreaHeight(item, assemblyArea.Height);

                        break;

                    case HeightLimitArea heightLimitArea:

                        DrawAreaHeight(item, heightLimitArea.HeightLimit);

                        break;

                    // For a pad stack, the item type picks the text: the label's own text, the
                    // shared net name, the pad number at a fixed size, or the pad number at the
                    // size from the drawing settings.
                    case PadStack _:

                        switch (item)
                        {
                            case PadStackLabel padStackLabel:

                                DrawPadStackLabel(padStackLabel);

                                break;

                            case BasicDrawItem basicItem:

                                DrawPadStackNetLabel(basicItem);

                                break;

                            case PadNumberLabel padNumberLabel:

                                DrawPadNumberLabel(padNumberLabel);

                                break;

                            case IndexedDrawItem indexedItem:

                                DrawPadNoLabel(indexedItem);

                                break;

                        }

                        break;

                    // For a footprint, the item type picks the reference at a fixed size, the
                    // reference with the font, size and angle from the settings, the no-mount
                    // cross, or the no-mount text.
                    case FootPrint _:

                        switch (item)
                        {
                            case FootPrintLabel footPrintLabel:

                                DrawFootPrintLabel(footPrintLabel);

                                break;

                            case FillDrawItem fillItem:

                                DrawFootPrintTextLabel(fillItem);

                                break;

                            case CrossMarkJob crossMarkJob:

                                DrawNoMountCross(crossMarkJob);

                                break;

                            case MaskPixelItem maskPixelItem:

                                DrawNoMountText(maskPixelItem);

                                break;

                        }

                        break;

                }
            }
        }
        /// <summary>
        /// Returns without drawing if the item's data is not an AbstractVoid, or if
        /// CreateTextAnchor yields no anchor point. Otherwise the text is drawn at the anchor with
        /// the alignment CreateTextAnchor chose.
        /// </summary>
        private void DrawAreaHeight(DrawItem item, long height)
        {
            var shape = item.GetData() as AbstractVoid;

            if (shape is null) { return; }

            var anchorInfo = CreateTextAnchor(shape);

            if (anchorInfo.GetAnchor() is null)
            {
                return;
            }

            var x = ToScreenX(anchorInfo.GetAnchor().Value.X);
            var y = ToScreenY(anchorInfo.GetAnchor().Value.Y);

            var rect = item.GetRect();

            // The height is converted to the environment's current unit and always shows at least
            // one decimal and at most five: 1.5 prints "1.5", 2 prints "2.0", and 0.1234567 prints
            // "0.12346".
            var text = $"{UnitConverterD.Du2SomeUnit(GetEnvironment().Unit, (double)height):0.0####}";

            // A fixed size of 17, scaled by ScaleByDpi so the text keeps its apparent size on
            // high-DPI displays.
            var size = ScaleByDpi(17);

            AsmDrawText.DrawGDI32TextOutUseUpperbar(item.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, x, y, text, "courier", size, item.GetColor2(), false, false, false, false, 0.0, anchorInfo.GetAlignType());
        }
        /// <summary>
        /// Draws the label's own text, centered horizontally on the pad center and raised a few
        /// pixels, in 12-unit DPI-scaled Arial. Nothing is drawn if the data is not a PadStack.
        /// </summary>
        private void DrawPadStackLabel(PadStackLabel label)
        {
            PadStack pad = label.GetData() as PadStack;

            if (pad is null) { return;}

            var x = ToScreenX(pad.CenterX);
            var y = ToScreenY(pad.CenterY);

            // Screen y grows downward, so subtracting moves the text up. DrawPadStackNetLabel
            // moves down by the same amount, so the two labels sit on either side of the pad
            // center.
            y -= ScaleByDpi(6);

            var rect = label.GetRect();

            var size = ScaleByDpi(12);

            AsmDrawText.DrawGDI32TextOutUseUpperbar(label.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, x, y, label.GetText(), "Arial", size, label.GetColor2(), false, false, false, false, 0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        /// <summary>
        /// Draws the pad's shared net name just below the pad center, mirroring the upward offset
        /// in DrawPadStackLabel.
        /// </summary>
        private void DrawPadStackNetLabel(BasicDrawItem item)
        {
            PadStack pad = item.GetData() as PadStack;

            if (pad == null) { return; }

            var x = ToScreenX(pad.CenterX);
            var y = ToScreenY(pad.CenterY);

            y += ScaleByDpi(6);

            var rect = item.GetRect();

            var size = ScaleByDpi(12);

            AsmDrawText.DrawGDI32TextOutUseUpperbar(item.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, x, y, ((AbstractData)pad).SharedNetName, "Arial", size, item.GetColor2(), false, false, false, false, 0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        /// <summary>
        /// Draws the pad number in fixed-size Arial, at the same raised position DrawPadStackLabel
        /// uses.
        /// </summary>
        private void DrawPadNumberLabel(PadNumberLabel label)
        {
            PadStack pad = label.GetData() as PadStack;

            if (pad is null) { return; }

            var x = ToScreenX(pad.CenterX);
            var y = ToScreenY(pad.CenterY);

            y -= ScaleByDpi(6);

            var rect = label.GetRect();

            var size = ScaleByDpi(12);

            AsmDrawText.DrawGDI32TextOutUseUpperbar(label.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, x, y, pad.PadNumber, "Arial", size, label.GetColor2(), false, false, false, false, 0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        /// <summary>
        /// Draws the pad number exactly at the pad center. Its font and size come from the drawing
        /// settings, so the text grows and shrinks with the zoom instead of staying a fixed pixel
        /// size.
        /// </summary>
        private void DrawPadNoLabel(IndexedDrawItem item)
        {
            PadStack pad = item.GetData() as PadStack;

            if (pad is null) { return; }

            string _fontName = this.drawingSetting.PadNoFontName;
            long _size = this.drawingSetting.PadNoSize;

            double _dpi = 96.0;
            // The setting size is multiplied by scaleFactor, converted to points, then to pixels
            // at a fixed 96 dpi (pixels = points × 96 / 72). For example, 9 pt gives 12 px. The
            // int cast truncates, so 9.5 pt gives 12 rather than 12.67.
            int size = (int)(UnitConverterD.Du2Pt(this.scaleFactor * _size) * _dpi / 72);

            var rect = item.GetRect();

            var x = ToScreenX(pad.CenterX);
            var y = ToScreenY(pad.CenterY);

            AsmDrawText.DrawGDI32TextOutUseUpperbar(item.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, x, y, pad.PadNumber, _fontName, size, item.GetColor2(), false, false, false, false, 0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        /// <summary>
        /// Draws the footprint's Reference at the footprint's point in fixed 12-unit DPI-scaled
        /// Arial, with no rotation.
        /// </summary>
        private void DrawFootPrintLabel(FootPrintLabel label)
        {
            FootPrint footPrint = label.GetData() as FootPrint;

            if (footPrint is null) { return; }

            long pointX = footPrint.PointX;
            long pointY = footPrint.PointY;

            int size = ScaleByDpi(12);

            int x = ToScreenX(pointX);
            int y = ToScreenY(pointY);

            var rect = label.GetRect();

            AsmDrawText.DrawGDI32TextOutUseUpperbar(label.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, x, y, footPrint.Reference, "Arial", size, label.GetColor2(), false, false, false, false, 0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        /// <summary>
        /// Like DrawFootPrintLabel, but takes the font, size and rotation from the reference
        /// settings, so the text scales with the zoom and turns with the footprint.
        /// </summary>
        private void DrawFootPrintTextLabel(FillDrawItem item)
        {
            FootPrint footPrint = item.GetData() as FootPrint;

            if (footPrint is null) { return; }

            long pointX = footPrint.PointX;
            long pointY = footPrint.PointY;

            string _fontName = this.drawingSetting.ReferenceFontName;
            long _size = this.drawingSetting.ReferenceSize;

            int _count = ToScreenX(pointX);
            int _anotherCount = ToScreenY(pointY);

            // The settings derive the text angle from the footprint's angle and its area. The
            // result is in design units and is converted to degrees when drawing.
            long _r = this.drawingSetting.GetReferenceAngle(footPrint.Angle, (RectangleL)((AbstractData)footPrint).GetArea());

            var rect = item.GetRect();

            double _dpi = 96.0;
            // Uses the same zoom-dependent point-to-pixel formula as DrawPadNoLabel, with
            // ReferenceSize as the input.
            int size = (int)(UnitConverterD.Du2Pt((this.scaleFactor) * _size) * _dpi / 72);

            AsmDrawText.DrawGDI32TextOutUseUpperbar(item.GetHdc2(), rect.left, rect.top, rect.right, rect.bottom, _count, _anotherCount, footPrint.Reference, _fontName, size, item.GetColor2(), false, false, false, false, UnitConverterD.Du2Degree(_r), DrawingDefinitions.AlignType.MiddleCenter);
        }

        /// <summary>
        /// Draws an X across the footprint's assembly areas that pass the context's layer check.
        /// Each area is rotated about the footprint center into the footprint's unrotated frame,
        /// and MaximalAreaBuilder combines them into one rectangle. The rectangle's two diagonals
        /// are rotated back and drawn as segments into the item's pixel buffer. Nothing is drawn
        /// when the data is not a FootPrint.
        /// </summary>
        private unsafe void DrawNoMountCross(CrossMarkJob job)
        {
            CrossMarkContext context = new CrossMarkContext();

            if (job.GetData() is FootPrint _cmark)
            {
                context.FootPrint = _cmark;

                var _bpos = job.GetColor2();
                var _pDC = job.GetPixels();
                var _hdc = job.GetHdc2();
                var _ndccontext = job.GetStride();
                var _rect = job.GetRect();

                long _w = this.drawingSetting.NoMountMarkSetting.CrossMarkSetting.LineWidth;

                // The line width is converted to device pixels and kept at least 1, so the cross
                // stays visible at low zoom.
                int _borderWidth = ScaleToDevice(_w);
                if (_borderWidth <= 0)
                    _borderWidth = 1;

                var collection = ((AbstractData)context.FootPrint).SharedInnerObjects.AssemblyAreas.Where(context.MatchesFootPrintLayerCheck);
                var _builder = new MaximalAreaBuilder();

                // The sign of the rotation depends on mirroring: a mirrored footprint uses its
                // angle as is, and an unmirrored one uses the negated angle.
                var _markAngle = context.FootPrint.IsMirror ? context.FootPrint.Angle : -context.FootPrint.Angle;

                var _mmpos = ((AbstractData)context.FootPrint).CenterPoint();
                foreach (var col_o in collection)
                {
                    // Rotate is applied to a clone, so the footprint's own assembly areas are not
                    // moved.
                    var _o = col_o.Clone(false);
                    _o.Rotate(_mmpos, _markAngle, false);
                    _builder.AddArea(_o.GetArea());
                }

                var _ra = _builder.Build();


                PointL _ol, _or, _dl, _dr;

                // Rotating the corners by -_markAngle undoes the rotation applied in the loop,
                // returning the rectangle to the footprint's actual orientation. This first
                // diagonal runs from the left-top corner to the right-bottom corner.
                _ol = new PointL(_ra.Left, _ra.Top).ToMoveRotateMirrord(_mmpos, 0, 0, -_markAngle, false);
                _or = new PointL(_ra.Right, _ra.Bottom).ToMoveRotateMirrord(_mmpos, 0, 0, -_markAngle, false);

                DrawSegment(_hdc, _pDC, _rect, _ndccontext, _bpos, _borderWidth, _ol, _or);

                // make delta X line
                _dl = new PointL(_ra.Left, _ra.Bottom).ToMoveRotateMirrord(_mmpos, 0, 0, -_markAngle, false);
                // The second diagonal runs from the right-top corner to the left-bottom corner.
                // Together with the first one it forms the X.
                _dr = new PointL(_ra.Right, _ra.Top).ToMoveRotateMirrord(_mmpos, 0, 0, -_markAngle, false);

                DrawSegment(_hdc, _pDC, _rect, _ndccontext, _bpos, _borderWidth, _dl, _dr);
            }
        }
        /// <summary>
        /// Writes the configured no-mount text at the center of the combined assembly area of the
        /// footprint, with rotation 0. If the text uses a vector font, it is stroked as line
        /// segments. Otherwise its polygons are either rasterised into the mask pixel buffer (Top
        /// mode) or drawn with GDI Polygon (Bottom mode).
        /// </summary>
        private unsafe void DrawNoMountText(MaskPixelItem item)
        {
            FootPrintPointMapper mapper = new FootPrintPointMapper();
            mapper.Engine = this;

            if (item.GetData() is FootPrint _ncMark)
            {

                mapper.FootPrint = _ncMark;

                var _ncMarkSetting = drawingSetting.NoMountMarkSetting.TextMarkSetting;

                string _text = _ncMarkSetting.Text;
                string _font = drawingSetting.NoMountMarkSetting.TextMarkSetting.FontName;

                var _lw = drawingSetting.NoMountMarkSetting.TextMarkSetting.LineWidth;
                var _tsz0 = drawingSetting.NoMountMarkSetting.TextMarkSetting.TextSizeX;
                var _tsz1 = drawingSetting.NoMountMarkSetting.TextMarkSetting.TextSizeY;
                var _text_space = drawingSetting.NoMountMarkSetting.TextMarkSetting.TextSpace;

                // As for the cross, the stroke width is at least one device pixel.
                int _borderWidth = ScaleToDevice(_lw);
                if (_borderWidth <= 0)
                    _borderWidth = 1;

                var _bpos = item.GetColor2();
                var _pDC = item.GetMaskPixels();
                var _hdc = item.GetHdc2();
                var _ndccontext = item.GetMaskStride();
                var _rect = item.GetRect();

                // Unlike DrawNoMountCross, the areas here are not rotated, so the text center
                // comes from the areas' current positions.
                var collection = ((AbstractData)mapper.FootPrint).SharedInnerObjects.AssemblyAreas.Where(mapper.IsOnFootPrintLayer);
                var _builder = new MaximalAreaBuilder();
                foreach (var col_o in collection)
                {
                    var _o = col_o.Clone(false);
                    _builder.AddArea(_o.GetArea());
                }
                var _ra = _builder.Build();

                var _pos = _ra.GetCenterPoint();

                // The text object takes the setting's font, sizes, spacing and stroke width, with
                // angle 0 and middle-center alignment about the computed center.
                var _drwText = new Text(_text, _font, _pos.X, _pos.Y, _tsz0, _tsz1, 0, _borderWidth, false, false, false, false, TextType.Filled, _text_space, Align.MiddleCenter, 1, "Silk");

                // Vector-font text already consists of strokes, so each segment is drawn with the
                // border width and no fill is needed.
                if (((AbstractData)_drwText).SharedUseVectorFont)
                {
                    var _lines = _drwText.GetLineSegments();
                    foreach (var _line in _lines)
                    {
                        DrawSegment(_hdc, _pDC, _rect, _ndccontext, _bpos, _borderWidth, _line.P1, _line.P2);
                    }
                }
                else
                {
                    var _objs = _drwText.GetDrawObjects();
                    for (int i = 0; i < _objs.Length; i++)
                    {
                        if (_objs[i] is Polygon _o)
                        {
                            // Only Top and Bottom modes draw outline-font polygons. In any other
                            // drawMode, nothing is drawn for them.
                            switch (drawMode)
                            {
                                case DrawMode2.Top:

                                    {
                                        var _voidO = _o as AbstractVoid;

                                        var _lineSegments = _voidO.GetLineSegments();

                                        foreach (var _segment in _lineSegments)
                                        {
                                            // Type1 holds the outer contour as parallel x and y
                                            // sequences. Type2, which may be null, holds further
                                            // contours that are passed to FillPolygon with the
                                            // outer one.
                                            var _segs = _segment.Type1;
                                            var _subsegs = _segment.Type2;

                                            // Zip pairs each x with the y at the same index. If
                                            // one sequence is longer, its extra values are
                                            // dropped.
                                            var _linecoll = _segs.Type1.Zip(_segs.Type2).Select(q => new PointL(q.Type1, q.Type2));
                                            // The outer contour goes through MapPoint, while the
                                            // extra contours below go through MapPointToDevice.
                                            var _points = _linecoll.Select(mapper.MapPoint).ToArray();

                                            var _xs = _points.Select(q => q.x).ToArray();
                                            var _ys = _points.Select(q => q.y).ToArray();
                                            var _subpoints = new List<List<Point>>();
                                            if (_subsegs != null)
                                            {
                                                foreach (var _seg in _subsegs)
                                                {
                                                    var _linecollb = _seg;
                                                    var _pointsb = _linecollb.Select(mapper.MapPointToDevice).ToList();
                                                    _subpoints.Add(_pointsb);
                                                }
                                            }

                                            // Each point is joined to the point at the index
                                            // GetLoopInc returns, drawing one-pixel edges around
                                            // the outer contour before the fill.
                                            for (int j = 0; j < _points.Length; j++)
                                            {
                                                var _p0 = _points[j];
                                                var _p1 = _points[j.GetLoopInc(_points.Length)];
                                                DrawLineSegment(_hdc, _pDC, _rect, _ndccontext, _bpos, 1, _p0, _p1);
                                            }

                                            foreach (var _sp in _subpoints)
                                            {
                                                for (int j = 0; j < _sp.Count; j++)
                                                {
                                                    var _p0 = _sp[j];
                                                    var _p1 = _sp[j.GetLoopInc(_sp.Count)];
                                                    DrawLineSegment(_hdc, _pDC, _rect, _ndccontext, _bpos, 1, _p0, _p1);
                                                }
                                            }

                                            // The fill is done after the outlines, with the outer
                                            // contour's x and y arrays and the extra contours,
                                            // clipped to the item rectangle.
                                            AsmDrawPolygon.FillPolygon(_pDC, _ndccontext, _rect.left, _rect.top, _rect.right, _rect.bottom, _xs, _ys, _xs.Length, _subpoints, _bpos);
                                        }
                                    }
                                    break;

                                case DrawMode2.Bottom:

                                    {
                                        // A one-pixel solid pen in the item color is selected
                                        // once, before the paths are drawn.
                                        Gdi32PenSource.GetPool(1, _bpos, DrawingDefinitions.LineType.Solid).SelectObjectCached(_hdc);

                                        var lineList = _o.ToLineOnePathes();
                                        foreach (var path in lineList)
                                        {
                                            // A solid brush in the same color is fetched from the
                                            // pool for every path.
                                            var _brush = Gdi32BrushSource.GetPool(_bpos, DrawingDefinitions.FilledType.Fill);
                                            var _points = path.Select(q => new PointL(q.SharedStartPointX, q.SharedStartPointY)).Select(mapper.MapPointToScreen).ToList();

                                            // Unless keepBrushOrigin is set, the brush origin is
                                            // moved to the path's first screen point. This
                                            // requires every path to have at least one point, or
                                            // _points[0] throws.
                                            if (!keepBrushOrigin)
                                            {
                                                _brush.SelectObjectCached(_hdc, _points[0].x, _points[0].y);
                                            }
                                            else
                                            {
                                                _brush.SelectObjectCachedNotSetBrushOrg(_hdc);
                                            }

                                            // The mapped screen points are converted to the Win32
                                            // point layout and drawn as one filled GDI polygon.
                                            GDI32.Polygon(_hdc, DrawingDefinitions.ToWin32(_points), _points.Count());
                                        }
                                    }
                                    break;

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses where the text for an area goes and how it aligns to that point. A circle gets
        /// the horizontal middle of its bounding area, on the edge picked by the Y flip, with
        /// MiddleBottom alignment. Any other shape gets its left-most point when X is flipped, or
        /// its right-most point otherwise, and keeps MiddleCenter alignment. The anchor can stay
        /// null, which DrawAreaHeight checks for.
        /// </summary>
        private AlignmentInfo CreateTextAnchor(AbstractVoid shape)
        {
            bool isCircle = shape.IsCircle();

            PointL? anchor = null;
            DrawingDefinitions.AlignType alignType = DrawingDefinitions.AlignType.MiddleCenter;

            if (isCircle)
            {
                RectangleLClass _ll = ((AbstractData)shape).GetArea();

                if (GetActiveFlipY())
                {
                    // For example, an area with Left 100 and Right 300 gives an anchor x of 200.
                    // The flip decides whether Bottom or Y supplies the anchor's y.
                    anchor = new PointL((_ll.Left + _ll.Right) / 2, _ll.Bottom);
                }
                else
                {
                    anchor = new PointL((_ll.Left + _ll.Right) / 2, _ll.Y);
                }

                alignType = DrawingDefinitions.AlignType.MiddleBottom;

            }
            else
            {
                // The Y flip state is passed to MostLeftPointFromShape and
                // MostRightPointFromShape, so they can pick the point that fits the current
                // orientation.
                if (GetActiveFlipX())
                {
                    if (GetActiveFlipY())
                    {
                        anchor = shape.MostLeftPointFromShape(true);
                    }
                    else
                    {
                        anchor = shape.MostLeftPointFromShape(false);
                    }
                }
                else
                {
                    if (GetActiveFlipY())
                    {
                        anchor = shape.MostRightPointFromShape(true);
                    }
                    else
                    {
                        anchor = shape.MostRightPointFromShape(false);
                    }
                }
            }

            return new AlignmentInfo(alignType, anchor);
        }

        /// <summary>
        /// Replaces the list with a new empty one instead of clearing it, so an array taken earlier
        /// by SnapshotItems is unaffected.
        /// </summary>
        private void ResetItems()
        {
            this.items = new List<DrawItem>();
        }
        private void AddItem(DrawItem item)
        {
            this.items.Add(item);
        }
        /// <summary>
        /// ToArray copies the current items, so later AddItem or ResetItems calls do not change the
        /// snapshot.
        /// </summary>
        private void SnapshotItems()
        {
            itemSnapshot = items.ToArray();
        }

        /// <summary>
        /// Rebuilds items as a new list from the snapshot, so the snapshot can be restored again
        /// later. SnapshotItems must have run first.
        /// </summary>
        private void RestoreItems()
        {
            items = itemSnapshot.ToList();
        }

        /// <summary>
        /// The vertices are read into an array once before drawing. Each highlight object then
        /// draws itself through this engine, on its own layer, with the given state.
        /// </summary>
        private void DrawNavigationVertices(IEnumerable<NavigationVertex> vertices, DrawState state)
        {
            foreach (var vertex in vertices.ToArray())
            {
                foreach(var hilight in vertex.Vertex.HilightObjects)
                {
                    hilight.Draw((IPCBDrawEngine)this, hilight.SharedLayer, state);
                }
            }
        }

        /// <summary>
        /// Works the same way as DrawNavigationVertices, but reads the highlight objects directly
        /// from each Vertex.
        /// </summary>
        private void DrawVertices(IEnumerable<Vertex> vertices, DrawState state)
        {
            foreach (var vertex in vertices.ToArray())
            {
                foreach (var hilight in vertex.HilightObjects)
                {
                    hilight.Draw((IPCBDrawEngine)this, hilight.SharedLayer, state);
                }
            }
        }

        /// <summary>
        /// Reads and writes the isOverlayVisible field directly, with no change notification.
        /// </summary>
        public bool DrawOnlySelected { get => isOverlayVisible; set => isOverlayVisible = value; }

    }
}
