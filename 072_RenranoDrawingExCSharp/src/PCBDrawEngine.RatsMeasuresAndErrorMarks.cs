/*
 * Draws the board's rat lines, measures and error marks, and builds per-layer maps of electrical
 * pads for a selection or for a whole data set. Each draw method reads from one of two sources. In
 * the Released or Primary state it draws committed data from the data core. In any other state it
 * draws the temporary data held by TempDataManager. Rats and measures set the shared baseColor
 * field before each DrawRat or DrawMeasure call, so each call draws with whatever color was set
 * last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        private void DrawRats(RectangleL area, DrawState state)
        {
            // Resets the shared color first, so an early return still leaves baseColor at
            // fillColor rather than a color from an earlier pass.
            baseColor = fillColor;

            IPCBDataCore core = dataCore;
            if (core == null) return;
            if (!dataCore.Environment.LayerSetting.RatLayer.IsVisible) return;
            // This reduces to: skip when skipBrushOrigin is set and the drawing setting does not
            // ask for rats.
            if (skipBrushOrigin && !(skipBrushOrigin && drawingSetting.IsDrawRats)) return;
            var environment = dataCore.Environment;
            if (state == DrawState.Released || (state & DrawState.Primary) == DrawState.Primary)
            {
                var rats = dataCore.NetMap.Rats;
                if (rats == null) return;
                PcbRatABList ratList = dataCore.NetMap.Rats?.GetPcbRatAbList();
                // Clipping to the visible area starts here and is closed by EndClip once both the
                // default rats and the per-net rats are drawn.
                ratList?.BeginClip(area.X, area.Y, area.Right, area.Bottom);
                List<Rat> defaultRats = new List<Rat>();
                // Keys are net names from the net color settings; Type1 holds the setting's
                // visibility and Type2 collects that net's rats. A repeated net name keeps only
                // the last setting.
                Dictionary<string, Pair<bool, List<Rat>>> netRats = new Dictionary<string, Pair<bool, List<Rat>>>();
                bool hasNetColors = false;
                if (GetEnvironment() != null && GetEnvironment().NetColorSettings.Settings.Any())
                {
                    foreach (var setting in environment.NetColorSettings.Settings)
                    {
                        netRats[setting.NetName] = new Pair<bool, List<Rat>>(setting.IsVisible, new List<Rat>());
                    }
                    hasNetColors = true;
                }
                foreach (Rat rat in rats)
                {
                    // A rat whose net has a setting goes to that net's bucket only if the setting
                    // is visible, so rats of hidden nets are dropped rather than drawn in the
                    // default color. Rats of nets with no setting are drawn in the default color.
                    if (hasNetColors && netRats.ContainsKey(rat.NetName))
                    {
                        if (netRats[rat.NetName].Type1)
                        {
                            netRats[rat.NetName].Type2.Add(rat);
                        }
                    }
                    else
                    {
                        defaultRats.Add(rat);
                    }
                }
                baseColor = GetEnvironment().LayerSetting.RatLayer.Color;
                // Default-colored rats are drawn before any net-colored ones, so net-colored rats
                // are painted over them.
                foreach (Rat rat in defaultRats)
                {
                    DrawRat(rat, state, false);
                }
                if (hasNetColors)
                {
                    foreach (var item in netRats)
                    {
                        string netName = item.Key;
                        var netEntry = item.Value;
                        // Resets to the layer color for each net, so a net without its own color
                        // does not inherit the previous net's color.
                        baseColor = GetEnvironment().LayerSetting.RatLayer.Color;
                        uint? netColor = dataCore.Environment.NetColorSettings.GetColor(netName);
                        if (netColor.HasValue)
                        {
                            baseColor = netColor.Value;
                        }
                        foreach (var rat in netEntry.Type2)
                        {
                            DrawRat(rat, state, false);
                        }
                    }
                }
                ratList?.EndClip();
                return;
            }
            // Temporary rats are grouped by net already, and they are drawn without clipping.
            foreach (KeyValuePair<string, List<Rat>> entry in dataCore.TempDataManager.Rats)
            {
                string netName = entry.Key;
                var netRatList = entry.Value;
                bool? visible = dataCore.Environment.NetColorSettings.GetVisible(netName);
                bool hidden = false;
                // Only an explicit false hides the net; a null result, meaning no setting, still
                // draws the net.
                if (visible == hidden) continue;
                baseColor = GetEnvironment().LayerSetting.RatLayer.Color;
                // The net color is applied only when the data core belongs to a project; otherwise
                // the rat layer color is used.
                if (dataCore != null && dataCore.ParentProject != null)
                {
                    uint? netColor = dataCore.Environment.NetColorSettings.GetColor(netName);
                    if (netColor.HasValue)
                    {
                        baseColor = netColor.Value;
                    }
                }
                foreach (Rat rat in netRatList)
                {
                    DrawRat(rat, state, true);
                }
            }
        }
        private void DrawMeasures(RectangleL area, DrawState state)
        {
            IPCBDataCore core = dataCore;
            if (core == null) return;
            PCBEnvironment environment = dataCore.Environment;
            baseColor = environment.Mode.MeasureMode.RulerColor;
            // Committed measures are passed false and temporary ones true, matching the flag that
            // DrawRats passes to DrawRat.
            if (state == DrawState.Released || ((state & DrawState.Primary) == DrawState.Primary))
            {
                foreach (Measure measure in dataCore.DataManager.Measures)
                {
                    DrawMeasure(measure, state, false);
                }
                return;
            }
            foreach (Measure measure in dataCore.TempDataManager.Measures)
            {
                DrawMeasure(measure, state, true);
            }
        }
        /// <summary>
        /// Widens the draw area by the data-unit size of an 11 by 15 screen-pixel box, so that
        /// marks partly inside the area are still returned.
        /// </summary>
        private BreadcrumbClipArg GetErrorClipArg(RectangleL area)
        {
            SizeL size = GetDuSizeByScreenSize(11, 15);
            // Math.Abs throws on long.MinValue, so that value is mapped to long.MaxValue first.
            long marginX = Math.Abs(size.Width == long.MinValue ? long.MaxValue : size.Width);
            long marginY = Math.Abs(size.Height == long.MinValue ? long.MaxValue : size.Height);
            long left = area.X - marginX;
            long top = area.Y - marginY;
            // The right and bottom edges grow by twice the margin. For example, with X=100,
            // Right=200 and marginX=10, the clip runs from 90 to 220.
            long right = area.Right + marginX * 2;
            long bottom = area.Bottom + marginY * 2;
            return new BreadcrumbClipArg(left, top, right, bottom);
        }
        private void DrawErrorMarks(RectangleL area, DrawState state)
        {
            if(dataCore != null){
                ErrorMarkDrawContext context = new ErrorMarkDrawContext();
                context.layers = dataCore.Environment.LayerSetting;
                ValueTuple<IDisposable, IList<ErrorMark>> result = dataCore.DataManager.ErrorDataDictionary.GetErrorMarksWithCliping(GetErrorClipArg(area));
                IDisposable handle = result.Item1;
                IList<ErrorMark> marks = result.Item2;
                // The handle returned with the marks is disposed only after every visible mark is
                // drawn, so it stays alive for the whole loop.
                using (IDisposable scope = handle)
                {
                    // The context filters marks by the environment's layer settings before
                    // drawing.
                    foreach (ErrorMark mark in marks.Where(context.IsMarkVisible))
                    {
                        DrawErrorMark(mark, state);
                    }
                }
            }
        }
        /// <summary>
        /// Maps each electrical layer's shared number to a dictionary whose only key, "Electric",
        /// holds the pads of the selected pad and via stacks on that layer.
        /// </summary>
        private Dictionary<int, Dictionary<string, List<AbstractPad>>> BuildElectricPadMap(PCBSelectedObjectDictionary selection)
        {
            Dictionary<int, Dictionary<string, List<AbstractPad>>> padMap = new Dictionary<int, Dictionary<string, List<AbstractPad>>>();
            List<int> layerNos = new List<int>();
            foreach (AbstractPhysicalLayer layer in GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                layerNos.Add(layer.SharedNo);
            }
            // Shared numbers 1, 255, -1 and 0 never get an entry. List.Remove drops only the first
            // match of each.
            layerNos.Remove(1);
            layerNos.Remove(255);
            layerNos.Remove(-1);
            layerNos.Remove(0);
            foreach (int layerNo in layerNos)
            {
                padMap[layerNo] = new Dictionary<string, List<AbstractPad>>
                {
                    ["Electric"] = new List<AbstractPad>()
                };
            }
            // Pad stacks and via stacks are handled alike, and the same pad object may appear on
            // many layers.
            foreach (int id in selection.PadStackIDs.Concat(selection.ViaStackIDs))
            {
                PadStack padStack = selection[id] as PadStack;
                LayerLength length = padStack.GetLayerLength();
                if (length.Type1 != length.Type2)
                {
                    // A single pad is fetched from layer -1 and spread over the layers inside the
                    // stack's range.
                    AbstractPad pad = padStack.GetPad(-1, "Electric");
                    if (pad != null)
                    {
                        foreach (int layerNo in layerNos)
                        {
                            // Every kept layer inside the stack's layer length gets the pad, as in
                            // the data-based builder. A stack whose two bounds are equal
                            // adds nothing.
                            if (length.In(layerNo))
                            {
                                padMap[layerNo]["Electric"].Add(pad);
                            }
                        }
                    }
                }
            }
            return padMap;
        }
        /// <summary>
        /// Builds the same layer-to-pad map as BuildElectricPadMap, but it scans every object of
        /// the data set for pads owned by pad or via stacks.
        /// </summary>
        private Dictionary<int, Dictionary<string, List<AbstractPad>>> BuildElectricPadMapFromData(AbstractDataDictionary data)
        {
            Dictionary<int, Dictionary<string, List<AbstractPad>>> padMap = new Dictionary<int, Dictionary<string, List<AbstractPad>>>();
            List<int> layerNos = new List<int>();
            foreach (AbstractPhysicalLayer layer in GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                layerNos.Add(layer.SharedNo);
            }
            layerNos.Remove(1);
            layerNos.Remove(255);
            layerNos.Remove(-1);
            layerNos.Remove(0);
            foreach (int layerNo in layerNos)
            {
                padMap[layerNo] = new Dictionary<string, List<AbstractPad>>
                {
                    ["Electric"] = new List<AbstractPad>()
                };
            }
            foreach (AbstractData item in data.AllObjects)
            {
                // A candidate is an "Electric" pad whose parent is a pad or via stack and whose
                // layer is not 1 or 255.
                if (item.ParentData != null && item.ParentData.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack) && item.SharedLayerType.Equals("Electric") && item.SharedLayer != 1 && item.SharedLayer != 255)
                {
                    LayerLength length = item.ParentData.GetLayerLength();
                    // SMD stacks are skipped entirely.
                    if (!length.IsSMD)
                    {
                        // A pad on layer -1 is copied to every kept layer inside the stack's
                        // range. Continue then stops it from also being checked as a single-layer
                        // pad.
                        if (item.SharedLayer == -1)
                        {
                            foreach (int layerNo in layerNos)
                            {
                                if (length.In(layerNo))
                                {
                                    padMap[layerNo]["Electric"].Add(item as AbstractPad);
                                }
                            }
                            continue;
                        }
                        // A pad on one specific layer is added only if that layer is in range and
                        // still kept. Layer 0 fails the Contains check, and so does any layer not
                        // in the electrical list.
                        if (length.In(item.SharedLayer) && layerNos.Contains(item.SharedLayer))
                        {
                            padMap[item.SharedLayer]["Electric"].Add(item as AbstractPad);
                        }
                    }
                }
            }
            return padMap;
        }
    }
}
