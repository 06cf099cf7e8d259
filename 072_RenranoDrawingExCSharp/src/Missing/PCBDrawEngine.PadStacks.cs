using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        // The pad stacks' own pass and the rats of the board drawer, in the states this engine draws with (as DrawMeasure):
        // Deselect/TempSelect paint the pick surface, the other states pick the colour. A pad stack's pads are drawn with
        // their layers; this pass gives its labels (pad number, net name, layer span of a via) to the label list that
        // DrawAllLabels/DrawVisibleLabels draw, as the precise engine's DrawPadStacks does.

        /// <summary>Draws every object of the dictionary through its own Draw, each on its own layer (parents draw their inner objects).</summary>
        private void DrawObjectsHierarcal(AbstractDataDictionary objects, DrawState state)
        {
            foreach (var obj in objects.Objects.ToList())
            {
                obj.Draw(this, obj.SharedLayer, state);
            }
        }

        /// <summary>Called at the end of InitializeMembers; this engine sets nothing more there.</summary>
        private void ReservedHook()
        {
        }

        public void DrawPadStack(PadStack obj, DrawState state)
        {
            DrawPadStacks(new[] { obj }, state);
        }

        public void DrawPadStacks(IEnumerable<PadStack> objs, DrawState state)
        {
            var padStacks = objs.Where(o => o != null).ToList();
            if (!padStacks.Any())
                return;
            var cleaned = DrawType_.CleaningState(state);
            var numOfElecLayer = GetEnvironment().LayerSetting.ElectricalPhysicalLayers.Count();
            // The layer span of a stacked via covers the whole stack it belongs to.
            var stackSpans = new Dictionary<int, string>();
            var map = padStacks[0].BelongDataCore?.StackViaMap ?? stackViaMap;
            if (!drawingSetting.IsHidePinLayer && map != null)
            {
                var stacks = map.GetStackVia(padStacks);
                foreach (var pad in padStacks.Where(p => p.ItemType == PCBItemType.ViaStack && stacks.ContainsKey(p.ID) && stacks[p.ID].Count() > 1))
                {
                    var span = pad.GetLayerLength();
                    int min = span.Type1, max = span.Type2;
                    foreach (var via in stacks[pad.ID])
                    {
                        var l = via.GetLayerLength();
                        min = System.Math.Min(min, l.Type1);
                        max = System.Math.Max(max, l.Type2);
                    }
                    stackSpans[pad.ID] = LayerSpanText(min, max, numOfElecLayer);
                }
            }

            var hdc = Surface.Hdc;
            var clip = GetClippingRect();
            bool selected = (state & DrawState.CanvasSelecting) != 0 || (state & DrawState.TemprarySelecting) != 0;
            foreach (var obj in padStacks)
            {
                if (!obj.IsVisible(this))
                    continue;
                if (fillHandles && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                    continue;
                if (GetEnvironment().NonDrawObjectIds.Contains(obj.ID))
                    continue;
                switch (cleaned)
                {
                    case DrawState.Deselect:
                    case DrawState.TempSelect:
                        // Picking: the pads write their ids into the pick surface themselves; objects the select filter
                        // rejects are left out.
                        if (!GetEnvironment().LayerSetting.CanSelect(obj))
                            continue;
                        if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                            continue;
                        DrawObjectsHierarcal(obj.SharedInnerObjects, state);
                        continue;
                }

                if (!skipBrushOrigin)
                {
                    // Labels show from scale 20 up; below that they would cover the pads.
                    if (drawScale < 20)
                        continue;
                    // White labels; over a selection the inverse of the highlight colour, so they stay readable.
                    var labelColor = selected ? 0xFF000000u | (~(fillColor & 0x00FFFFFFu) & 0x00FFFFFFu) : uint.MaxValue;
                    var color = DrawingDefinitions.ToColorScale(labelColor, colorScale);
                    if (!drawingSetting.IsHidePinNumber && !string.IsNullOrEmpty(obj.PadNumber))
                    {
                        AddDrawItem(new PadNumberItem(hdc, obj, color, clip, selected));
                    }
                    if (obj.ItemType == PCBItemType.ViaStack && !drawingSetting.IsHidePinLayer)
                    {
                        string text = null;
                        if (stackSpans.ContainsKey(obj.ID))
                        {
                            text = stackSpans[obj.ID];
                        }
                        else
                        {
                            var span = obj.GetLayerLength();
                            // A through via (1 to 255, the last layer) gets no label.
                            if (span.Type1 != 1 || span.Type2 != 255)
                                text = LayerSpanText(span.Type1, span.Type2, numOfElecLayer);
                        }
                        if (!string.IsNullOrEmpty(text))
                        {
                            AddDrawItem(new NamedDrawItem(hdc, obj, color, clip, selected, text));
                        }
                    }
                    bool isVia = obj.ItemType == PCBItemType.ViaStack;
                    if (!string.IsNullOrEmpty(obj.SharedDisplayNetName)
                        && ((!isVia && !drawingSetting.IsHidePadNetName) || (isVia && !drawingSetting.IsHideViaNetName)))
                    {
                        AddDrawItem(new PadNetItem(hdc, obj, color, clip, selected));
                    }
                }
                else if (drawingSetting.IsDrawPadNo && !string.IsNullOrEmpty(obj.PadNumber))
                {
                    // Printing: pad numbers in the print font and colour.
                    var color = DrawingDefinitions.ToColorScale(drawingSetting.PadNoColor, colorScale);
                    AddDrawItem(new IndexedDrawItem(hdc, obj, color, clip, selected));
                }
            }
        }

        /// <summary>"min - max" of a layer span; 255 (to the last layer) and spans past the last are capped at it, and a span
        /// that collapses is shown from layer 1.</summary>
        private static string LayerSpanText(int min, int max, int numOfElecLayer)
        {
            if (max == 255 || max > numOfElecLayer)
                max = numOfElecLayer;
            if (min >= max)
                min = 1;
            return "{0} - {1}".F(min, max);
        }

        /// <summary>
        /// Draws a rat (an unrouted connection) as thin lines through its points, dotted when it joins several layers. The
        /// states pick colour and surface as for measures; the pick states write the rat's id (its parent's for a
        /// temporary rat) with a pen one pixel wider than the line width.
        /// </summary>
        public unsafe void DrawRat(Rat obj, DrawState state, bool is_temp_object = false)
        {
            if (flipXEnabled && !is_temp_object && GetEnvironment().IgnoreRatsIdsFromDrawing.Contains(obj.ID))
                return;
            uint color = DrawingDefinitions.ToColorScale(baseColor, colorScale);
            if (useColorFilter)
                color = GetEnvironment().ColorFilter.GetFilterdColor(obj, color);
            long[] xs = obj.GetPointXs();
            long[] ys = obj.GetPointYs();
            if (xs == null || xs.Length == 0)
                return;
            var surface = Surface;
            switch (DrawType_.CleaningState(state))
            {
                case DrawState.Sub1:
                    color = Renrano.Utility.Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Sub3:
                case DrawState.Sub2:
                case DrawState.Thread | DrawState.Sub3:
                case DrawState.Thread | DrawState.Sub2:
                    color = fillColor;
                    break;
                case DrawState.SubTemp:
                    color = Renrano.Utility.Math.HalfBlend(fillColor, blendColor);
                    break;
                case DrawState.Filter:
                    color ^= blendColor;
                    surface = workSurface;
                    break;
                case DrawState.Deselect:
                case DrawState.TempSelect:
                    bool temp = DrawType_.CleaningState(state) == DrawState.TempSelect;
                    if (!temp && selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        return;
                    var pickPen = Gdi32PenSource.GetPool(1 + lineWidth, (uint)(temp ? obj.ParentData.ID : obj.ID), DrawingDefinitions.LineType.Solid);
                    for (int i = 0; i < xs.Length - 1; i++)
                    {
                        pickPen.DrawLine(PicSurface.Hdc, ToScreenX(xs[i]), ToScreenY(ys[i]), ToScreenX(xs[i + 1]), ToScreenY(ys[i + 1]));
                    }
                    AddPic();
                    return;
            }
            // Printing keeps white paper: pure white lines are drawn black.
            if (skipBrushOrigin && color == uint.MaxValue)
                color = 0xFF000000;
            uint* pixels = (uint*)surface.PtrPixel.ToPointer();
            int width = surface.Size.Width;
            var clip = GetClippingRect();
            int px = ToScreenX(xs[0]), py = ToScreenY(ys[0]);
            for (int i = 1; i < xs.Length; i++)
            {
                int nx = ToScreenX(xs[i]), ny = ToScreenY(ys[i]);
                if (obj.IsMultiLayer)
                    RasterPrimitives.DrawStyledLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, px, py, nx, ny, color, DrawingDefinitions.LineType.Dot);
                else
                    RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, px, py, nx, ny, color);
                px = nx;
                py = ny;
            }
        }

        /// <summary>OPEN: the NC drill chart (see the precise engine's DrawNCDrillChart): nothing is added to the print.</summary>
        private void DrawNCDrillChart()
        {
        }

        /// <summary>OPEN: the clearance guide of a route toward the kind chosen in the settings (see the precise engine's
        /// DrawElectricalClearance): nothing is drawn.</summary>
        private unsafe void DrawHandle(System.IntPtr hdc, uint* pixels, AbstractData obj, uint color, PCBElectricalClearanceType type)
        {
        }
    }
}
