/*
 * Draws the ratsnest lines, measurement rulers and error marks of a PCB view, and builds per-layer
 * maps of the electric pads of pad and via stacks. DrawRats and DrawMeasures use the DrawState
 * flags to choose between the applied data and the temporary data. They set the shared baseColor
 * field and then hand each object to DrawRat or DrawMeasure. DrawErrorMarks widens the draw
 * rectangle through CreateClipArg and draws only marks visible on the current layer setting. The
 * two pad-map builders return the same shape, keyed by kept layer number and then by the name
 * "Electric": one works from a selection, the other from a whole data dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using DrawState = Renrano.Type.DrawState;

namespace Renrano.Drawing.Ex.CSharp
{

    /// <summary>
    /// PCB画像描画クラスのサンプルコード
    /// </summary>
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {

        private void DrawRats(RectangleL rectangle, DrawState state)
        {
            // baseColor starts as highlightColor, so an early return leaves it there; each drawing
            // path below sets it again before drawing.
            this.baseColor = this.highlightColor;
            if (this.dataCore is null) return;
            if (!this.dataCore.Environment.LayerSetting.RatLayer.IsVisible) return;
            // When keepBrushOrigin is set, the IsDrawRats switch of the drawing setting also gates
            // drawing; otherwise that switch is not consulted.
            if (this.keepBrushOrigin && !this.drawingSetting.IsDrawRats)
            {
                return;
            }

            var environment = this.dataCore.Environment;
            // 非適用データ描画時の処理
            if (!(state == DrawState.Normal || (state & DrawState.Unreflect) == DrawState.Unreflect))
            {
                // Temporary rats are grouped by net name; nets hidden in the net color settings
                // are skipped, and the rest are drawn with the flag true.
                foreach (var tempDataList in this.dataCore.TempDataManager.Rats)
                {
                    var netVisible = this.dataCore.Environment.NetColorSettings.GetVisible(tempDataList.Key);
                    if (netVisible == false) continue;

                    this.baseColor = this.GetEnvironment().LayerSetting.RatLayer.Color;
                    // The net color override applies only when the core has a parent project;
                    // otherwise the rat layer color stays.
                    if (this.dataCore is not null && this.dataCore.ParentProject is not null)
                    {
                        var color = this.dataCore.Environment.NetColorSettings.GetColor(tempDataList.Key);
                        if (color is not null)
                        {
                            this.baseColor = color.Value;
                        }
                    }

                    foreach (var tempRat in tempDataList.Value)
                    {
                        this.DrawRat(tempRat, state, true);
                    }
                }
                return;
            }

            // 適用データ描画時の処理
            var ratObjects = this.dataCore.NetMap.Rats;
            if (ratObjects is null) return;
            // The AB list is clipped to the rectangle's edges for the whole applied-data pass, and
            // the EndClip at the end closes it, so the two calls stay paired.
            var ratTempABList = this.dataCore.NetMap.Rats?.GetPcbRatAbList();
            ratTempABList?.BeginClip(rectangle.X, rectangle.Y, rectangle.Right, rectangle.Bottom)
            ;
            var normalRats       = new List<Rat>();
            var colorChangedRats = new Dictionary<string, Pair<bool, List<Rat>>>();
            // isCollapsedCached becomes true only when at least one net color setting exists. In
            // that case colorChangedRats holds one entry per setting, keyed by net name, pairing
            // its visibility with that net's rats; a repeated net name keeps the last setting.
            var isCollapsedCached   = false;

            if (this.GetEnvironment() is not null && this.GetEnvironment().NetColorSettings.Settings.Any())
            {
                foreach (var netColorSetting in environment.NetColorSettings.Settings)
                {
                    colorChangedRats[netColorSetting.NetName] = new Pair<bool, List<Rat>>(netColorSetting.IsVisible, new List<Rat>());
                }
                isCollapsedCached = true;
            }
            foreach (var ratObject in ratObjects)
            {
                // Rats of a net with a color setting go to that net's list only if the setting is
                // visible, so rats of hidden nets are dropped. Example: settings exist for A
                // (visible) and B (hidden), and rats lie on A, B and C; the A rat goes to A's
                // list, the B rat is skipped and the C rat goes to normalRats.
                if (isCollapsedCached && colorChangedRats.ContainsKey(ratObject.NetName))
                {
                    if (colorChangedRats[ratObject.NetName].Type1)
                    {
                        colorChangedRats[ratObject.NetName].Type2.Add(ratObject);
                    }
                }
                else
                {
                    normalRats.Add(ratObject);
                }
            }

            // Rats of nets without a setting are drawn first in the plain rat layer color, then
            // each colored net is drawn after them.
            this.baseColor = this.GetEnvironment().LayerSetting.RatLayer.Color;
            foreach (var rat in normalRats)
            {
                this.DrawRat(rat, state, false);
            }

            if (isCollapsedCached)
            {
                foreach (var entry in colorChangedRats)
                {
                    var netName = entry.Key;
                    var pair    = entry.Value;
                    // baseColor is reset to the rat layer color for every net, so a net whose
                    // GetColor returns null does not inherit the previous net's color.
                    this.baseColor = this.GetEnvironment().LayerSetting.RatLayer.Color;
                    var baseColor  = this.dataCore.Environment.NetColorSettings.GetColor(netName);
                    if (baseColor is not null)
                    {
                        this.baseColor = baseColor.Value;
                    }
                    foreach (var rat in pair.Type2)
                    {
                        this.DrawRat(rat, state, false);
                    }
                }
            }

            ratTempABList?.EndClip();
        }

        private void DrawMeasures(RectangleL rectangle, DrawState state)
        {
            if (this.dataCore is null) return;

            var environment = this.dataCore.Environment;
            // The ruler color is set once and serves both branches.
            this.baseColor = environment.Mode.MeasureMode.RulerColor;

            // Same state test as in DrawRats: Normal, or any state carrying Unreflect, draws the
            // applied measures from DataManager with the flag false; every other state draws the
            // temporary ones with true.
            if (state == DrawState.Normal || (state & DrawState.Unreflect) == DrawState.Unreflect)
            {
                foreach (var measure in this.dataCore.DataManager.Measures)
                {
                    this.DrawMeasure(measure, state, false);
                }

                return;
            }

            foreach (var measure in this.dataCore.TempDataManager.Measures)
            {
                this.DrawMeasure(measure, state, true);
            }
        }

        private BreadcrumbClipArg CreateClipArg(RectangleL rectangle)
        {
            var margineDrawSize = GetDuSizeByScreenSize(11, 15);
            // Math.Abs throws OverflowException on long.MinValue, so that value is mapped to
            // long.MaxValue first; any other size just becomes its absolute value.
            var marginX         = Math.Abs(margineDrawSize.Width == long.MinValue ? long.MaxValue : margineDrawSize.Width);
            var marginY         = Math.Abs(margineDrawSize.Height == long.MinValue ? long.MaxValue : margineDrawSize.Height);
            // The origin moves out by one margin, while the third and fourth values are Right and
            // Bottom plus two margins; e.g. X = 100, Right = 500 and marginX = 20 give x = 80 and
            // width = 540.
            var x               = rectangle.X - marginX;
            var y               = rectangle.Y - marginY;
            var width           = rectangle.Right + marginX * 2;
            var height          = rectangle.Bottom + marginY * 2;

            return new BreadcrumbClipArg(x, y, width, height);
        }

        private void DrawErrorMarks(RectangleL rectangle, DrawState state)
        {
            if (this.dataCore is not null)
            {
                // The filter keeps only marks that IsVisibleOnLayers reports as visible on the
                // current layer setting.
                var filter = new ErrorMarkFilter();
                filter.Layers = this.dataCore.Environment.LayerSetting;
                var (clipScope, errorMarks) = this.dataCore.DataManager.ErrorDataDictionary
                                                  .GetErrorMarksWithCliping(this.CreateClipArg(rectangle));
                // Where is lazy, so the marks are enumerated and drawn inside this using block,
                // before the clip scope returned with them is disposed.
                using (clipScope)
                {
                    foreach (var errorMark in errorMarks.Where(filter.IsVisibleOnLayers))
                    {
                        this.DrawErrorMark(errorMark, state);
                    }
                }
            }
        }

        private Dictionary<int, Dictionary<string, List<AbstractPad>>> BuildElectricPadMap(PCBSelectedObjectDictionary selection)
        {
            var layerPads    = new Dictionary<int, Dictionary<string, List<AbstractPad>>>();
            // Layer numbers come from the SharedNo of each electrical physical layer; 1, 255, -1
            // and 0 are then removed, and List.Remove drops only the first occurrence of each.
            var layerNoArray = new List<int>();
            foreach (AbstractPhysicalLayer layer in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                layerNoArray.Add(layer.SharedNo);
            }

            layerNoArray.Remove(1);
            layerNoArray.Remove(255);
            layerNoArray.Remove(-1);
            layerNoArray.Remove(0);
            // Every kept layer starts with an empty "Electric" list, so a layer with no pads still
            // has an entry and lookups by a kept layer number never miss.
            foreach (var innerLayerNo in layerNoArray)
            {
                layerPads[innerLayerNo] = new Dictionary<string, List<AbstractPad>>
                {
                    ["Electric"] = new List<AbstractPad>()
                };
            }
            foreach (var id in selection.PadStackIDs.Concat(selection.ViaStackIDs))
            {
                var padStack    = selection[id] as PadStack;
                var layerLength = padStack.GetLayerLength();
                // Only stacks whose layer length has differing ends and which have an "Electric"
                // pad on layer -1 are mapped; that single pad is the one spread over the covered
                // layers.
                if (layerLength.Type1 != layerLength.Type2 && padStack.GetPad(-1, "Electric") is { } electricPad)
                {
                    foreach (var layerNo in layerNoArray)
                    {
                        // Every kept layer inside the stack's layer length gets the pad, as in
                        // the data-based builder.
                        if (layerLength.In(layerNo))
                        {
                            layerPads[layerNo]["Electric"].Add(electricPad);
                        }
                    }
                }
            }

            return layerPads;
        }

        private Dictionary<int, Dictionary<string, List<AbstractPad>>> BuildElectricPadMapFromData(AbstractDataDictionary dataDictionary)
        {
            var layerPads    = new Dictionary<int, Dictionary<string, List<AbstractPad>>>();
            var layerNoArray = new List<int>();
            foreach (var abstractPhysicalLayer in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                layerNoArray.Add(abstractPhysicalLayer.SharedNo);
            }

            layerNoArray.Remove(1);
            layerNoArray.Remove(255);
            layerNoArray.Remove(-1);
            layerNoArray.Remove(0);
            foreach (var innerLayerNo in layerNoArray)
            {
                layerPads[innerLayerNo] = new Dictionary<string, List<AbstractPad>>
                {
                    ["Electric"] = new List<AbstractPad>()
                };
            }
            // Only objects whose parent is a pad or via stack, whose shared layer type is
            // "Electric" and whose shared layer is neither 1 nor 255 get past this test.
            foreach (var data in dataDictionary.AllObjects)
            {
                if (data.ParentData is null || !data.ParentData.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack) ||
                    data.SharedLayerType != "Electric" || data.SharedLayer == 1 || data.SharedLayer == 255)
                {
                    continue;
                }

                var layerLength = data.ParentData.GetLayerLength();
                // SMD stacks add nothing here.
                if (layerLength.IsSMD)
                {
                    continue;
                }

                // A pad on layer -1 is added to every kept layer inside the stack's layer length,
                // as in the selection-based builder.
                if (data.SharedLayer == -1)
                {
                    foreach (var coveredLayerNo in layerNoArray)
                    {
                        if (layerLength.In(coveredLayerNo))
                        {
                            layerPads[coveredLayerNo]["Electric"].Add(data as AbstractPad);
                        }
                    }

                    continue;
                }

                // Any other pad goes only to its own layer, and only when the stack covers that
                // layer and the layer was kept; the Contains check stops the dictionary lookup
                // from missing on layer 0 or on a layer outside the electrical list.
                if (!layerLength.In(data.SharedLayer) || !layerNoArray.Contains(data.SharedLayer))
                {
                    continue;
                }

                layerPads[data.SharedLayer]["Electric"].Add(data as AbstractPad);
            }

            return layerPads;
        }
    }
}
