/*
 * Draws the interactive overlays of the PCB view: highlighted objects, the paste-preview
 * rectangle, selection handles, point markers, pic-only objects, rats, error marks and a printed
 * title. Most public entry points store the given environment, object manager, temp data manager
 * and data core in shared fields, draw through them, and then reset those fields to null, so the
 * fields are only valid during a call. MakeHandleCached fills the screen-space handle caches that
 * DrawHandleObjects later paints. Because the cached positions are screen coordinates taken at
 * cache time, the caches must be rebuilt after the view scale or the selection changes. Pixels are
 * written either straight into a surface's 32-bit pixel buffer or through GDI calls, depending on
 * drawMode.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using static Renrano.Drawing.Ex.CSharp.AsmDrawArc;
using static Renrano.Drawing.Ex.CSharp.AsmDrawText;
using Renrano.Utility;
using Renrano.Utility.Converter;
using static Renrano.Drawing.Ex.CSharp.DrawingDefinitions;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IPCBDrawEngine
    {
        /// <summary>
        /// Returns true for pads, drills and any object with no parent footprint, so only footprint
        /// members that are neither pads nor drills pass. Pads and drills are rejected before the
        /// footprint lookup runs.
        /// </summary>
        private bool ShouldSkipHighlight(AbstractData data)
        {
            var pad = data as AbstractPad;
            if (pad != null) return true;
            if (data is AbstractDrill) return true;
            if (data.GetParentFootPrint() == null) return true;
            return false;
        }

        /// <summary>
        /// A layer counts as visible only when both its physical layer and its (layer, type) pair
        /// are visible in the current environment's layer settings; if either is hidden, the result
        /// is false.
        /// </summary>
        private bool IsLayerVisible(int layer, string layer_type)
        {
            return GetEnvironment().LayerSetting.IsVisiblePhysicalLayer(layer) && GetEnvironment().LayerSetting.IsVisibleLayer(layer, layer_type);
        }

        /// <summary>
        /// Swaps in the given environment for a single highlight draw and then restores the
        /// previous one, so the caller's environment is unchanged afterwards.
        /// </summary>
        public void DrawHightLights(AbstractData obj, PCBEnvironment environment)
        {
            var prev_environment = GetEnvironment();
            SetEnvironment(environment);
            DrawHightLights(obj);
            SetEnvironment(prev_environment);
        }

        public void DrawHightLights(AbstractData obj)
        {
            // Outline highlighting replaces filled highlighting when the drawing setting asks for
            // all objects to be drawn as outlines.
            var mode = DrawState.HightLight;
            if (drawingSetting.IsAllObjectsOutline) mode = DrawState.HightLightOutline;
            // baseColor and filledType come from the object's layer. When no layer is found, they
            // keep whatever values the previous draw left in them.
            var layer = GetEnvironment().LayerSetting.GetLayer(obj.SharedLayer, obj.SharedLayerType);
            if (layer != null) {
                baseColor = layer.Color;
                filledType = layer.SharedFilledType;
            }
            // A plane draws itself first and then its inner objects, skipping any inner object
            // outside the active area. Filling shapes are collected and drawn together in one
            // DrawFillingShape call after the loop, instead of being drawn one by one.
            if (obj.ItemTypeBit == PCBItemType.BitType.Plane) {
                obj.Draw(this, obj.SharedLayer, mode);
                var shapes = new List<FillingShape>();
                foreach (var inner in obj.SharedInnerObjects.Objects) {
                    if (!IntersectsActiveAreaClass(inner.GetArea())) continue;
                    if (inner.ItemTypeBit == PCBItemType.BitType.FillingShape) shapes.Add((FillingShape)inner);
                    else inner.Draw(this, obj.SharedLayer, mode);
                }
                if (shapes.Any()) DrawFillingShape(shapes, mode, true);
                return;
            }
            // Vias and stacked vias draw the via itself first, then their visible inner objects
            // grouped by layer type. Each group is drawn inside its own OpacityBlender scope over
            // the current clip, using the opacity pair from GetOpacityScale(true), so objects of
            // one layer type are blended together.
            if (obj.ItemTypeBit == PCBItemType.BitType.Via || obj.ItemTypeBit == PCBItemType.BitType.StackVia) {
                obj.Draw(this, obj.SharedLayer, mode);
                var groups = obj.SharedInnerObjects.Objects.Where(IsLayerVisible).GroupBy(o => o.SharedLayerType);
                var (opacity, shadow_opacity) = GetOpacityScale(true);
                foreach (var group in groups) {
                    var clip = DrawingDefinitions.ToDrawing(GetClipRect());
                    using (new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, clip, opacity, shadow_opacity)) {
                        foreach (var item in group) {
                            item.Draw(this, obj.SharedLayer, mode);
                        }
                    }
                }
                return;
            }
            // Every other object type is drawn once on its own layer in the chosen highlight mode.
            obj.Draw(this, obj.SharedLayer, mode);
        }

        /// <summary>
        /// 矩形描画
        /// </summary>
        public unsafe void DrawTempObjectsAsAnRectangle(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager tdm, StackViaMap svm)
        {
            // When clipping is enabled or disabled, auxSurfaceA is cleared to the shadow color
            // only inside the clip rectangle. Any other clipping mode clears the whole auxiliary
            // surface.
            switch (clippingMode)
            {
                case ClippingModes.Enable:
                case ClippingModes.Disable: {
                        var clip_rect = GetClipRect();
                        auxSurfaceA.Graphics.SetClip(DrawingDefinitions.ToDrawing(clip_rect));
                        auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceA.Graphics.ResetClip();
                        break;
                    }
                default: {
                        auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
                        break;
                    }
            }
            // The shared fields set here are read by the coordinate and drawing helpers below, and
            // they are reset to null at the end of the method.
            stackViaMap = svm;
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = tdm;
            dataCore = core;
            RefreshDrawingState(true);
            GetActiveAreaRect();
            // The paste area is first moved to the old point. The loop then replays the steps
            // queued in SimpleDrawingPasteModeRotating. A Mirror step mirrors the area about the
            // old point, and a Rotate step calls RotateSeveralTimes about the same point with
            // count 3. Each step replaces the state with its ToMirror or ToRotate result, until
            // GetNextDo returns End or an unlisted action.
            var r = GetEnvironment().TempEnv.SimplePastingObjectsArea.ToMove(dataCore.GetOldPoint());
            var rot = GetEnvironment().TempEnv.SimpleDrawingPasteModeRotating;
            while (true) {
                var action = rot.GetNextDo(); var end = false;
                switch (action) {
                    case MirrorAngleType_.MirrorAngleAction.Mirror: {
                            r = r.ToMirror(dataCore.GetOldPoint());
                            rot = rot.ToMirror();
                            break;
                        }
                    case MirrorAngleType_.MirrorAngleAction.Rotate: {
                            r = r.RotateSeveralTimes(dataCore.GetOldPoint(), 3);
                            rot = rot.ToRotate();
                            break;
                        }
                    case MirrorAngleType_.MirrorAngleAction.End:
                    default: {
                            end = true;
                            break;
                        }
                }
                if (end) break;
            }
            //重ね合せた上に描く(色が見える用に)
            uint* sp_0 = (uint*)Surface.PtrPixel.ToPointer();
            _ = Surface.Hdc;
            var clip = GetClipRect();
            var stride = Surface.Size.Width;
            // The lines are written into auxSurfaceA's pixel buffer but use Surface's width as the
            // row stride, so both surfaces must have the same width.
            uint* sp = (uint*)auxSurfaceA.PtrPixel.ToPointer();
            _ = auxSurfaceA.Hdc;
            // The dotted outline color is accentColor XORed with blendColor.
            uint color = accentColor ^ blendColor;
            int left = clip.left;
            int top = clip.top;
            int right = clip.right;
            int bottom = clip.bottom;
            // The outline points are converted from board coordinates to screen coordinates before
            // any line is drawn.
            var src_points = r.GetOutlines();
            var points = new List<Point>();
            foreach (var src_point in src_points) {
                var x2 = ToScreenX(src_point.X);
                var y2 = ToScreenY(src_point.Y);
                points.Add(new Point() { x = x2, y = y2 });
            }
            switch (drawMode) {
                case DrawMode2.Common: {
                        // Each outline point is joined to the next one, and the last point wraps
                        // back to the first, which closes the polygon.
                        for (int idx = 0; idx < points.Count; idx++) {
                            int nextIdx = idx + 1 < points.Count ? idx + 1 : 0;
                            RasterPrimitives.DrawStyledLine(sp, stride, left, top, right, bottom, points[idx].x, points[idx].y, points[nextIdx].x, points[nextIdx].y, color, DrawingDefinitions.LineType.Dot);
                        }
                        // Two extra lines join points 3 and 1 and points 2 and 0, crossing the
                        // outline; this indexing needs at least four outline points. Only
                        // DrawMode2.Common draws here, so other modes leave just the cleared
                        // background.
                        RasterPrimitives.DrawStyledLine(sp, stride, clip.left, clip.top, clip.right, clip.bottom, points[3].x, points[3].y, points[1].x, points[1].y, color, DrawingDefinitions.LineType.Dot);
                        RasterPrimitives.DrawStyledLine(sp, stride, clip.left, clip.top, clip.right, clip.bottom, points[2].x, points[2].y, points[0].x, points[0].y, color, DrawingDefinitions.LineType.Dot);
                        break;
                    }
            }
            stackViaMap = null;
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// ハンドル化をデータをメモリ上に複数保存し、高速化する。
        /// </summary>
        public void MakeHandleCached(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // All three caches are cleared before the early returns. As a result, when nothing is
            // selected or temp objects exist, no handles from an earlier call remain to be drawn.
            cellHandleIndex.Clear();
            PicMarkList.Clear();
            entryIndex.Clear();
            if (!temp_data_manager.SelectedIDs.Any()) return;
            if (temp_data_manager.Objects.Objects.Any()) return;

            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            dataCore = core;
            // The selection loop runs inside the layer-setting section from
            // CreateSection_UseCache. Objects that the layer settings do not allow to be selected
            // get no handles.
            using (GetEnvironment().LayerSetting.CreateSection_UseCache()) {
                foreach (var o in temp_data_manager.SelectedObjects.Objects) {
                    if (!GetEnvironment().LayerSetting.CanSelect(o)) continue;
                    // types & (-types) isolates the lowest set bit in two's complement. For types
                    // = 0b1100 it gives type = 0b0100, and after types ^= type the next pass gets
                    // 0b1000. Each set flag therefore yields one handle, in ascending bit order.
                    long types = (long)o.HandleType; var type = types & (-types);
                    // Voids get handles only when HandleType is zero, and they take them from the
                    // per-vertex HandleTypes array. Each entry's flags are split bit by bit, and
                    // the array index goes to GetHandlePoint so each vertex gets its own point. A
                    // null array yields no handles.
                    if (o is AbstractVoid) {

                        if (o.HandleType == 0) {
                            var handle_types = o.HandleTypes ?? new ItemHandleType[0];
                            for (int idx = 0; idx < handle_types.Length; idx++) {
                                types = (long)handle_types[idx]; type = types & (-types);
                                while (types != 0x0000) {
                                    var pt = o.GetHandlePoint((ItemHandleType)type, idx);
                                    int X = ToScreenX(pt.X);
                                    int Y = ToScreenY(pt.Y);
                                    // Screen positions are bucketed into 8-pixel cells to form the
                                    // key. For X = 83 and Y = 20 the key is (83 >> 3) * 100000 +
                                    // (20 >> 3) = 10 * 100000 + 2 = 1000002.
                                    int key = (X >> 3) * 100000 + (Y >> 3);
                                    var p = new CachedItem() { HandleType = (ItemHandleType)type, HandleIndex = o.ID, Location = new System.Drawing.Point(X, Y) };
                                    PicMarkList.Add(p);
                                    // Every handle is added to PicMarkList, but cellHandleIndex
                                    // keeps only the first handle for each cell. Later handles
                                    // that fall in the same 8x8 block are therefore not painted by
                                    // DrawHandleObjects.
                                    if (!cellHandleIndex.ContainsKey(key)) cellHandleIndex[key] = p;
                                    types ^= type; type = types & (-types);
                                }
                            }
                        }

                    }
                    else if (o.ItemType == PCBItemType.PolyRoute) {
                        // PolyRoute handles are built the same way as void handles: from the
                        // per-index HandleTypes array, and only when HandleType is zero.
                        if (o.HandleType == 0) {
                            var handle_types = o.HandleTypes ?? new ItemHandleType[0];
                            for (int idx = 0; idx < handle_types.Length; idx++) {
                                types = (long)handle_types[idx]; type = types & (-types);
                                while (types != 0x0000) {
                                    var pt = o.GetHandlePoint((ItemHandleType)type, idx);
                                    int X = ToScreenX(pt.X);
                                    int Y = ToScreenY(pt.Y);
                                    int key = (X >> 3) * 100000 + (Y >> 3);
                                    var p = new CachedItem() { HandleType = (ItemHandleType)type, HandleIndex = o.ID, Location = new System.Drawing.Point(X, Y) };
                                    PicMarkList.Add(p);
                                    if (!cellHandleIndex.ContainsKey(key)) cellHandleIndex[key] = p;
                                    types ^= type; type = types & (-types);
                                }
                            }
                        }
                    }
                    else {
                        if(o.ItemTypeBit == PCBItemType.BitType.FootPrint && ((FootPrint)o).SharedIsLocked) continue; //フットプリントのロックノードにはハンドルを出さない
                        // All other objects split their single HandleType into one handle per set
                        // bit, and GetHandlePoint gets no vertex index.
                        while (types != 0x0000) {
                            var pt = o.GetHandlePoint((ItemHandleType)type);
                            int X = ToScreenX(pt.X);
                            int Y = ToScreenY(pt.Y);
                            int key = (X >> 3) * 100000 + (Y >> 3);
                            var p = new CachedItem() { HandleType = (ItemHandleType)type, HandleIndex = o.ID, Location = new System.Drawing.Point(X, Y) };
                            PicMarkList.Add(p);
                            if (!cellHandleIndex.ContainsKey(key)) cellHandleIndex[key] = p;
                            types ^= type; type = types & (-types);
                        }
                    }
                }
            }
            // The shared fields are reset to null, as in the other entry points, once the caches
            // are built.
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }


        public unsafe void DrawHandleObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // Handles are drawn only when the setting shows them, something is selected, no temp
            // objects exist and the current command is not of the ScaleCombo_Escape type.
            if (!drawingSetting.VisibleSelectHandle) return;
            if (!temp_data_manager.SelectedObjects.Objects.Any()) return;
            if (temp_data_manager.Objects.Objects.Any()) return;
            if (core.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.ScaleCombo_Escape) return;

            uint color_handle = selectedHandleColor;
            uint color_back = netColor;
            uint color_selected = polyHandleColor;
            uint color_fore = fillHandleColor;
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            dataCore = core;
            unchecked {
                //handle size
                int handle_size = ScaleByDpi(4);
                int stride = Surface.Size.Width;
                var hdc = Surface.Hdc;
                uint* sp = (uint*)Surface.PtrPixel.ToPointer();
                var clip = GetClipRect();
                var handleArea = DrawingDefinitions.ToDrawing(clip);
                // The test area is widened by handle_size on every side. A handle whose center
                // lies just outside the clip still has its visible part drawn, because Contains
                // tests only the center point.
                handleArea.X -= handle_size;
                handleArea.Y -= handle_size;
                handleArea.Width += handle_size * 2;
                handleArea.Height += handle_size * 2;
                switch (drawMode) {
                    case DrawMode2.Common: {
                            // entryIndex handles are drawn first, with a fillHandleColor frame and
                            // a polyHandleColor interior. cellHandleIndex handles follow, with a
                            // netColor frame and a selectedHandleColor interior, so where the two
                            // overlap, the cell handle ends up on top.
                            foreach (var o in entryIndex.Values) {
                                if (!handleArea.Contains(o.Location)) continue;
                                var p1 = o.Location;
                                var p2 = o.Location;
                                p1.X -= handle_size;
                                p1.Y -= handle_size;
                                p2.X += handle_size;
                                p2.Y += handle_size;
                                // Each handle is a square from its center minus handle_size to its
                                // center plus handle_size. The second fill is inset by one pixel,
                                // which leaves a one-pixel frame. If ScaleByDpi(4) gives 4, a
                                // handle at (100, 50) spans 96..104 by 46..54, with an interior of
                                // 97..103 by 47..53.
                                AsmDrawRectangle.FillRectangle(sp, stride, clip.left, clip.top, clip.right, clip.bottom, p1.X, p1.Y, p2.X, p2.Y, color_fore);
                                AsmDrawRectangle.FillRectangle(sp, stride, clip.left, clip.top, clip.right, clip.bottom, p1.X + 1, p1.Y + 1, p2.X - 1, p2.Y - 1, color_selected);
                            }
                            foreach (var o in cellHandleIndex.Values) {
                                if (!handleArea.Contains(o.Location)) continue;
                                var p1 = o.Location;
                                var p2 = o.Location;
                                p1.X -= handle_size;
                                p1.Y -= handle_size;
                                p2.X += handle_size;
                                p2.Y += handle_size;
                                AsmDrawRectangle.FillRectangle(sp, stride, clip.left, clip.top, clip.right, clip.bottom, p1.X, p1.Y, p2.X, p2.Y, color_back);
                                AsmDrawRectangle.FillRectangle(sp, stride, clip.left, clip.top, clip.right, clip.bottom, p1.X + 1, p1.Y + 1, p2.X - 1, p2.Y - 1, color_handle);
                            }
                            break;
                        }
                    case DrawMode2.GDI32_CPU: {
                            // In GDI mode the same colors are scaled by colorScale. The pen draws
                            // the frame and the brush the interior, and GDI's Rectangle draws both
                            // in one call per handle. The pair is selected once for the entry
                            // handles and then replaced for the cell handles.
                            var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color_fore, colorScale), DrawingDefinitions.LineType.Solid);
                            var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color_selected, colorScale), DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            foreach (var o in entryIndex.Values) {
                                if (!handleArea.Contains(o.Location)) continue;
                                GDI32.Rectangle(hdc, o.Location.X - handle_size, o.Location.Y - handle_size, o.Location.X + handle_size, o.Location.Y + handle_size);
                            }
                            pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color_back, colorScale), DrawingDefinitions.LineType.Solid);
                            brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color_handle, colorScale), DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            foreach (var o in cellHandleIndex.Values) {
                                if (!handleArea.Contains(o.Location)) continue;
                                GDI32.Rectangle(hdc, o.Location.X - handle_size, o.Location.Y - handle_size, o.Location.X + handle_size, o.Location.Y + handle_size);
                            }
                            break;
                        }
                }
            }
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// Draws a circle of radius ScaleByDpi(11) with an X through its center, whose arms reach
        /// ScaleByDpi(8) pixels along each axis, in the environment's origin color. Nothing is
        /// drawn while keepBrushOrigin is set.
        /// </summary>
        private unsafe void DrawPointMarker(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager, long x, long y)
        {
            if (keepBrushOrigin) return;
            int cross_size = ScaleByDpi(8);
            int radius = ScaleByDpi(11);
            uint color = environments.OriginColor;
            uint* sp = (uint*)Surface.PtrPixel.ToPointer();
            var clip = GetClipRect();
            int stride = Surface.Size.Width;
            int cx = ToScreenX(x);
            int cy = ToScreenY(y);
            // The circle and both diagonals are clipped to the current clip rectangle.
            DrawCircleDda(sp, stride, clip.left, clip.top, clip.right, clip.bottom, cx, cy, radius, color, DrawingDefinitions.LineType.Solid);
            RasterPrimitives.DrawStyledLine(sp, stride, clip.left, clip.top, clip.right, clip.bottom, cx - cross_size, cy - cross_size, cx + cross_size, cy + cross_size, color, DrawingDefinitions.LineType.Solid);
            RasterPrimitives.DrawStyledLine(sp, stride, clip.left, clip.top, clip.right, clip.bottom, cx + cross_size, cy - cross_size, cx - cross_size, cy + cross_size, color, DrawingDefinitions.LineType.Solid);
        }

        public void DrawCustomMoveNavis(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // The custom move origin marker is drawn first, when enabled. Then one marker is drawn
            // for each point-to-point target that is present, each at its Type1 point. A missing
            // core, environment or target set stops the method after the custom move marker.
            if (environments.IsDrawCustomMove) {
                DrawPointMarker(core, environments, data_manager, temp_data_manager, environments.CustomMoveOriginX, environments.CustomMoveOriginY);
            }
            if (core == null || environments == null || environments.TempEnv.PointToPointTargetObjects == null) return;
            if (environments.TempEnv.PointToPointTargetObjects.Type1 != null) {
                var p = environments.TempEnv.PointToPointTargetObjects.Type1.Type1;
                DrawPointMarker(core, environments, data_manager, temp_data_manager, p.X, p.Y);
            }
            if (environments.TempEnv.PointToPointTargetObjects.Type2 == null) return;
            var p2 = environments.TempEnv.PointToPointTargetObjects.Type2.Type1;
            DrawPointMarker(core, environments, data_manager, temp_data_manager, p2.X, p2.Y);
        }

        /// <summary>
        /// 画が通っているものではなく、画が乗っているもの(画らしきものを描く)
        /// </summary>
        public void DrawPicObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // Nothing is drawn while the right mouse button is down.
            if (environments.IsRightMouseDown) return;
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            dataCore = core;
            // The select filter is switched on here and is not switched back off when the call
            // ends.
            applySelectFilter = true;
            RefreshDrawingState(false);

            // Drawing runs in normal mode, limited to pic elements: measures first, then the
            // object hierarchy, then thermal lines.
            var mode = DrawState.NormalDraw | DrawState.OnlyPic;
            var raw_objs = data_manager.Objects;
            var area = GetActiveAreaRect();
            DrawMeasures(area, mode);
            DrawObjectsHierarcal(raw_objs, mode);
            // Thermal lines are read from core.DataManager rather than from data_manager, and each
            // is drawn only when its area intersects the active area.
            foreach (var obj in core.DataManager.Objects.AllObjectTypeObjects(PCBItemType.ThermalLine)) {
                var a = obj.GetArea();
                if (area.IntersectsWith(a)) DrawThermalLine(obj as ThermalLine, mode);
            }
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }

        public void DrawPicRats(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            // Rat visibility is checked on core.Environment's rat layer, not on the environments
            // argument.
            if (!core.Environment.LayerSetting.RatLayer.IsVisible) return;
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            dataCore = core;
            applySelectFilter = true;
            RefreshDrawingState(false);

            var mode = DrawState.NormalDraw | DrawState.OnlyPic;
            var area = GetActiveAreaRect();
            DrawRats(area, mode);
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }

        /// <summary>
        /// Error marks use the same pic-only mode and active area as the other pic passes. This
        /// method does no visibility check of its own.
        /// </summary>
        public void DrawPicErrorMarks(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            dataCore = core;
            applySelectFilter = true;
            RefreshDrawingState(false);

            var mode = DrawState.NormalDraw | DrawState.OnlyPic;
            var area = GetActiveAreaRect();
            DrawErrorMarks(area, mode);
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }

        public void DrawInfo(string text, bool is_drill_chart)
        {
            // The title area is a box from the origin to the clip's right and bottom edges.
            var clip = GetClipRect();
            DrawInfo(text, new Rectangle(0, 0, clip.right, clip.bottom), is_drill_chart);
        }
        public void DrawInfo(string text, Rectangle clip_int, bool is_drill_chart)
        {
            PrinterSettingData data = null;
            // Drill charts use the NC drill printer settings, and everything else uses the PCB
            // printer settings. Nothing is drawn when title drawing is off or the text is null or
            // empty.
            if (is_drill_chart) data = AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData;
            else data = AbstractConfig.PrintDialog.PCBPrinterSettingData;
            if (!data.IsDrawTitle) return;
            if (string.IsNullOrEmpty(text)) return;
            int offset_x = clip_int.Left;
            int offset_y = clip_int.Top;
            var fontname = data.TitleFontName;
            uint color = data.TitleColor;
            long pt = data.TitleSize;
            var hdc = Surface.Hdc;
            var clip = GetClipRect();
            // The point size becomes screen dots at 96 dots per inch and 72 points per inch,
            // multiplied by scaleFactor. At scaleFactor 1, a 12-point title gives 12 * 96 / 72 =
            // 16, which is then truncated to a long and passed through Du2Pt.
            double sb_to_dot_rate = 96.0;
            var str_size = MathText.Instance.GetTextDrawSizeL(text, fontname, false, false, false, false, pt, 1);
            int P = (int)UnitConverterD.Du2Pt((long)(pt * scaleFactor * sb_to_dot_rate / 72));
            var Sx = ToScreenX(str_size.Width + UnitConverterD.Pt2Du(1));
            var Sy = ToScreenY(str_size.Height);
            var textBox = new LPRECT() { left = offset_x, top = offset_y, right = clip_int.Right, bottom = clip_int.Bottom };
            // The text is drawn with GDI into the given box, aligned to its left-bottom corner,
            // with the title color scaled by colorScale and clipped to the current clip rectangle.
            DrawGDI32DrawText(hdc, clip.left, clip.top, clip.right, clip.bottom, textBox.left, textBox.top, textBox.right, textBox.bottom, text, fontname, P, DrawingDefinitions.ToColorScale(color, colorScale),
                false, false, false, false,
                0, DrawingDefinitions.String2AlignType("LeftBottom"), true);
        }
    }
}
