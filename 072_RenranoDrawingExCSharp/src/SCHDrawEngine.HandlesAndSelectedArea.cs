/*
 * Draws selection handles, per-object colour handles, marks and the frame and priority-ordered
 * objects onto the engine's surface. It also keeps XOR overlays for the selection rectangle, the
 * range-fill rectangle and the cursor. The public draw entry points copy their environment, data
 * manager and temp data manager into shared fields at the start and null them at the end, so
 * helpers called in between can read them. Every drawing path branches on drawMode. Software
 * writes into the surface's pixel buffer clipped to a rectangle, and Gdi goes through the device
 * context with pooled pens and brushes. The overlays keep their last geometry in primaryPenCache,
 * secondaryPenCache and the cursor fields, and each Set or Clear call first redraws the previous
 * shape with the same values to XOR it away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Win32;

using Rectangle = System.Drawing.Rectangle;
using CustomSnapSettingType = Renrano.Data.AbstractCustomSnap.SnapType;

namespace Renrano.Drawing.Ex.CSharp {
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable {
        /// <summary>
        /// ハンドル描画の最終処理
        /// </summary>
        public unsafe void DrawHandleObjects(Renrano.Data.SchematicEnvironment envs, Renrano.Data.Manager.DataManager dm, Renrano.Data.Manager.TempDataManager tdm) {
            // Nothing is drawn when no object is selected; this returns before the shared fields
            // are assigned, so they keep whatever value they had.
            if (tdm.SelectedObjects.Objects.Count() == 0)
                return;

            // Handles are also skipped while the temp data manager holds any object.
            if (0 < tdm.Objects.Objects.Count())
                return;

            // The cached-position pass uses fillColor and handleOutlineColor. Handles from
            // handlesById use errorColor for the fill and cursorFill for the border, so the two
            // sets look different.
            uint cachedHandleFill = this.fillColor;
            uint cachedHandleBorder = this.handleOutlineColor;
            uint handleFill = this.errorColor;
            uint handleBorder = this.cursorFill;

            // These shared fields are set only for the duration of this call and are reset to null
            // at the end.
            environment = envs;
            dataManager = dm;
            tempDataManager = tdm;
            dataCore = dm.BelongDataCore as Renrano.Interface.Manager.IDataCore;

            // Handle half-size in pixels; the marker is 2*handleHalfSize wide centred on the position.
            int handleHalfSize = ToPixel(3);
            // width is the pixel row stride passed to the software fill routine; hdc is used only
            // by the Gdi branch and intPtr only by the Software branch.
            int width = surface_.Size.Width;
            nint hdc = surface_.Hdc;
            uint* intPtr = (uint*)surface_.PtrPixel.ToPointer();

            LPRECT lpRect = GetDrawRect();

            // Grows the draw rectangle by handleHalfSize on every side, so a handle whose centre
            // lies just outside is still drawn when part of its square overlaps. Example: a draw
            // rect of (0,0,800,600) with a half size of 3 becomes (-3,-3,806,606).
            Rectangle rect = DrawingDefinitions.ToDrawing(lpRect);
            rect.X -= handleHalfSize;
            rect.Y -= handleHalfSize;
            rect.Width += handleHalfSize * 2;
            rect.Height += handleHalfSize * 2;
            RenderMode mode = this.drawMode;

            switch (mode) {
            case RenderMode.Software:
                // Each handle is two nested fills: the full square in the border colour, then the
                // square inset by one pixel in the fill colour, which leaves a one-pixel border.
                // With centre (100,100) and half size 3, the outer fill spans 97..103 and the
                // inner fill 98..102.
                foreach (DrawEntry item in handlesById.Values) {
                    if (rect.Contains(item.Position)) {
                        System.Drawing.Point pt = item.Position, pt2 = item.Position;

                        pt.X -= handleHalfSize;
                        pt.Y -= handleHalfSize;
                        pt2.X += handleHalfSize;
                        pt2.Y += handleHalfSize;

                        AsmDrawRectangle.FillRectangle(intPtr, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, pt.X, pt.Y, pt2.X, pt2.Y, handleBorder);
                        AsmDrawRectangle.FillRectangle(intPtr, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, pt.X + 1, pt.Y + 1, pt2.X - 1, pt2.Y - 1, handleFill);
                    }
                }

                // This second pass runs after the handlesById pass, so where squares overlap the
                // cached-position handles end up on top.
                foreach (DrawEntry item in handleCacheByPosition.Values) {
                    if (rect.Contains(item.Position)) {
                        System.Drawing.Point pt = item.Position, pt2 = item.Position;

                        pt.X -= handleHalfSize;
                        pt.Y -= handleHalfSize;
                        pt2.X += handleHalfSize;
                        pt2.Y += handleHalfSize;

                        AsmDrawRectangle.FillRectangle(intPtr, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, pt.X, pt.Y, pt2.X, pt2.Y, cachedHandleBorder);
                        AsmDrawRectangle.FillRectangle(intPtr, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, pt.X + 1, pt.Y + 1, pt2.X - 1, pt2.Y - 1, cachedHandleFill);
                    }
                }
                break;
            case RenderMode.Gdi:
                // The pen and brush are selected once per pass. GDI Rectangle outlines with the
                // selected pen and fills with the selected brush, so each handle needs one call
                // instead of two fills.
                Gdi32PenSource gdi32PenSource = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(handleBorder, colorScale), DrawingDefinitions.LineType.Solid);
                Gdi32BrushSource gdi32BrushSource = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(handleFill, colorScale), DrawingDefinitions.FilledType.Fill);

                gdi32PenSource.SelectObjectCached(hdc);
                gdi32BrushSource.SelectObjectCached(hdc);

                foreach (DrawEntry item in handlesById.Values) {
                    if (rect.Contains(item.Position)) {
                        System.Drawing.Point pt = item.Position;

                        Win32.GDI32.Rectangle(hdc, pt.X - handleHalfSize, pt.Y - handleHalfSize, pt.X + handleHalfSize, pt.Y + handleHalfSize);
                    }
                }

                // The pen and brush are switched to the cached colours before the second pass.
                // ToColorScale applies colorScale only in this Gdi branch; the Software branch
                // uses the raw colour values.
                gdi32PenSource = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(cachedHandleBorder, colorScale), DrawingDefinitions.LineType.Solid);
                gdi32BrushSource = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(cachedHandleFill, colorScale), DrawingDefinitions.FilledType.Fill);

                gdi32PenSource.SelectObjectCached(hdc);
                gdi32BrushSource.SelectObjectCached(hdc);

                foreach (DrawEntry item in handleCacheByPosition.Values) {
                    if (rect.Contains(item.Position)) {
                        System.Drawing.Point pt = item.Position;

                        Win32.GDI32.Rectangle(hdc, pt.X - handleHalfSize, pt.Y - handleHalfSize, pt.X + handleHalfSize, pt.Y + handleHalfSize);
                    }
                }
                break;
            }

            environment = null;
            dataManager = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// 各レイヤの描画
        /// </summary>
        public void DrawPicObjects(Renrano.Data.SchematicEnvironment envs, Renrano.Data.Manager.DataManager dm, Renrano.Data.Manager.TempDataManager tdm, IList<string> hideLayers) {
            // hideLayers is stored in hiddenLayers next to the per-call fields.
            environment = envs;
            dataManager = dm;
            tempDataManager = tdm;
            dataCore = dm.BelongDataCore as Renrano.Interface.Manager.IDataCore;
            hiddenLayers = hideLayers;
            // Every object in this pass is drawn with DrawState.Picture.
            DrawState ds = DrawState.Picture;
            Frame frame = dm.Objects.Frame;
            // Frame contents are drawn first, before connection lines and prioritized objects; a
            // null or empty frame skips this block.
            if (frame != null && !frame.IsEmpty) {
                foreach (int attTextId in frame.InnerObjects.AttributeTextIDs) {
                    AttributeText at = GetDataObject<AttributeText>(frame.InnerObjects[attTextId]);
                    // Attribute texts carrying the frame's column-number or row-number attribute
                    // are skipped; all other attribute texts of the frame are drawn.
                    bool isColumn = DefinitionedAttribute.Frame_ColumnNumber.ToString().Equals(at.Attribute);
                    bool isRow = DefinitionedAttribute.Frame_RowNumber.ToString().Equals(at.Attribute);

                    if (isColumn || isRow) continue;

                    DrawAttributeText(at, ds);
                }

                // Checkboxes, radio buttons and PCB images follow in this fixed order, each looked
                // up by id in the frame's inner objects through GetDataObject.
                foreach (int checkBoxId in frame.InnerObjects.CheckBoxIDs) {
                    CheckBox cb = GetDataObject<CheckBox>(frame.InnerObjects[checkBoxId]);

                    DrawCheckBox(cb, ds);
                }

                foreach (int radioButtonId in frame.InnerObjects.RadioButtonIDs) {
                    RadioButton cb = GetDataObject<RadioButton>(frame.InnerObjects[radioButtonId]);

                    DrawRadioButton(cb, ds);
                }

                foreach (int pcbImageId in frame.InnerObjects.PCBImageIDs) {
                    PCBImage pi = GetDataObject<PCBImage>(frame.InnerObjects[pcbImageId]);

                    DrawPCBImage(pi, ds);
                }
            }

            var dp = envs?.DrawPriority;
            var dd = dm.Objects;

            // Connection lines are drawn before any priority command, so every prioritized object
            // is painted over them.
            DrawConnectionLines(ds);

            // Commands are walked from last to first, so index 0 is drawn last and ends up on top.
            // Example: with three commands the drawing order is 2, 1, 0.
            for (int i = dp.Commands.Count - 1; i > -1; --i) {
                // A command with several items has the matching object ids resolved by
                // GetPriorityObjectIds and drawn together through DrawFinalObjects. A single-item
                // command is drawn by item name through DrawItems. A command with no items reaches
                // Items[0] and throws.
                if (dp.Commands[i].Items.Count > 1) {
                    var koList = GetPriorityObjectIds(dd, dp.Commands[i].Items);
                    DrawFinalObjects(tdm, dd, koList);
                }
                else {
                    var p = dp.Commands[i].Items[0];
                    DrawItems(tdm, dd, p.ItemName);
                }
            }

            environment = null;
            dataManager = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// 一時描画
        /// </summary>
        public void DrawPicTempObjects(Renrano.Data.SchematicEnvironment envs, Renrano.Data.Manager.DataManager dm, Renrano.Data.Manager.TempDataManager tdm) {
        }

        /// <summary>
        /// ポップアップアイコン表示
        /// </summary>
        public void DrawPicPopupIconHandle(Renrano.Data.SchematicEnvironment envs, Renrano.Data.Manager.DataManager dm, Renrano.Data.Manager.TempDataManager tdm) {
        }

        /// <summary>
        /// Picハンドル描画の最終処理
        /// </summary>
        public unsafe void DrawPicHandleObjects(Renrano.Data.SchematicEnvironment envs, Renrano.Data.Manager.DataManager dm, Renrano.Data.Manager.TempDataManager tdm) {
            environment = envs;
            dataManager = dm;
            tempDataManager = tdm;
            dataCore = dm.BelongDataCore as Renrano.Interface.Manager.IDataCore;

            // Uses the same handle half size and the same expanded visibility rectangle as
            // DrawHandleObjects.
            int handleHalfSize = ToPixel(3);
            int width = surface_.Size.Width;
            nint hdc = surface_.Hdc;
            uint* intPtr = (uint*)surface_.PtrPixel.ToPointer();

            LPRECT lpRect = GetDrawRect();

            Rectangle rect = DrawingDefinitions.ToDrawing(lpRect);
            rect.X -= handleHalfSize;
            rect.Y -= handleHalfSize;
            rect.Width += handleHalfSize * 2;
            rect.Height += handleHalfSize * 2;

            // Handles whose Index is in the selection are collected here and drawn after all
            // unselected handles, so selected squares are painted last and sit on top where they
            // overlap.
            List<DrawEntry> selectedHandles = new List<DrawEntry>();
            RenderMode mode = this.drawMode;

            switch (mode) {
            case RenderMode.Software:
                foreach (DrawEntry item in handleCacheList) {
                    if (rect.Contains(item.Position)) {
                        if (tdm.SelectedObjects.ContainsKey(item.Index)) {
                            selectedHandles.Add(item);
                        }
                        else {
                            // Each handle is one solid, borderless square in the colour
                            // GetABGRPicObject returns for its Index; AddPic is called once per
                            // square drawn.
                            uint color = GetABGRPicObject(item.Index);
                            System.Drawing.Point pt = item.Position;
                            AsmDrawRectangle.FillRectangle(intPtr, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, pt.X - handleHalfSize, pt.Y - handleHalfSize, pt.X + handleHalfSize, pt.Y + handleHalfSize, color);
                            AddPic();
                        }
                    }
                }

                // Second pass over the collected selected handles, with the same colour lookup and
                // square size as the first pass.
                foreach (DrawEntry item in selectedHandles) {
                    uint color = GetABGRPicObject(item.Index);
                    Gdi32BrushSource.GetPool(color, DrawingDefinitions.FilledType.Fill).SelectObjectCached(hdc);
                    System.Drawing.Point pt = item.Position;
                    AsmDrawRectangle.FillRectangle(intPtr, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, pt.X - handleHalfSize, pt.Y - handleHalfSize, pt.X + handleHalfSize, pt.Y + handleHalfSize, color);
                    AddPic();
                }
                break;
            case RenderMode.Gdi:
                // A null pen is selected so GDI Rectangle paints only the brush fill, which
                // matches the borderless squares of the Software branch.
                Gdi32PenSource.GetPool(0, 0u, DrawingDefinitions.LineType.Null).SelectObjectCached(hdc);

                foreach (DrawEntry item in handleCacheList) {
                    if (rect.Contains(item.Position)) {
                        if (tdm.SelectedObjects.ContainsKey(item.Index)) {
                            selectedHandles.Add(item);
                        }
                        else {
                            uint color = GetABGRPicObject(item.Index);
                            // A pooled brush is selected per handle because the colour varies with
                            // each Index.
                            Gdi32BrushSource.GetPool(color, DrawingDefinitions.FilledType.Fill).SelectObjectCached(hdc);
                            System.Drawing.Point pt = item.Position;
                            Win32.GDI32.Rectangle(hdc, pt.X - handleHalfSize, pt.Y - handleHalfSize, pt.X + handleHalfSize, pt.Y + handleHalfSize);
                            AddPic();
                        }
                    }
                }

                foreach (DrawEntry item in selectedHandles) {
                    uint color = GetABGRPicObject(item.Index);
                    Gdi32BrushSource.GetPool(color, DrawingDefinitions.FilledType.Fill).SelectObjectCached(hdc);
                    System.Drawing.Point pt = item.Position;
                    Win32.GDI32.Rectangle(hdc, pt.X - handleHalfSize, pt.Y - handleHalfSize, pt.X + handleHalfSize, pt.Y + handleHalfSize);
                    AddPic();
                }
                break;
            }

            environment = null;
            dataManager = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// マーキング描画
        /// </summary>
        public void DrawMarkObjects(Renrano.Data.SchematicEnvironment envs, Renrano.Data.Manager.DataManager dm, Renrano.Data.Manager.TempDataManager tdm) {
            environment = envs;
            dataManager = dm;
            tempDataManager = tdm;
            dataCore = dm.BelongDataCore as Renrano.Interface.Manager.IDataCore;

            // Only ArrowMark and DistanceArrowMark entries are drawn, each with DrawState.Marking;
            // marks of any other type are passed over.
            foreach (int markId in tdm.Marks.Keys) {
                if (tdm.Marks[markId] is ArrowMark) {
                    DrawArrowMark(GetDataObject<ArrowMark>(tdm.Marks[markId]), DrawState.Marking);
                }
                else if (tdm.Marks[markId] is DistanceArrowMark) {
                    DrawDistanceArrowMark(GetDataObject<DistanceArrowMark>(tdm.Marks[markId]), DrawState.Marking);
                }
            }

            environment = null;
            dataManager = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// XOR描画（選択範囲をのぞいて裏で描くシステム）
        /// </summary>
        public void SetSelectedArea() {
            // Redraws each visible overlay with its stored geometry and colours. Because the
            // overlays are XOR drawn, a second identical draw restores the pixels underneath. The
            // call therefore removes the overlays while they are shown and brings them back once
            // the surface no longer holds them.
            if (primaryPenCache.IsVisible) {
                DrawSelectedArea(primaryPenCache.ClipRectangle.Left, primaryPenCache.ClipRectangle.Top, primaryPenCache.ClipRectangle.Right, primaryPenCache.ClipRectangle.Bottom, primaryPenCache.PenWidth);
            }

            if (secondaryPenCache.IsVisible) {
                DrawRectangleArea(secondaryPenCache.ClipRectangle.Left, secondaryPenCache.ClipRectangle.Top, secondaryPenCache.ClipRectangle.Right, secondaryPenCache.ClipRectangle.Bottom, secondaryPenCache.PenWidth, secondaryPenCache.BrushColor);
            }
        }

        /// <summary>
        /// XOR描画（設定してから描くシステム）
        /// </summary>
        public void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor) {
            // The incoming value is replaced: x ^ ~x sets every bit, so lineColor is 0xFFFFFFFF
            // here whatever highlightColor holds.
            lineColor = highlightColor ^ ~highlightColor;

            // The previous rectangle is first drawn again with its stored values to XOR it off the
            // surface before the new geometry replaces them.
            if (primaryPenCache.IsVisible) {
                int left = primaryPenCache.ClipRectangle.Left;
                int top = primaryPenCache.ClipRectangle.Top;
                int right = primaryPenCache.ClipRectangle.Right;
                int bottom = primaryPenCache.ClipRectangle.Bottom;
                // The colour is kept in the PenWidth slot of primaryPenCache and read back from
                // there.
                uint rgbColor = primaryPenCache.PenWidth;

                DrawSelectedArea(left, top, right, bottom, rgbColor);
            }

            Point c = ConvertPoint(x1, y1);
            Point t = ConvertPoint(x2, y2);

            primaryPenCache.IsVisible = true;
            // Width and height become negative when the second point is left of or above the
            // first, and Right and Bottom still give back t. Example: c=(100,50), t=(40,20) gives
            // Rectangle(100,50,-60,-30), whose Right is 40 and Bottom is 20.
            primaryPenCache.ClipRectangle = new Rectangle(c.x, c.y, t.x - c.x, t.y - c.y);
            primaryPenCache.PenWidth = lineColor;

            // The rectangle is drawn with exactly the stored values, so a later erase through
            // SetSelectedArea() reproduces it pixel for pixel.
            DrawSelectedArea(primaryPenCache.ClipRectangle.Left, primaryPenCache.ClipRectangle.Top, primaryPenCache.ClipRectangle.Right, primaryPenCache.ClipRectangle.Bottom, primaryPenCache.PenWidth);
        }

        /// <summary>
        /// XOR描画（範囲選択ツール用）
        /// </summary>
        public void SetXorFillArea(long x1, long y1, long x2, long y2, uint lineColor, uint fillColor) {
            // Both colours are XORed with highlightColor before they are stored; DrawRectangleArea
            // then also combines the line colour with the fill colour.
            lineColor = lineColor ^ highlightColor;
            fillColor = fillColor ^ highlightColor;

            // The old fill rectangle is XORed away with its stored values before the new geometry
            // is stored.
            if (secondaryPenCache.IsVisible) {
                DrawRectangleArea(secondaryPenCache.ClipRectangle.Left, secondaryPenCache.ClipRectangle.Top, secondaryPenCache.ClipRectangle.Right, secondaryPenCache.ClipRectangle.Bottom, secondaryPenCache.PenWidth, secondaryPenCache.BrushColor);
            }

            Point c = ConvertPoint(x1, y1);
            Point t = ConvertPoint(x2, y2);

            secondaryPenCache.IsVisible = true;
            secondaryPenCache.ClipRectangle = new Rectangle(c.x, c.y, t.x - c.x, t.y - c.y);
            secondaryPenCache.PenWidth = lineColor;
            secondaryPenCache.BrushColor = fillColor;

            // The new rectangle is drawn from the stored values, so the next erase call uses
            // identical arguments.
            DrawRectangleArea(secondaryPenCache.ClipRectangle.Left, secondaryPenCache.ClipRectangle.Top, secondaryPenCache.ClipRectangle.Right, secondaryPenCache.ClipRectangle.Bottom, secondaryPenCache.PenWidth, secondaryPenCache.BrushColor);
        }

        /// <summary>
        /// Both overlays are erased while their IsVisible flags are still true, and only then are
        /// the flags cleared; the other order would leave the XOR shapes on the surface. The
        /// snapping flags are cleared as well.
        /// </summary>
        public unsafe void ClearSelectedArea() {
            SetSelectedArea();
            primaryPenCache.IsVisible = false;
            secondaryPenCache.IsVisible = false;
            horizontalIsSnapping_ = false;
            verticalIsSnapping_ = false;
        }

        public unsafe void DrawSelectedArea(int x1, int y1, int x2, int y2, uint lineColor) {
            // The same constant is XORed into the line colour and is also the XOR fill colour of
            // the interior in Software mode.
            uint color = 0x080808u;
            lineColor = lineColor ^ color;

            int width = surface_.Size.Width;
            nint hdc = surface_.Hdc;
            uint* ptrPixel = (uint*)surface_.PtrPixel.ToPointer();
            // Clips to clipRect, not to the GetDrawRect result that the handle methods use.
            LPRECT lpRect = this.clipRect;
            Point p = new Point() { x = x1, y = y1 };
            Point p2 = new Point() { x = x2, y = y2 };
            DrawingDefinitions.LineType lt = DrawingDefinitions.LineType.Dot;

            switch (this.drawMode) {
            case RenderMode.Software:
                // Draws the left, top, bottom and right dotted edges from the corners as given, so
                // reversed corners produce the same outline. The XOR fill of the interior follows.
                RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, p.x, p2.y, lineColor, lt);
                RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, p2.x, p.y, lineColor, lt);
                RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p2.y, p2.x, p2.y, lineColor, lt);
                RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p2.x, p.y, p2.x, p2.y, lineColor, lt);
                AsmDrawRectangle.XorFillRectangle(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, p2.x, p2.y, color);
                break;
            case RenderMode.Gdi:
                // Gdi draws only the dotted outline with the R2_XORPEN raster op. The mode is put
                // back to R2_COPYPEN afterwards so later GDI drawing on the same hdc copies
                // normally.
                Renrano.Win32.GDI32.SetROP2(hdc, Renrano.Win32.GDI32.DrawMode.R2_XORPEN);
                Gdi32PenSource ps = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Dot);
                ps.DrawLine(hdc, p.x, p.y, p.x, p2.y);
                ps.DrawLine(hdc, p.x, p.y, p2.x, p.y);
                ps.DrawLine(hdc, p.x, p2.y, p2.x, p2.y);
                ps.DrawLine(hdc, p2.x, p.y, p2.x, p2.y);
                Renrano.Win32.GDI32.SetROP2(hdc, Renrano.Win32.GDI32.DrawMode.R2_COPYPEN);
                break;
            }
        }

        public unsafe void DrawRectangleArea(int x1, int y1, int x2, int y2, uint lineColor, uint fillColor) {
            // The line colour is combined with the fill colour because the corner marks are drawn
            // over the XOR fill.
            lineColor = lineColor ^ fillColor;

            int width = surface_.Size.Width;
            nint hdc = surface_.Hdc;
            uint* ptrPixel = (uint*)surface_.PtrPixel.ToPointer();
            LPRECT lpRect = this.clipRect;
            Point p = new Point() { x = x1, y = y1 };
            Point p2 = new Point() { x = x2, y = y2 };

            // Corners are normalized so p is top-left and p2 is bottom-right, which the corner
            // marks below rely on to point inward. Example: (200,80)-(50,30) becomes
            // (50,30)-(200,80).
            if (p2.x < p.x) {
                p.x = x2;
                p2.x = x1;
            }

            if (p2.y < p.y) {
                p.y = y2;
                p2.y = y1;
            }

            // Corner marks appear only when both sides exceed 50 pixels; a side of exactly 50
            // suppresses them.
            bool is_bigger_than_50px_50px = (p2.x - p.x > 50) && (p2.y - p.y > 50);

            RenderMode mode = this.drawMode;
            // Only Software mode has a case here; in Gdi mode this method draws nothing.
            switch (mode) {
                case RenderMode.Software:
                    AsmDrawRectangle.XorFillRectangle(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, p2.x, p2.y, fillColor);

                    // Each corner gets an L of a 15-pixel horizontal leg and a vertical leg
                    // pointing into the rectangle. The vertical leg starts one pixel off the
                    // corner (p.y+1 or p2.y-1), so the corner pixel already covered by the
                    // horizontal leg is not drawn twice.
                    if (is_bigger_than_50px_50px) {
                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, p.x + 15, p.y, lineColor, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y + 1, p.x, p.y + 14, lineColor, DrawingDefinitions.LineType.Solid);

                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p2.x, p.y, p2.x - 15, p.y, lineColor, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p2.x, p.y + 1, p2.x, p.y + 14, lineColor, DrawingDefinitions.LineType.Solid);

                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p2.y, p.x + 15, p2.y, lineColor, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p2.y - 1, p.x, p2.y - 14, lineColor, DrawingDefinitions.LineType.Solid);

                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p2.x, p2.y, p2.x - 15, p2.y, lineColor, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.DrawStyledLine(ptrPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p2.x, p2.y - 1, p2.x, p2.y - 14, lineColor, DrawingDefinitions.LineType.Solid);
                    }
                    break;
                }
            }

        public void SetCursor(Renrano.Interface.Manager.IDataCore datacore) {
            // Redraws the cursor at its stored position and colour when it is enabled, which XORs
            // it off or back on; the datacore argument is not read.
            if (cursorIsEnable_) {
                DrawCursor(cursor_.X, cursor_.Y, cursorColor_);
            }
        }

        public unsafe void SetCursor(Renrano.Interface.Manager.IDataCore datacore, long x1, long y1, uint lineColor) {
            // The given data core is held in the shared field only for this call and is set back
            // to null at the end.
            dataCore = datacore;

            // The old cursor is erased with its stored values before the new position replaces
            // them.
            if (cursorIsEnable_) {
                int x = cursor_.X;
                int y = cursor_.Y;
                uint color = cursorColor_;
                DrawCursor(x, y, color);
            }

            // The new position, converted with ConvertPoint, is stored before the snap state is
            // evaluated.
            Point c = ConvertPoint(x1, y1);
            cursorIsEnable_ = true;
            cursor_.X = c.x;
            cursor_.Y = c.y;
            cursorColor_ = lineColor;

            // SnappingType is tested for Vertical and Horizontal separately, so both, either or
            // neither can be active. Without a data core or a custom snap, both flags are cleared.
            if (dataCore != null && dataCore.DocConfig.CustomSnap != null) {
                verticalIsSnapping_ = (dataCore.DocConfig.CustomSnap.SnappingType & CustomSnapSettingType.Vertical) == CustomSnapSettingType.Vertical;
                horizontalIsSnapping_ = (dataCore.DocConfig.CustomSnap.SnappingType & CustomSnapSettingType.Horizontal) == CustomSnapSettingType.Horizontal;

                if (verticalIsSnapping_) {
                    // A snap point is converted the same way as the cursor and updated only while
                    // its direction is active; an inactive direction keeps its previous point.
                    Point sp = ConvertPoint(dataCore.DocConfig.CustomSnap.VerticalSnapPoint.X, dataCore.DocConfig.CustomSnap.VerticalSnapPoint.Y);
                    verticalSnapPoint_.X = sp.x;
                    verticalSnapPoint_.Y = sp.y;
                }

                if (horizontalIsSnapping_) {
                    Point sp = ConvertPoint(dataCore.DocConfig.CustomSnap.HorizontalSnapPoint.X, dataCore.DocConfig.CustomSnap.HorizontalSnapPoint.Y);
                    horizontalSnapPoint_.X = sp.x;
                    horizontalSnapPoint_.Y = sp.y;
                }
            }
            else {
                verticalIsSnapping_ = horizontalIsSnapping_ = false;
            }

            // The cursor is drawn last, after the snap state is updated, with the stored values,
            // so the next SetCursor or ClearCursor call can erase it exactly.
            DrawCursor(cursor_.X, cursor_.Y, cursorColor_);
            dataCore = null;
        }

        public unsafe void ClearCursor(Renrano.Interface.Manager.IDataCore datacore) {
            // Erases while cursorIsEnable_ is still true and disables it afterwards; when the
            // cursor is already disabled, nothing is drawn.
            SetCursor(datacore);
            cursorIsEnable_ = false;
        }
    }
}
