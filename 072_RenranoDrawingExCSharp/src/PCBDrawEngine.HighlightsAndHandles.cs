/*
 * Draws the editor's overlay layers on a PCB view: highlighted objects, a dotted preview outline
 * for simple pasting, selection handle squares, origin marks, picture-layer objects, rats and
 * error marks, and a title string. Most public methods load the environment, object manager, temp
 * data and core into engine fields on entry and set them to null on exit, so the helpers they call
 * draw against that context. The one-argument DrawHightLights is the exception: it uses whatever
 * environment is current. Handles take two steps: MakeHandleCached turns selected objects' handle
 * points into screen positions and fills the handle collections, and DrawHandleObjects later
 * paints squares from those collections. Several methods write pixels straight into surface
 * buffers through unsafe pointers, clipped to the clipping rect.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// Pads and drills count as loose whatever their parent; any other object is loose only
        /// when GetParentFootPrint returns null.
        /// </summary>
        private bool IsLooseObject(AbstractData data)
        {
            var pad = data as AbstractPad;
            if (pad != null)
                return true;

            if (data is AbstractDrill)
                return true;

            if (data.GetParentFootPrint() is null == false)
                return false;

            return true;
        }

        /// <summary>
        /// A layer shows only when both its physical layer and the layer of the given type are
        /// switched on in the current environment's layer settings, so an environment must be set
        /// before calling.
        /// </summary>
        private bool IsLayerVisible(int layerNumber, string layerType)
        {
            return GetEnvironment().LayerSetting.IsVisiblePhysicalLayer(layerNumber) && GetEnvironment().LayerSetting.IsVisibleLayer(layerNumber, layerType);
        }

        /// <summary>
        /// Draws with a caller-supplied environment by swapping it in for this one call and putting
        /// the previous one back afterwards, so the engine's environment is unchanged when the
        /// method returns normally.
        /// </summary>
        public void DrawHightLights(AbstractData obj, PCBEnvironment environment)
        {
            var restore = GetEnvironment();
            SetEnvironment(environment);
            DrawHightLights(obj);

            SetEnvironment(restore);
        }

        public void DrawHightLights(AbstractData obj)
        {
            // Highlights normally use the highlight state with the object's old colour; the
            // all-outline setting replaces both flags with the outline-highlight state.
            var st = DrawState.PCBHigh | DrawState.AsOldColor;

            if (drawingSetting.IsAllObjectsOutline)
                st = DrawState.PCBHighOutline;

            // baseColor and fillType are engine fields read while drawing; when no matching layer
            // is found, they keep whatever the last draw left in them.
            var layer = GetEnvironment().LayerSetting.GetLayer(obj.SharedLayer, obj.SharedLayerType);

            if (!(layer is null))
            {
                baseColor = layer.Color;
                fillType = layer.SharedFilledType;
            }

            // A footprint draws itself, then each inner object whose area touches the active area
            // rect, all on the footprint's layer.
            if (obj.ItemTypeBit == PCBItemType.BitType.FootPrint)
            {
                obj.Draw(this, obj.SharedLayer, st);

                // Filling shapes are gathered instead of drawn one by one, so DrawFillingShape can
                // render them together in a single call after the loop.
                var dic = new List<Data.PCB.FillingShape>();

                foreach (var i in obj.SharedInnerObjects.Objects)
                {
                    if (IntersectsActiveAreaRect(i.GetArea()))
                    {
                        if (i.ItemTypeBit == PCBItemType.BitType.FillingShape)
                        {
                            dic.Add((Data.PCB.FillingShape)i);
                            continue;
                        }
                        i.Draw(this, obj.SharedLayer, st);
                    }
                }

                if (dic.Any())
                    DrawFillingShape(dic, st, true);

                // Footprints stop here; the text-specific pass below does not apply to them.
                return;
            }

            obj.Draw(this, obj.SharedLayer, st);

            // Only DRC text and component reference text get their inner objects drawn by this
            // method; every other type is finished after its own Draw.
            if (obj.ItemTypeBit != PCBItemType.BitType.DRCText && obj.ItemTypeBit != PCBItemType.BitType.ComponentRefText)
                return;

            // Inner objects are filtered by IsLayerVisible and grouped by layer type; each group
            // is drawn inside its own OpacityBlender using block, limited to the clipping rect and
            // given the opacities from GetDrawOpacities.
            var (cx, cy) = GetDrawOpacities(true);
            foreach (var dt in obj.SharedInnerObjects.Objects.Where(IsLayerVisible).GroupBy(d => d.SharedLayerType))
            {
                using (new OpacityBlender(Surface, layerSurface, auxSurfaceE, DrawingDefinitions.ToDrawing(GetClippingRect()), cx, cy))
                {
                    foreach (var i in dt)
                    {
                        i.Draw(this, obj.SharedLayer, st);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a dotted preview of the paste area on workSurface as a rectangle with both
        /// diagonals, after moving, mirroring and rotating it by the steps the paste rotation
        /// setting calls for.
        /// </summary>
        public void DrawTempObjectsAsAnRectangle(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager tdm, Data.PCB.StackViaMap svm)
        {
            // ViewRange and Window modes clear only the clipping rect, so pixels outside it
            // survive; Canvas and any other mode clear the whole work surface to the shadow
            // colour.
            var clip_mode = clippingMode;
            switch (clip_mode)
            {
                case ClippingModes.ViewRange:
                case ClippingModes.Window:
                    {
                        var r = GetClippingRect();
                        workSurface.Graphics.SetClip((Rectangle)r);
                        workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        workSurface.Graphics.ResetClip();
                        break;
                    }
                case ClippingModes.Canvas:
                default:
                    workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                    break;
            }

            // Context fields are loaded before RefreshDrawContext so that ToScreenX and ToScreenY
            // below use this environment's view; they are cleared again at the end.
            stackViaMap = svm;
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempData = tdm;
            dataCore = core;
            RefreshDrawContext(true);
            GetOverlayBounds();

            // The stored paste area is shifted to the core's old point, which is also the pivot
            // for every mirror and rotate step below.
            var target_outline = RectangleL_.ToMove(GetEnvironment().TempEnv.SimplePastingObjectsArea, core.GetOldPoint());
            var current_angle = GetEnvironment().TempEnv.SimpleDrawingPasteModeRotating;
            var done = false;
            // GetNextDo is asked again and again which step comes next for current_angle. Each
            // Mirror or Rotate step updates both the outline and current_angle, and the loop ends
            // only when the answer is None. A Rotate step calls RotateSeveralTimes with a count of
            // three.
            do
            {
                var action = MirrorAngleType_.GetNextDo(current_angle);
                switch (action)
                {
                    case MirrorAngleType_.MirrorAngleAction.Mirror:
                        target_outline = RectangleL_.ToMirror(target_outline, dataCore.GetOldPoint());
                        current_angle = MirrorAngleType_.ToMirror(current_angle);
                        break;
                    case MirrorAngleType_.MirrorAngleAction.Rotate:
                        target_outline = RectangleL_.RotateSeveralTimes(target_outline, dataCore.GetOldPoint(), 3);
                        current_angle = MirrorAngleType_.ToRotate(current_angle);
                        break;
                    case MirrorAngleType_.MirrorAngleAction.None:
                    default:
                        done = true;
                        break;
                }
            } while (!done);

            unsafe
            {
                var view = (uint*)((IntPtr)Surface.PtrPixel).ToPointer();
                var hdc = Surface.Hdc;

                var r = GetClippingRect();
                var ww = Surface.Size.Width;

                var offscreen = (uint*)((IntPtr)workSurface.PtrPixel).ToPointer();
                var offscreenhdc = workSurface.Hdc;

                // The XOR of the dot and blend colours is the pixel pattern passed to
                // DrawStyledLine for every dotted line below.
                var ptn = dotColor ^ blendColor;
                var view_left = r.left;
                var view_top = r.top;
                var view_right = r.right;
                var view_bottom = r.bottom;

                // Outline corners are converted from board coordinates to screen pixels before
                // rasterising.
                var lpoints = RectangleL_.GetOutlines(target_outline);

                var vps = new List<Point>();

                foreach (var item in lpoints)
                {
                    var x = ToScreenX(item.X);
                    var y = ToScreenY(item.Y);

                    vps.Add(new Point { x = x, y = y });
                }

                switch (renderMode)
                {
                    case RenderMode.TrakingLine:
                        // Each corner is joined to the next one, and j wraps to 0 on the last
                        // corner so the outline closes.
                        for (var i = 0; i < vps.Count; i++)
                        {
                            var j = i + 1 < vps.Count ? i + 1 : 0;

                            RasterPrimitives.DrawStyledLine(offscreen, ww, view_left, view_top, view_right, view_bottom,
                                vps[i].x, vps[i].y, vps[j].x, vps[j].y, ptn, DrawingDefinitions.LineType.Dot);
                        }

                        // The two diagonals join corners 3 to 1 and 2 to 0, so this mode needs at
                        // least four outline points; with four points the result is a crossed
                        // rectangle.
                        RasterPrimitives.DrawStyledLine(offscreen, ww, r.left, r.top, r.right, r.bottom,
                            vps[3].x, vps[3].y, vps[1].x, vps[1].y, ptn, DrawingDefinitions.LineType.Dot);
                        RasterPrimitives.DrawStyledLine(offscreen, ww, r.left, r.top, r.right, r.bottom,
                            vps[2].x, vps[2].y, vps[0].x, vps[0].y, ptn, DrawingDefinitions.LineType.Dot);
                        break;
                    // NearPointAsOuter draws no preview.
                    case RenderMode.NearPointAsOuter:
                        break;
                }
            }
            // The via map and the four context fields are reset so the engine holds none of the
            // caller's managers after the call.
            stackViaMap = null;

            SetEnvironment(null);
            pcbObjects = null;
            tempData = null;
            dataCore = null;
        }

        /// <summary>
        /// Rebuilds the handle caches that DrawHandleObjects reads. hitems gets every handle of
        /// every selectable selected object, and hdic keeps the first handle that falls in each 8x8
        /// pixel screen cell; drawItemsByKey is only cleared here. All three are emptied first, so
        /// an early return leaves no handles to draw.
        /// </summary>
        public void MakeHandleCached(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            var hdic = drawObjectsById;
            var hitems = drawItems2;
            var hdicsys = drawItemsByKey;

            hdic.Clear();
            hitems.Clear();
            hdicsys.Clear();

            // No handles are built without a selection, or while temp objects exist.
            if (!temp_data_manager.SelectedIDs.Any())
                return;

            if (temp_data_manager.Objects.Objects.Any())
                return;

            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempData = temp_data_manager;
            dataCore = core;

            // The selection checks run inside the layer setting's cache section, which the using
            // block disposes when the loop ends.
            using (GetEnvironment().LayerSetting.CreateSection_UseCache())
            {
                foreach (var o in temp_data_manager.SelectedObjects.Objects)
                {
                    // キャッシュを使用してます
                    if (GetEnvironment().LayerSetting.CanSelect(o) == false)
                        continue;

                    var type = (long)o.HandleType;
                    // HandleType is a bit set, and type & -type isolates its lowest set bit. For
                    // type 10 (binary 1010) this gives 2; type ^= 2 leaves 8, the next pick is 8,
                    // and type ^= 8 reaches 0, so the loop makes one handle per set bit.
                    var type_value = type & -type;

                    // Voids get handles only when HandleType is None. Their handles come from the
                    // HandleTypes array, one bit set per element, with the element index passed to
                    // GetHandlePoint. They never reach the general loop below, even with a
                    // non-None HandleType.
                    if (o is AbstractVoid)
                    {
                        if (o.HandleType == ItemHandleType.None)
                        {
                            var types = o.HandleTypes;

                            if (!(types is null))
                            {
                                for (var i = 0; i < types.Length; i++)
                                {
                                    type = (long)types[i];
                                    type_value = type & -type;

                                    while (type != 0L)
                                    {
                                        var pt = o.GetHandlePoint((ItemHandleType)type_value, i);

                                        var tx = ToScreenX(pt.X);
                                        var ty = ToScreenY(pt.Y);

                                        // The cache key packs the screen cell as (x>>3) times
                                        // 100000 plus (y>>3); a handle at (100, 50) lies in cell
                                        // (12, 6) and gets key 1200006. Keys stay distinct only
                                        // while y>>3 is between 0 and 99999.
                                        var c = (tx >> 3) * 100000 + (ty >> 3);

                                        var ps = new DrawItem2
                                        {
                                            handleType = (ItemHandleType)type_value,
                                            index = o.ID,
                                            location = new System.Drawing.Point(tx, ty)
                                        };
                                        hitems.Add(ps);

                                        // Only the first handle in a cell is kept in hdic, so
                                        // overlapping handles are drawn once; hitems still holds
                                        // all of them.
                                        if (hdic.ContainsKey(c) == false)
                                            hdic[c] = ps;

                                        type ^= type_value;
                                        type_value = type & -type;
                                    }
                                }
                            }
                        }
                        continue;
                    }

                    // Poly routes follow the same per-element HandleTypes path as voids.
                    if ((object)o.ItemType == (object)PCBItemType.PolyRoute)
                    {
                        if (o.HandleType == ItemHandleType.None)
                        {
                            var types = o.HandleTypes;

                            if (!(types is null))
                            {
                                for (var i = 0; i < types.Length; i++)
                                {
                                    type = (long)types[i];
                                    type_value = type & -type;

                                    while (type != 0L)
                                    {
                                        var pt = o.GetHandlePoint((ItemHandleType)type_value, i);

                                        var tx = ToScreenX(pt.X);
                                        var ty = ToScreenY(pt.Y);

                                        var c = (tx >> 3) * 100000 + (ty >> 3);

                                        var ps = new DrawItem2
                                        {
                                            handleType = (ItemHandleType)type_value,
                                            index = o.ID,
                                            location = new System.Drawing.Point(tx, ty)
                                        };
                                        hitems.Add(ps);

                                        if (hdic.ContainsKey(c) == false)
                                            hdic[c] = ps;

                                        type ^= type_value;
                                        type_value = type & -type;
                                    }
                                }
                            }
                        }
                        continue;
                    }

                    // Locked area items get no handles.
                    if (o.ItemTypeBit == PCBItemType.BitType.Area && ((AbstractData)(o as Data.PCB.FootPrint)).SharedIsLocked == true)
                        continue;

                    // Every other object expands its single HandleType bit set, starting from the
                    // lowest-bit value computed before the type checks.
                    while (type != 0L)
                    {
                        var pt = o.GetHandlePoint((ItemHandleType)type_value);

                        var tx = ToScreenX(pt.X);
                        var ty = ToScreenY(pt.Y);

                        var c = (tx >> 3) * 100000 + (ty >> 3);

                        var ps = new DrawItem2
                        {
                            handleType = (ItemHandleType)type_value,
                            index = o.ID,
                            location = new System.Drawing.Point(tx, ty)
                        };
                        hitems.Add(ps);

                        if (hdic.ContainsKey(c) == false)
                            hdic[c] = ps;

                        type ^= type_value;
                        type_value = type & -type;
                    }
                }
            }

            SetEnvironment(null);
            pcbObjects = null;
            tempData = null;
            dataCore = null;
        }
        /// <summary>
        /// Paints handle squares from the collections filled by MakeHandleCached; it never rebuilds
        /// them, so it uses the screen positions as they were when they were cached.
        /// </summary>
        public void DrawHandleObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // Nothing is drawn when handles are hidden, nothing is selected, temp objects exist,
            // or the current command's bit type is None.
            if (drawingSetting.VisibleSelectHandle == false)
                return;

            if (temp_data_manager.SelectedObjects.Objects.Any() == false)
                return;

            if (temp_data_manager.Objects.Objects.Any())
                return;

            if (core.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.None)
                return;

            // drawItemsByKey entries use the temp outline and handle outline colours.
            // drawObjectsById entries use the selected fill and area colours and are drawn second,
            // so they cover the first set where squares overlap.
            var cachedHandleFill = selectedFillColor;
            var cachedHandleBorder = areaColor;
            var handleFill = tempOutlineColor;
            var handleBorder = handleOutlineColor;

            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempData = temp_data_manager;
            dataCore = core;

            // hlen is the half-width of a handle square in pixels, scaled for DPI.
            var hlen = ScaleByDpi(4);

            unsafe
            {
                var w = Surface.Size.Width;
                var hdc = Surface.Hdc;
                var view = (uint*)((IntPtr)Surface.PtrPixel).ToPointer();
                var vr = GetClippingRect();

                // The test rect is the clipping rect widened by hlen on each side, so handles
                // centred just outside the view still draw their visible edge; a 0..800 clip with
                // hlen 4 becomes -4..804.
                var r = DrawingDefinitions.ToDrawing(vr);
                r.X -= hlen;
                r.Y -= hlen;
                r.Width += hlen * 2;
                r.Height += hlen * 2;

                switch (renderMode)
                {
                    case RenderMode.TrakingLine:
                        // Each handle is two fills clipped to the view: the full square in the
                        // border colour, then the same square inset by one pixel in the fill
                        // colour, which leaves a one-pixel frame.
                        foreach (var item in drawItemsByKey.Values)
                        {
                            if (r.Contains(item.location) == false)
                                continue;

                            var topLeft = item.location;
                            var bottomRight = item.location;

                            topLeft.X -= hlen;
                            topLeft.Y -= hlen;

                            bottomRight.X += hlen;
                            bottomRight.Y += hlen;

                            // 枠線
                            AsmDrawRectangle.FillRectangle(view, w,
                                vr.left, vr.top, vr.right, vr.bottom,
                                topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y, handleBorder);

                            // フィル
                            AsmDrawRectangle.FillRectangle(view, w,
                                vr.left, vr.top, vr.right, vr.bottom,
                                topLeft.X + 1, topLeft.Y + 1, bottomRight.X - 1, bottomRight.Y - 1, handleFill);
                        }

                        foreach (var item in drawObjectsById.Values)
                        {
                            if (r.Contains(item.location) == false)
                                continue;

                            var topLeft = item.location;
                            var bottomRight = item.location;

                            topLeft.X -= hlen;
                            topLeft.Y -= hlen;

                            bottomRight.X += hlen;
                            bottomRight.Y += hlen;

                            // 枠線
                            AsmDrawRectangle.FillRectangle(view, w,
                                vr.left, vr.top, vr.right, vr.bottom,
                                topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y, cachedHandleBorder);

                            // フィル
                            AsmDrawRectangle.FillRectangle(view, w,
                                vr.left, vr.top, vr.right, vr.bottom,
                                topLeft.X + 1, topLeft.Y + 1, bottomRight.X - 1, bottomRight.Y - 1, cachedHandleFill);
                        }
                        break;
                    case RenderMode.NearPointAsOuter:
                        {
                            // GDI mode selects a pooled, colour-scaled pen and brush into the
                            // surface DC; GDI32.Rectangle then outlines each square with the pen
                            // and fills it with the brush.
                            var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(handleBorder, colorScale), DrawingDefinitions.LineType.Solid);
                            var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(handleFill, colorScale), DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);

                            foreach (var item in drawItemsByKey.Values)
                            {
                                if (r.Contains(item.location) == false)
                                    continue;

                                var a = item.location;

                                Renrano.Win32.GDI32.Rectangle(
                                    hdc, a.X - hlen, a.Y - hlen, a.X + hlen, a.Y + hlen);
                            }

                            // A second pen and brush pair is selected for the handles of the
                            // cached objects.
                            pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(cachedHandleBorder, colorScale), DrawingDefinitions.LineType.Solid);
                            brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(cachedHandleFill, colorScale), DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);

                            foreach (var item in drawObjectsById.Values)
                            {
                                if (r.Contains(item.location) == false)
                                    continue;

                                var a = item.location;

                                Renrano.Win32.GDI32.Rectangle(
                                    hdc, a.X - hlen, a.Y - hlen, a.X + hlen, a.Y + hlen);
                            }
                            break;
                        }
                }
            }

            SetEnvironment(null);
            pcbObjects = null;
            tempData = null;
            dataCore = null;

        }

        /// <summary>
        /// Marks a board point with a circle and a diagonal cross centred on its screen position,
        /// in the environment's origin colour, drawn straight into Surface pixels and clipped to
        /// the clipping rect. It converts coordinates with the engine's current view and does not
        /// set the environment itself. skipBrushOrigin turns it off entirely.
        /// </summary>
        private unsafe void DrawPointMark(IPCBDataCore core, PCBEnvironment environment, PCBObjects dataManager, PCBTempDataManager tempDataManager, long x, long y)
        {
            if (skipBrushOrigin == true)
                return;

            // The cross arms reach hlen pixels along each axis, about 1.41 times hlen along the
            // diagonal, so with hlen 8 and radius 11 the cross ends slightly outside the circle.
            var hlen = ScaleByDpi(8);
            var radius = ScaleByDpi(11);
            var color = environment.OriginColor;

            var view = (uint*)((IntPtr)Surface.PtrPixel).ToPointer();
            var r = GetClippingRect();
            var ww = Surface.Size.Width;

            var h1 = ToScreenX(x);
            var h2 = ToScreenY(y);

            AsmDrawArc.DrawCircleDda(
                view, ww,
                r.left, r.top, r.right, r.bottom,
                h1, h2, radius, color, DrawingDefinitions.LineType.Solid);

            RasterPrimitives.DrawStyledLine(
                view, ww,
                r.left, r.top, r.right, r.bottom,
                h1 - hlen, h2 - hlen, h1 + hlen, h2 + hlen, color, DrawingDefinitions.LineType.Solid);

            RasterPrimitives.DrawStyledLine(
                view, ww,
                r.left, r.top, r.right, r.bottom,
                h1 + hlen, h2 - hlen, h1 - hlen, h2 + hlen, color, DrawingDefinitions.LineType.Solid);
        }

        /// <summary>
        /// Draws an origin mark at the custom move origin when that feature is on, then one at the
        /// first point of each point-to-point target that is present.
        /// </summary>
        public void DrawCustomMoveNavis(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            if (environments.IsDrawCustomMove == true)
            {
                DrawPointMark(core, environments, data_manager, temp_data_manager, environments.CustomMoveOriginX, environments.CustomMoveOriginY);
            }

            // Point-to-point marks need a core and target objects; Type2 is drawn even when Type1
            // is null.
            if (core is null)
                return;

            if (environments is null || environments.TempEnv.PointToPointTargetObjects is null)
                return;

            if (environments.TempEnv.PointToPointTargetObjects.Type1 is null == false)
            {
                var pt = environments.TempEnv.PointToPointTargetObjects.Type1.Type1;
                DrawPointMark(core, environments, data_manager, temp_data_manager, pt.X, pt.Y);
            }

            if (environments.TempEnv.PointToPointTargetObjects.Type2 is null)
                return;

            var pt2 = environments.TempEnv.PointToPointTargetObjects.Type2.Type1;
            DrawPointMark(core, environments, data_manager, temp_data_manager, pt2.X, pt2.Y);
        }

        /// <summary>
        /// Draws the picture-layer pass: measures, then the object hierarchy, then thermal lines,
        /// all with the picture and underlayer state and limited to the overlay bounds.
        /// </summary>
        public void DrawPicObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // The whole pass is skipped while the right mouse button is down.
            if (environments.IsRightMouseDown == true)
                return;

            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempData = temp_data_manager;
            dataCore = core;
            // selectFilterEnabled is set for this pass and, unlike the four context fields, is not
            // reset at the end.
            selectFilterEnabled = true;
            RefreshDrawContext(false);

            var st = DrawState.PCBPic | DrawState.AsUnderlayer;

            var fos = data_manager.Objects;

            var area = GetOverlayBounds();
            DrawMeasures(area, st);
            DrawObjectsHierarcal(fos, st);

            // Thermal lines are read from core.DataManager, not from the data_manager argument,
            // and are drawn only where their area meets the overlay bounds.
            foreach (var th in core.DataManager.Objects.AllObjectTypeObjects(PCBItemType.ThermalLine))
            {
                if (area.IntersectsWith(th.GetArea()))
                {
                    DrawThermalLine(th as ThermalLine, st);
                }
            }

            SetEnvironment(null);
            pcbObjects = null;
            tempData = null;
            dataCore = null;
        }

        /// <summary>
        /// Rat lines are skipped when the rat layer in core.Environment, not in the environments
        /// argument, is hidden; otherwise they use the same setup as DrawPicObjects.
        /// </summary>
        public void DrawPicRats(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            if (core.Environment.LayerSetting.RatLayer.IsVisible == false)
                return;

            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempData = temp_data_manager;
            dataCore = core;
            selectFilterEnabled = true;
            RefreshDrawContext(false);

            var st = DrawState.PCBPic | DrawState.AsUnderlayer;

            var area = GetOverlayBounds();
            DrawRats(area, st);

            SetEnvironment(null);
            pcbObjects = null;
            tempData = null;
            dataCore = null;
        }
        /// <summary>
        /// Error marks use the same context setup and picture state as DrawPicObjects, with no
        /// visibility check.
        /// </summary>
        public void DrawPicErrorMarks(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempData = temp_data_manager;
            dataCore = core;
            selectFilterEnabled = true;

            RefreshDrawContext(false);

            var st = DrawState.PCBPic | DrawState.AsUnderlayer;

            var area = GetOverlayBounds();
            DrawErrorMarks(area, st);

            SetEnvironment(null);
            pcbObjects = null;
            tempData = null;
            dataCore = null;
        }

        /// <summary>
        /// Uses the area from the surface origin to the clipping rect's right and bottom edges as
        /// the text box.
        /// </summary>
        public void DrawInfo(string text, bool is_drill_chart)
        {
            var b = GetClippingRect();
            DrawInfo(text, new Rectangle(0, 0, b.right, b.bottom), is_drill_chart);
        }

        /// <summary>
        /// Draws a title string in the given box using the print dialog's title settings; drill
        /// charts read the NC drill printer settings, and everything else reads the PCB printer
        /// settings.
        /// </summary>
        public void DrawInfo(string text, Rectangle clip_int, bool is_drill_chart)
        {
            PrinterSettingData ps = null;

            if (is_drill_chart == true)
            {
                ps = AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData;
            }
            else
            {
                ps = AbstractConfig.PrintDialog.PCBPrinterSettingData;
            }

            // Returns without drawing when titles are off or when the text is null or empty.
            if (ps.IsDrawTitle == false)
                return;

            if (string.IsNullOrEmpty(text))
                return;

            var x = clip_int.Left;
            var y = clip_int.Top;
            var fontstyle = ps.TitleFontName;
            var color = ps.TitleColor;
            var size = ps.TitleSize;

            var dc = Surface.Hdc;
            var r = GetClippingRect();

            const double res = 96.0;
            var t = MathText.Instance.GetTextDrawSizeL(text, fontstyle, false, false, false, false, size, 1.0);

            // The title size is converted to pixels at 96 DPI and the display point scale,
            // truncated, then passed through Du2Pt; size 12 at scale 1.0 gives 12 × 96 / 72 = 16
            // before that conversion.
            var font_size = (int)UnitConverterD.Du2Pt((double)(long)(size * displayPointScale * res / 72.0));

            ToScreenX(t.Width + UnitConverterD.Pt2Du(1.0));
            ToScreenY(t.Height);

            var rect = new LPRECT
            {
                left = x,
                top = y,
                right = clip_int.Right,
                bottom = clip_int.Bottom
            };

            // The text is placed in the box by the LeftBottom alignment, clipped to the clipping
            // rect, with its colour scaled by colorScale.
            AsmDrawText.DrawGDI32DrawText(dc, r.left, r.top, r.right, r.bottom, rect.left, rect.top, rect.right, rect.bottom, text, fontstyle, font_size, DrawingDefinitions.ToColorScale(color, colorScale),
                                          false, false, false, false, 0d, DrawingDefinitions.String2AlignType("LeftBottom"), true);
        }
    }
}
