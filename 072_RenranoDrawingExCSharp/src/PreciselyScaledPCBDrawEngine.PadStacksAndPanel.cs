/*
 * Draws pad stacks and panels for the PCB draw engine. DrawPadStacks picks a target surface from
 * the draw state and builds layer-range text for stacked vias. For each pad stack that passes its
 * filters, it then draws shared inner objects for selection states, or queues number, layer and
 * net labels through AddItem, and in pick previews draws via clearances. DrawPanel either fills a
 * pick rectangle carrying the panel ID or blits a pre-rendered panel bitmap onto the main or
 * auxiliary surface. GetPanelSurface supplies that bitmap from panelSurfaceCache, and renders a
 * new window with margins when no cached set covers the visible area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        #region 板要素描写

        /// <summary>
        /// パッドスタックを描写する
        /// </summary>
        /// <param name="objs"></param>
        public unsafe void DrawPadStacks(IEnumerable<PadStack> objs, DrawState state)
        {
            // An empty sequence returns before any surface or state is touched.
            if (!objs.Any())
            {
                return;
            }

            // dc and pmem start on the main surface and may be redirected by the switch below;
            // labels and via clearances are drawn through whichever pair is left.
            var dc = Surface.Hdc;
            var pmem = unchecked((uint*)this.Surface.PtrPixel.ToPointer());
            var cl = GetClipRect();

            bool isPic = false; // 模擬描画
            bool isCopy = false;
            var cs = state.CleaningState();
            // DRAW_SELECT swaps its bit for COPY_DRAW and sets isCopy, so labels use an inverted
            // highlight color. PREVIEW redirects drawing to auxSurfaceA and enables pick
            // clearances. The shared and selection states target PicSurface. DRHO_ALL gets the
            // same bit swap but leaves isCopy false, so its labels keep the default color.
            switch (cs)
            {
                case DrawState.DRAW_SELECT:
                    state = state & ~DrawState.DRAW_SELECT | DrawState.COPY_DRAW;
                    isCopy = true;
                    break;

                case DrawState.PREVIEW:
                    dc = this.auxSurfaceA.Hdc;
                    pmem = unchecked((uint*)this.auxSurfaceA.PtrPixel.ToPointer());
                    isPic = true;
                    break;

                case DrawState.DRAW_SHARED:
                case DrawState.SO_AREA:
                case DrawState.SO_COPP:
                    pmem = unchecked((uint*)this.PicSurface.PtrPixel.ToPointer());
                    dc = PicSurface.Hdc;
                    break;

                case DrawState.DRHO_ALL:
                    state = state & ~DrawState.DRAW_SELECT | DrawState.COPY_DRAW;
                    break;

                default:
                    break;
            }

            // モードに見合わない状態の時は何もしない
            bool isDrawThrough = ((state & DrawState.THROUGH_COMP) != 0 || (state & DrawState.PREVIEW) != 0);
            // isDrawThrough is tested on the state after the swap above; when it is false, objects
            // with SharedVisible off are skipped. The electrical layer count caps the upper bound
            // of via layer labels.
            var numOfElecLayer = this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers.Count();

            // dic maps a via stack ID to its combined layer-range text and is filled only when pin
            // layers are shown; vias missing from it fall back to their own range when labelled.
            Dictionary<int, string> dic = new Dictionary<int, string>();
            if (!drawingSetting.IsHidePinLayer)
            {
                // A StackViaMap on the first object's data core overrides the engine's
                // stackViaMap, and all of objs are then resolved against that one map.
                var try_sv = this.stackViaMap;
                var f = objs.FirstOrDefault();
                if (f != null && f.BelongDataCore != null && f.BelongDataCore.StackViaMap != null)
                {
                    try_sv = f.BelongDataCore.StackViaMap;
                }

                if (try_sv != null)
                {
                    var dic1 = try_sv.GetStackVia(objs);
                    string st = "{0} - {1}";
                    foreach (var pad in objs)
                    {
                        if (pad.ItemType == PCBItemType.ViaStack
                            && dic1.ContainsKey(pad.ID))
                        {
                            var works = dic1[pad.ID];
                            // Only vias with more than one entry in works get combined text.
                            if (works.Count() > 1)
                            {
                                // The range spans the lowest Type1 and highest Type2 over this via
                                // and its works. Example with 6 electrical layers: via 1..2 and
                                // works 2..4 and 3..255 give min 1 and max 255, which is capped to
                                // 6, so the text is "1 - 6".
                                var ll = pad.GetLayerLength();
                                int min = ll.Type1;
                                int max = ll.Type2;
                                foreach (var w in works)
                                {
                                    var l = w.GetLayerLength();
                                    min = Math.Min(min, l.Type1);
                                    max = Math.Max(max, l.Type2);
                                }

                                if (max == 255 || max > numOfElecLayer)
                                {
                                    max = numOfElecLayer;
                                }

                                // A range that is empty or inverted after capping restarts at
                                // layer 1.
                                if (min >= max)
                                {
                                    min = 1;
                                }

                                dic[pad.ID] = st.F(min, max);
                            }
                        }
                    }
                }
            }

            foreach (var obj in objs)
            {
                // Filters run in order: visibility, shared visibility unless drawing through, the
                // ignore list when checkIgnoredObjects is on, then the non-draw list.
                if (obj.IsVisible(this))
                {
                    if (!isDrawThrough && !obj.SharedVisible)
                    {
                        continue;
                    }

                    if (checkIgnoredObjects && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                    {
                        continue;
                    }

                    if (GetEnvironment().NonDrawObjectIds.Contains(obj.ID))
                    {
                        continue;
                    }

                    // The state is cleaned again from the possibly rewritten state, so DRAW_SELECT
                    // no longer appears here. DRAW_SHARED and SO_AREA test the select filter on
                    // the object itself, while SO_COPP tests it on ParentData. All three draw only
                    // the inner objects and skip labels and clearances.
                    cs = state.CleaningState();
                    switch (cs)
                    {
                        case DrawState.DRAW_SHARED:
                        case DrawState.SO_AREA:
                            if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                            {
                                continue;
                            }
                            if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj))
                            {
                                continue;
                            }

                            this.DrawInnerObjects(obj.SharedInnerObjects, DrawState.SO_AREA);
                            continue;

                        case DrawState.SO_COPP:
                            if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                            {
                                continue;
                            }
                            if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj.ParentData))
                            {
                                continue;
                            }

                            this.DrawInnerObjects(obj.SharedInnerObjects, DrawState.SO_COPP);
                            continue;
                    }

                    // keepBrushOrigin chooses the label set. When it is off, number, layer and net
                    // labels are drawn at zoom level 20 and above; when it is on, only a
                    // pad-number item colored by PadNoColor is drawn.
                    if (!this.keepBrushOrigin)
                    {
                        if (zoomLevel >= 20)
                        {
                            bool padNo = !string.IsNullOrEmpty(obj.PadNumber) && !drawingSetting.IsHidePinNumber;
                            bool laName = obj.ItemTypeBit == PCBItemType.BitType.VIA && !drawingSetting.IsHidePinLayer;
                            // Labels appear only from zoom level 20 up, as the check above
                            // already ensures.
                            if (zoomLevel < 20)
                            {
                                continue;
                            }

                            // Labels default to an all-ones color. In copy drawing, the RGB of
                            // highlightColor is inverted and alpha is forced to 0xFF, so labels
                            // contrast with the highlight; for example, highlight 0xFF00FF00 gives
                            // 0xFFFF00FF.
                            var maskColor = uint.MaxValue;
                            if (isCopy)
                            {
                                var bitColor = this.highlightColor & unchecked((uint)0x00FFFFFF);
                                bitColor = ~bitColor;
                                bitColor &= 0x00FFFFFF;
                                maskColor = 0xFF000000 | bitColor;
                            }

                            var physicalColor = DrawingDefinitions.ToColorScale(maskColor, this.colorScale);
                            if (padNo)
                            {
                                // The final argument marks selection or copy drawing; every label
                                // item in this method uses the same test.
                                this.AddItem(new PadNumberLabel(dc, obj, physicalColor, cl, (state & (DrawState.DRAW_SELECT | DrawState.COPY_DRAW)) != 0));
                            }

                            if (laName)
                            {
                                var ll = obj.GetLayerLength();

                                // Stacked vias use the " - " text from dic. Other vias get " : "
                                // text only when their range is not the default 1..255, so a
                                // full-span via gets no layer label. Example with 6 layers: 2..5
                                // gives "2 : 5", while 7..255 caps max to 6 and then resets min,
                                // giving "1 : 6".
                                string st = null;
                                if (dic.ContainsKey(obj.ID))
                                {
                                    st = dic[obj.ID];
                                }
                                else if (ll.Type1 != 1 || ll.Type2 != 255)
                                {
                                    int min = ll.Type1;
                                    int max = ll.Type2;
                                    if (max > numOfElecLayer)
                                    {
                                        max = numOfElecLayer;
                                    }

                                    if (min >= max)
                                    {
                                        min = 1;
                                    }

                                    st = "{0} : {1}".F(min, max);
                                }

                                if (!string.IsNullOrEmpty(st))
                                {
                                    this.AddItem(new PadStackLabel(dc, obj, physicalColor, cl, (state & (DrawState.DRAW_SELECT | DrawState.COPY_DRAW)) != 0, st));
                                }
                            }

                            // A net name label needs a display net name plus the pad or via
                            // net-name setting that matches the object's type bit.
                            if (!string.IsNullOrEmpty(obj.SharedDisplayNetName)
                            && ((!drawingSetting.IsHidePadNetName && obj.ItemTypeBit == PCBItemType.BitType.PAD)
                            || (!drawingSetting.IsHideViaNetName && obj.ItemTypeBit == PCBItemType.BitType.VIA)))
                            {
                                this.AddItem(new BasicDrawItem(dc, obj, physicalColor, cl, (state & (DrawState.DRAW_SELECT | DrawState.COPY_DRAW)) != 0));
                            }
                        }
                    }
                    else
                    {
                        if (drawingSetting.IsDrawPadNo && !string.IsNullOrEmpty(obj.PadNumber))
                        {
                            var col = DrawingDefinitions.ToColorScale(drawingSetting.PadNoColor, this.colorScale);
                            this.AddItem(new IndexedDrawItem(dc, obj, col, cl, (state & (DrawState.DRAW_SELECT | DrawState.COPY_DRAW)) != 0));
                        }
                    }

                    // Pick previews draw clearances only for via stacks, and only while a route
                    // creation or move command is current; isPic implies PREVIEW, so this lands on
                    // auxSurfaceA.
                    if (isPic && drawMode == DrawMode2.Pick)
                    {
                        bool f1 = false;
                        bool f2 = false;
                        if (this.dataCore != null)
                        {
                            switch (this.dataCore.CommandManager.CurrentType.ToBitType())
                            {
                                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTE:
                                case PCBDetailCmdExecuteType.BitType.CREATE_ROUTEMULTIPLE:
                                case PCBDetailCmdExecuteType.BitType.CREATE_DIFFERENTIALPAIRROUTE:
                                case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT:
                                case PCBDetailCmdExecuteType.BitType.MOVE_ROUTE:
                                    f1 = true;
                                    break;

                                default:
                                    break;
                            }
                        }

                        if (f1 && !f2 && obj.ItemType == PCBItemType.ViaStack)
                        {
                            uint c1 = 0;
                            bool f3 = false;
                            // c1 and f3 carry an optional net color override from
                            // NetColorSettings, and are set only when net colors are visible and
                            // the core has a parent project.
                            if (drawingSetting.VisibleNetColorPCB && this.dataCore != null && this.dataCore.ParentProject != null)
                            {
                                var v = this.dataCore.Environment.NetColorSettings.GetColor(obj.SharedNetName);
                                if (v != null)
                                {
                                    c1 = v.Value;
                                    f3 = true;
                                }
                            }

                            // Vias with a net and a parent are colored through the parent, and
                            // others by their own layer. When dataCore exists, the second
                            // assignment replaces the first, so vias without a net or parent then
                            // use the environment's current layer instead of their own.
                            var color = !string.IsNullOrEmpty(obj.SharedNetName) && obj.ParentData != null
                                ? this.GetEnvironment().GetColor(obj.ParentData, obj.SharedLayer, obj.SharedLayerType, c1, f3)
                                : this.GetEnvironment().GetColor(obj, obj.SharedLayer, obj.SharedLayerType, c1, f3);
                            if (this.dataCore != null)
                            {
                                color = !string.IsNullOrEmpty(obj.SharedNetName) && obj.ParentData != null
                                    ? this.GetEnvironment().GetColor(obj.ParentData, obj.SharedLayer, obj.SharedLayerType, c1, f3)
                                    : this.GetEnvironment().GetColor(obj, this.dataCore.Environment.CurrentLayer, this.dataCore.Environment.CurrentLayerType, c1, f3);
                            }

                            this.DrawElectricalClearance(dc, pmem, obj, color, PCBElectricalClearanceType.Via);
                        }
                    }
                }
            }
        }
        #endregion

        #region 画像描写

        /// <summary>
        /// Places a panel's picture relative to its screen origin; draw states not listed in the
        /// switch return without drawing.
        /// </summary>
        public unsafe void DrawPanel(Panel obj, DrawState draw_state)
        {
            // keepBrushOrigin is passed to Blt as its last argument.
            bool enableThinLineDraw = this.keepBrushOrigin;

            // 左端位置を算出
            var pointX = this.ToScreenX(obj.PointX);
            var pointY = this.ToScreenY(obj.PointY);

            bool isCopy = false;
            bool isSh = false;
            var cs = draw_state.CleaningState();
            // DRAW_SELECT, HOSEI and DRHO_ALL request the copy variant of the bitmap, and PREVIEW
            // blits to auxSurfaceA. The listed normal states blit plainly, while the selection
            // states only write pick data.
            switch (cs)
            {
                case DrawState.DRAW_SELECT:
                    isCopy = true;
                    break;

                case DrawState.PREVIEW:
                    isSh = true;
                    break;

                case DrawState.DRAW_SHARED:
                case DrawState.SO_AREA:
                    if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }

                    // In pick mode the panel's screen rectangle, padded by half of lineWidth, is
                    // filled on PicSurface with the panel ID as the pixel value. AddPic runs in
                    // both modes before the return.
                    var unused = PicSurface.PtrPixel;
                    var pmem = unchecked((uint*)unused.ToPointer());
                    var _ = PicSurface.Hdc;

                    var tarea = GetClipRect();
                    var dm = Surface.Size.Width;

                    var a = obj.GetArea();
                    var x1 = ToScreenX(a.Left);
                    var y1 = ToScreenY(a.Top);
                    var x2 = ToScreenX(a.Right);
                    var y2 = ToScreenY(a.Bottom);

                    if (drawMode == DrawMode2.Pick)
                    {
                        var th = lineWidth / 2;
                        AsmDrawRectangle.FillRectangle(pmem, dm, tarea.left, tarea.top, tarea.right, tarea.bottom, x1 - th, y1 + th, x2 + th, y2 - th, unchecked((uint)obj.ID));
                    }

                    AddPic();
                    return;

                case DrawState.HOSEI:
                case DrawState.DRHO_ALL:
                    isCopy = true;
                    break;

                case DrawState.THROUGH_COMP:
                case DrawState.AREA_THROUGH:
                case DrawState.DRAW_NORMAL:
                case DrawState.COPY_DRAW:
                case DrawState.DRAW_HOSEI:
                    break;

                default:
                    return;
            }

            // set carries the bitmap and the offsets that shift where it lands relative to the
            // panel origin.
            var set = this.GetPanelSurface(this.dataCore, obj, isCopy);

            var su = set.Surface;
            int ofs = set.OffsetX;
            int ofs2 = set.OffsetY;
            var s = Surface.Size;
            // drawWidth is the room to the right of the bitmap's left edge, and drawheight
            // simplifies to pointY - ofs2. Both are capped to the bitmap size. Example: a surface
            // 800 wide with pointX 100, ofs 20 and a bitmap 500 wide gives 500; pointY 400, ofs2
            // 50 and a bitmap 600 high gives 350.
            int drawWidth = s.Width - (pointX + ofs);
            s = this.Surface.Size;
            int drawheight = s.Height - (s.Height - (pointY - ofs2));

            var maxW = su.Size;
            int widIf = (drawWidth > maxW.Width) ? maxW.Width : drawWidth;
            var maxH = su.Size;
            int htIf = (drawheight > maxH.Height) ? maxH.Height : drawheight;

            // The bottom htIf rows of the bitmap are copied so that they end at screen row pointY
            // - ofs2; with the numbers above, source rows 250 to 599 land on screen rows 0 to 349.
            su.Blt(isSh ? this.auxSurfaceA : Surface, pointX + ofs, (pointY - ofs2) - htIf, widIf, htIf, 0, su.Size.Height - htIf, isSh, enableThinLineDraw);
        }

        /// <summary>
        /// Returns a rendered panel bitmap whose area covers the panel's visible contents, reusing
        /// a cached set that already contains that window.
        /// </summary>
        private PanelSurfaceSet GetPanelSurface(IPCBDataCore data, Panel panel, bool copy)
        {
            // wid and height are the clip rectangle's size, and w1 and w2 are twice those sizes,
            // used to size the margins below.
            LPRECT ar = this.clipRect;
            int wid = ar.right - ar.left;
            int height = ar.bottom - ar.top;
            int w1 = wid * 2;
            int w2 = height * 2;

            // Panel内の存在範囲外形
            var ba = panel.GetObjectsInPanel(true, true).DataManager.DataDictionary.GetArea();
            // p1 is the content origin, p2 the content size and p3 the far corner, all in device
            // units, bounding where the panel has objects.
            int p1x = ScaleToDevice(ba.X);
            int p1y = ScaleToDevice(ba.Y);
            int p2x = ScaleToDevice(ba.Width);
            int p2y = ScaleToDevice(ba.Height);
            int p3x = ScaleToDevice(ba.Right);
            int p3y = ScaleToDevice(ba.Bottom);

            int spX = ToScreenX(panel.PointX);
            int spY = ToScreenY(panel.PointY);

            // clr is the visible window relative to the panel origin, with signs set by the flips.
            // Unflipped, screen x 0 maps to -spX; flipped, the window starts at spX - wid.
            // Vertically it is built from surfaceHeight - spY.
            LPRECT clr = default(LPRECT);
            if (GetActiveFlipX())
            {
                clr.left = spX - wid;
            }
            else
            {
                clr.left = -spX;
            }

            if (GetActiveFlipY())
            {
                clr.top = surfaceHeight - spY - height;
            }
            else
            {
                clr.top = -(surfaceHeight - spY);
            }

            clr.right = clr.left + wid;
            clr.bottom = clr.top + height;

            // The key's setters, named for font attributes, hold the project path, PCB path,
            // mirror flag, angle, copy flag and color scale, so a change to any of them gets a
            // separate list of bitmaps.
            var cs = new PanelKey();
            cs.SetFontName(panel.ProjectPath);
            cs.SetCaption(panel.PCBPath);
            cs.SetIsBold(panel.IsMirror);
            cs.SetValue(panel.Angle);
            cs.SetIsItalic(copy);
            cs.SetColorScale2(this.colorScale);

            // On a key hit the window is first clamped to the content, then the first cached set
            // whose ClipedArea fully contains it is returned.
            if (this.panelSurfaceCache.ContainsKey(cs))
            {
                if (clr.right > p3x)
                {
                    clr.right = p3x;
                }

                if (clr.bottom > p3y)
                {
                    clr.bottom = p3y;
                }

                if (clr.left < p1x)
                {
                    clr.left = p1x;
                }

                if (clr.top < p1y)
                {
                    clr.top = p1y;
                }

                foreach (var uv in this.panelSurfaceCache[cs])
                {
                    LPRECT uy = uv.ClipedArea;
                    if (uy.left <= clr.left && clr.right <= uy.right && uy.top <= clr.top && clr.bottom <= uy.bottom)
                    {
                        return uv;
                    }
                }

                // A miss on a list holding more than 20 sets disposes all their surfaces and
                // empties it, so one key never holds more than 21 sets.
                if (this.panelSurfaceCache[cs].Count > 20)
                {
                    foreach (var uv in this.panelSurfaceCache[cs])
                    {
                        uv.Surface?.Dispose();
                    }

                    this.panelSurfaceCache[cs].Clear();
                }
            }
            else
            {
                panelSurfaceCache[cs] = new List<PanelSurfaceSet>();
            }

            // Margins let small pans reuse the bitmap. When content is wider than the window, a
            // quarter of (w1 - content width) is added on each side, or a quarter of wid when the
            // content exceeds w1. For example, wid 400 with content 600 adds 50 per side, and
            // content 1000 adds 100. Content that fits is taken whole, from p1x to p3x.
            if (wid < p2x)
            {
                int wid2 = 0;
                if (p2x <= w1)
                {
                    wid2 = w1 - p2x;
                }
                else
                {
                    wid2 = wid;
                }

                var th = wid2 >> 2;
                clr.left -= th;
                clr.right += th;
            }
            else
            {
                clr.left = p1x;
                clr.right = p3x;
            }

            // The same margin rule applies vertically, using height and w2.
            if (height < p2y)
            {
                int wid2 = 0;
                if (p2y <= w2)
                {
                    wid2 = w2 - p2y;
                }
                else
                {
                    wid2 = height;
                }

                var th = wid2 >> 2;
                clr.top -= th;
                clr.bottom += th;
            }
            else
            {
                clr.top = p1y;
                clr.bottom = p3y;
            }

            // The widened window is clamped to the content bounds, then grown by one pixel on each
            // side; that grown rectangle becomes ClipedArea, which later containment checks
            // compare against.
            if (clr.right > p3x)
            {
                clr.right = p3x;
            }

            if (clr.bottom > p3y)
            {
                clr.bottom = p3y;
            }

            if (clr.left < p1x)
            {
                clr.left = p1x;
            }

            if (clr.top < p1y)
            {
                clr.top = p1y;
            }

            clr.top--;
            clr.left--;
            clr.right++;
            clr.bottom++;

            // ビットマップを取得
            var surface1 = RenderPanelSurfaces(data, panel, clr, copy);
            surface1.ClipedArea = clr;

            // The cache keeps the new set; DrawPanel does not dispose it, and its surface is
            // disposed only when its list is cleared.
            this.panelSurfaceCache[cs].Add(surface1);
            return surface1;
        }
        #endregion
    }
}
