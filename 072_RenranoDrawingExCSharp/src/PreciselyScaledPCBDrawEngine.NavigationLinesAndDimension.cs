/*
 * Keeps dotted navigation lines painted on the engine's pixel surface, along with drawing helpers
 * for hit testing, flip state, navigation labels, layer ordering and dimensions. Navigation lines
 * are converted from world to screen coordinates once and stored in navigationLines with their
 * color already XORed with blendColor. They are painted through RasterPrimitives.XorStyledLine,
 * and the Set methods rely on painting the stored set a second time to remove it from the surface.
 * isLoaded records whether a set is painted, so each Set call first repaints the old set before it
 * stores and paints the new one. The label methods cache their text in navigationLabel so that a
 * forced redraw can repeat it without reading the data core.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IPCBDrawEngine, IDisposable, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Replaces any painted navigation lines with a single line given in world coordinates.
        /// </summary>
        public void SetNavigationLine(long x1, long y1, long x2, long y2, uint line_color)
        {
            // Repainting the stored lines with their stored color removes them; this runs only
            // while isLoaded says a set is on the surface.
            if (isLoaded)
                foreach (var data in navigationLines) DrawNavigationLine(data.Type1, data.Type2, data.Type3, data.Type4, data.Type5);
            var x1_i = (int)ToScreenX(x1);
            var y1_i = (int)ToScreenY(y1);
            var x2_i = (int)ToScreenX(x2);
            var y2_i = (int)ToScreenY(y2);
            isLoaded = true;
            navigationLines.Clear();
            // The blended color is what gets stored, so the later erasing repaint uses exactly the
            // same value that was drawn.
            line_color ^= blendColor;
            navigationLines.Add(new Pair<int, int, int, int, uint>(x1_i, y1_i, x2_i, y2_i, line_color));
            foreach (var data in navigationLines) DrawNavigationLine(data.Type1, data.Type2, data.Type3, data.Type4, data.Type5);
        }

        /// <summary>
        /// Works like SetNavigationLine but for a list of world-coordinate segments that share one
        /// color. An empty list still removes the old set and leaves isLoaded true with nothing
        /// stored.
        /// </summary>
        public void SetNavigationLines(IList<Pair<long, long, long, long>> lines, uint line_color)
        {
            if (isLoaded)
                foreach (var data in navigationLines) DrawNavigationLine(data.Type1, data.Type2, data.Type3, data.Type4, data.Type5);
            isLoaded = true;
            navigationLines.Clear();
            line_color ^= blendColor;
            foreach (var data in lines)
            {
                // Type1 and Type3 are x values and Type2 and Type4 are y values, matching the
                // order used by SetNavigationLine.
                var x1_i = (int)ToScreenX(data.Type1);
                var y1_i = (int)ToScreenY(data.Type2);
                var x2_i = (int)ToScreenX(data.Type3);
                var y2_i = (int)ToScreenY(data.Type4);
                navigationLines.Add(new Pair<int, int, int, int, uint>(x1_i, y1_i, x2_i, y2_i, line_color));
            }

            foreach (var data in navigationLines) DrawNavigationLine(data.Type1, data.Type2, data.Type3, data.Type4, data.Type5);
        }

        /// <summary>
        /// Calls the parameterless SetNavigationLine and then clears isLoaded, so the next Set call
        /// will not repaint, and so toggle, lines that are no longer on the surface.
        /// </summary>
        public void ClearNavigationLine()
        {
            SetNavigationLine();
            isLoaded = false;
        }

        /// <summary>
        /// Paints one dotted line in screen coordinates, clipped to clipRect, straight into the
        /// 32-bit pixel buffer, with disp_width as the row stride in pixels.
        /// </summary>
        public unsafe void DrawNavigationLine(int x1, int y1, int x2, int y2, uint line_color)
        {
            int disp_width = Surface.Size.Width;
            var pIntPixel = (uint*)Surface.PtrPixel.ToPointer();
            var rect = clipRect;
            Point from = new Point();
            from.x = x1;
            from.y = y1;
            Point to = new Point();
            to.x = x2;
            to.y = y2;
            // Only the two assembly draw modes paint anything here; in any other drawMode the call
            // has no effect, which also means the Set methods cannot erase lines in those modes.
            switch (drawMode)
            {
                case DrawMode2.AsmCppSIMD:
                case DrawMode2.Asm:
                    RasterPrimitives.XorStyledLine(pIntPixel, disp_width, rect.left, rect.top, rect.right, rect.bottom, from.x, from.y, to.x, to.y, line_color, DrawingDefinitions.LineType.Dot);
                    break;
            }
        }

        /// <summary>
        /// Only the default and pin color states are forwarded to DrawObjectsHierarcal; every other
        /// draw state draws nothing.
        /// </summary>
        public void DrawInnerObjects(AbstractDataDictionary active, DrawState draw_state)
        {
            switch (draw_state)
            {
                case DrawState.DrawColorDefault:
                case DrawState.DrawColorPin:
                    DrawObjectsHierarcal(active, draw_state);
                    break;
            }
        }

        /// <summary>
        /// Finds the first cached handle whose location lies within a DPI-scaled square around the
        /// screen point. For example, with a hit range of 4 at (100, 100) the square covers x and y
        /// from 96 to 103, because Rectangle.Contains excludes the right and bottom edges.
        /// </summary>
        public Pair<int, ItemHandleType> GetHandleTypeCacheOfScreenPoint(int x, int y)
        {
            var hit_range = ScaleByDpi(4);
            var check_rect = new Rectangle(x - hit_range, y - hit_range, hit_range * 2, hit_range * 2);
            // The first match in enumeration order wins, so when several handles fall inside the
            // square the result depends on the order of cellHandleIndex.Values.
            foreach (var item in cellHandleIndex.Values)
                if (check_rect.Contains(item.Location))
                    return new Pair<int, ItemHandleType>(item.HandleIndex, item.HandleType);
            // Index -1 with handle type 0 means nothing was hit.
            return new Pair<int, ItemHandleType>(-1, 0);
        }

        /// <summary>
        /// Paints a dotted outline for a rectangle given in world coordinates, converting each
        /// corner to screen coordinates and clipping to GetClipRect().
        /// </summary>
        public unsafe void TestDraw(RectangleL rectangle, uint color)
        {
            int left = ToScreenX(rectangle.Left);
            int top = ToScreenY(rectangle.Top);
            int right = ToScreenX(rectangle.Right);
            int bottom = ToScreenY(rectangle.Bottom);
            var rect = GetClipRect();
            var disp = Surface.Size;
            var pIntPixel = (uint*)Surface.PtrPixel.ToPointer();
            AsmDrawRectangle.DrawDda(pIntPixel, disp.Width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = left, y = top }, new Point { x = right, y = bottom }, 0, color, DrawingDefinitions.LineType.Dot);
        }

        /// <summary>
        /// Same outline for a rectangle that is already in screen coordinates; Right and Bottom are
        /// X + Width and Y + Height, one pixel beyond the last covered pixel.
        /// </summary>
        public unsafe void TestDraw(Rectangle rectangle, uint color)
        {
            var rect = GetClipRect();
            var disp = Surface.Size;
            var pIntPixel = (uint*)Surface.PtrPixel.ToPointer();
            AsmDrawRectangle.DrawDda(pIntPixel, disp.Width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = rectangle.Left, y = rectangle.Top }, new Point { x = rectangle.Right, y = rectangle.Bottom }, 0, color, DrawingDefinitions.LineType.Dot);
        }

        public Renrano.Data.PCB.IPCBDataCoreInfo GetActiveDataCore()
        {
            return dataCore;
        }

        /// <summary>
        /// The environment from GetEnvironment() takes precedence; the data core's environment is
        /// only a fallback, and the result is false when neither exists. The two methods below
        /// follow the same rule.
        /// </summary>
        public bool GetActiveFlipX()
        {
            var environment = GetEnvironment();
            if (environment != null) return environment.GetFlipX();
            return dataCore != null && dataCore.Environment.GetFlipX();
        }

        public bool GetActiveFlipY()
        {
            var environment = GetEnvironment();
            if (environment != null) return environment.GetFlipY();
            return dataCore != null && dataCore.Environment.GetFlipY();
        }

        public bool GetActiveFlipLayer()
        {
            var environment = GetEnvironment();
            if (environment != null) return environment.GetFlipLayer();
            return dataCore != null && dataCore.Environment.GetFlipLayer();
        }

        /// <summary>
        /// Draws the net label in white at the given point. With forceDrawMessage set it reuses the
        /// cached navigationLabel; otherwise it reads the data core, which must not be null on that
        /// path.
        /// </summary>
        private void UpdateNetNavigationLabel(int x, int y, bool forceDrawMessage, PCBEnvironment.ChoosingNetMode choosingNetMode)
        {
            string netName = string.Empty;
            if (forceDrawMessage)
            {
                netName = navigationLabel;
            }
            else
            {
                string name = string.Empty;
                // In OnlyNavigatingAbout mode the net comes from the first navigation object, or
                // stays empty when there are none; other modes ask NavigationNet.
                if (choosingNetMode == PCBEnvironment.ChoosingNetMode.OnlyNavigatingAbout)
                {
                    if (dataCore.TempDataManager.NavigationObjects.Any()) name = dataCore.TempDataManager.NavigationObjects.First().TargetObject.SharedNetName;
                }
                else
                {
                    name = dataCore.TempDataManager.NavigationNet.GetName();
                }
                // An empty name shows "Assign Net" in OnlyNavigatingAbout mode, or "Net : Dummy"
                // while Control is held. In other modes a null name gives no label and an empty
                // one gives "Net : Dummy".
                if (name.IsEmpty() && choosingNetMode == PCBEnvironment.ChoosingNetMode.OnlyNavigatingAbout)
                {
                    netName = KeyState.Instance.IsControlKeyDown ? "Net : Dummy" : "Assign Net";
                }
                else if (name.IsEmpty())
                {
                    netName = name == null ? string.Empty : "Net : Dummy";
                }
                else
                {
                    netName = $"Net : {(name.IsDummyNetOrEmptyNet() ? "Dummy" : name)}";
                }
                // The computed text is cached even when it is empty, so a later forced redraw then
                // draws nothing.
                navigationLabel = netName;
            }
            if (!netName.IsEmpty()) DrawLabel(x, y, netName, uint.MaxValue);
        }

        /// <summary>
        /// Pad counterpart of the net label: it takes the pin number of the first navigation
        /// object, shows "Assign Pad" when there is none (or "Not Assign Pad" while Control is
        /// held), and caches the result in navigationLabel.
        /// </summary>
        private void UpdatePadNavigationLabel(int x, int y, bool forceDrawMessage, PCBEnvironment.ChoosingNetMode choosingNetMode)
        {
            string padNo = string.Empty;
            if (forceDrawMessage)
            {
                padNo = navigationLabel;
            }
            else
            {
                string pinNo = dataCore.TempDataManager.NavigationObjects.Any() ? dataCore.TempDataManager.NavigationObjects.First().TargetObject.SharedPinNo : String.Empty;
                if (pinNo.IsEmpty())
                {
                    padNo = KeyState.Instance.IsControlKeyDown ? "Not Assign Pad" : "Assign Pad";
                }
                else
                {
                    padNo = $"Pad : {pinNo}";
                }
                navigationLabel = padNo;
            }
            if (!padNo.IsEmpty()) DrawLabel(x, y, padNo, uint.MaxValue);
        }

        /// <summary>
        /// Rebuilds the shared layerSets field as an ordered list of layer and type pairs: Panel
        /// first, then each visible physical layer, then the fixed special layers. Returns an array
        /// copy, so callers do not see the next rebuild. showLegacyData makes the visibility checks
        /// pass.
        /// </summary>
        private IList<LayerSet> BuildLayerSets(bool showLegacyData = false)
        {
            var frontLayerNo = GetEnvironment().LayerSetting.FrontLayerNo;
            var frontLayerType = GetEnvironment().LayerSetting.FrontLayerType;
            layerSets.Clear();
            var forwardConnectionPointLayer = new List<LayerSet>();
            var layerNoVisibleListSorted = GetEnvironment().GetLayerNoListVisibleSorted();
            var isFirst = false;
            layerSets.Add(new LayerSet() { LayerNo = -1, LayerType = "Panel" });
            foreach (var layerNo in layerNoVisibleListSorted)
            {
                // Layer numbers whose physical layer is not an AbstractPhysicalLayer are skipped
                // entirely.
                if (!(GetEnvironment().LayerSetting.GetPhysicalLayer(layerNo) is AbstractPhysicalLayer layerSoaring)) continue;
                // Unless legacy data is shown, a physical layer that is not visible contributes
                // nothing, not even its connection point entry.
                if (!showLegacyData && !layerSoaring.IsVisible) if (!isFirst || frontLayerNo != layerNo) continue;
                var allLayerType = new List<LayerSet>();
                var view = false;
                foreach (EditableLayer layer in layerSoaring.GetAllLayers)
                {
                    if (!showLegacyData && !layer.IsVisible) continue;
                    // The sub-layer matching the front layer number and type is held back instead
                    // of being added with the others.
                    if (layerNo == frontLayerNo && layer.SharedName == frontLayerType) view = true;
                    else allLayerType.Add(new LayerSet { LayerNo = layerNo, LayerType = layer.SharedName });
                }
                // The other sub-layers are reversed, and the front sub-layer is then appended, so
                // it ends up last within its physical layer.
                allLayerType.Reverse();
                if (view) allLayerType.Add(new LayerSet { LayerNo = frontLayerNo, LayerType = frontLayerType });
                layerSets.AddRange(allLayerType);
                // The connection point check only stops the connection point entry for this layer;
                // that layer's sub-layers are already added.
                if (!showLegacyData && !GetEnvironment().LayerSetting.ConnectionPointLayer.IsVisible) continue;
                // Connection point entries are collected here and appended after the drill and
                // mount point entries, not next to their own layers.
                forwardConnectionPointLayer.Add(new LayerSet { LayerNo = layerNo, LayerType = "ConnectionPoint" });
            }

            layerSets.Add(new LayerSet { LayerNo = 1, LayerType = "" });
            if (showLegacyData || GetEnvironment().LayerSetting.DrillLayer.IsVisible) layerSets.Add(new LayerSet { LayerNo = -1, LayerType = "Drill" });
            if (showLegacyData || GetEnvironment().LayerSetting.MountPointLayer.IsVisible) layerSets.Add(new LayerSet { LayerNo = -1, LayerType = "MountPoint" });
            layerSets.AddRange(forwardConnectionPointLayer);
            layerSets.Add(new LayerSet { LayerNo = -1, LayerType = "PadStack" });
            // With the layer flip active, Library 255 comes before Library 1; otherwise Library 1
            // comes first.
            if (GetActiveFlipLayer())
            {
                layerSets.Add(new LayerSet { LayerNo = 255, LayerType = "Library" });
                layerSets.Add(new LayerSet { LayerNo = 1, LayerType = "Library" });
            }
            else
            {
                layerSets.Add(new LayerSet { LayerNo = 1, LayerType = "Library" });
                layerSets.Add(new LayerSet { LayerNo = 255, LayerType = "Library" });
            }
            if (showLegacyData || GetEnvironment().LayerSetting.RatLayer.IsVisible) layerSets.Add(new LayerSet { LayerNo = -1, LayerType = "Rat" });
            if (showLegacyData || GetEnvironment().LayerSetting.MarkLayer.IsVisible) layerSets.Add(new LayerSet { LayerNo = -1, LayerType = "Mark" });
            return layerSets.ToArray();
        }

        /// <summary>
        /// Draws a dimension object for the given draw state. It returns early when the object is
        /// hidden, not drawable, or too small: when half its width or half its height is at most
        /// anchorX. For example, a width of 10 gives 5, which is rejected if anchorX is 5.
        /// </summary>
        public void DrawDimension(AbstractDimension obj, DrawState draw_state)
        {
            if (!obj.IsVisible(this)) return;
            if (!IsVisibleForDrawing(obj)) return;
            var rectangle = obj.GetArea();
            var shiftWidth = (rectangle.Width >> 1);
            var shiftHeight = (rectangle.Height >> 1);
            if (shiftWidth <= anchorX) return;
            if (shiftHeight <= anchorX) return;
            bool drawLegacyData = false;
            // The switch uses the cleaned state, but later steps use draw_state itself, which is
            // reassigned only in some cases.
            switch (DrawType_.CleaningState(draw_state))
            {
                case DrawState.DrawShortageLine:
                case DrawState.DrawIPCUnusedLine:
                    draw_state = DrawState.DrawIPCUnusedLine;
                    break;
                // For this state only the legacy flag is raised, and it affects only the
                // GetDrawObjects path further down.
                case DrawState.LowTemperatureT:
                    drawLegacyData = true;
                    break;
                case DrawState.LowTemperatureC:
                case DrawState.DrawColorDefault:
                    {
                        // Layer selectability and the select filter, when applySelectFilter is on,
                        // can both veto drawing in these states.
                        if (!GetEnvironment().LayerSetting.CanSelect(obj)) return;
                        if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj)) return;

                        // The filter flag is switched off while the draw objects are drawn and
                        // restored afterwards. In these states the method returns here without the
                        // parent assignment done below.
                        var sel = applySelectFilter;
                        applySelectFilter = false;
                        var drawDataD = obj.GetDrawObjects(false);
                        for (int k = 0; k < drawDataD.Length; k++)
                        {
                            drawDataD[k].Draw(this, obj.SharedLayer, draw_state);
                        }

                        applySelectFilter = sel;
                        return;
                    }
                case DrawState.DrawShortageLine | DrawState.DrawLegacyColor:
                case DrawState.DrawIPCUnusedLine | DrawState.DrawLegacyColor:
                    draw_state = DrawState.DrawIPCUnusedLine | DrawState.DrawLegacyColor;
                    break;
                case DrawState.ColorPinEx:
                case DrawState.DrawColorConnect:
                case DrawState.DrawBorderEx:
                case DrawState.DrawLegacyColor:
                    break;
                // Any cleaned state not listed draws nothing.
                default:
                    return;
            }

            // When every LowTemperatureT bit is set in draw_state, the temporary draw data is
            // drawn instead of the regular draw objects.
            var data = ((draw_state & DrawState.LowTemperatureT) == DrawState.LowTemperatureT) ? obj.GetTempDrawData().ToArray() : obj.GetDrawObjects(drawLegacyData);
            for (int i1 = 0; i1 < data.Length; i1++)
            {
                var drawData = data[i1];
                // A draw item without a parent is linked to the object's parent if it has one, or
                // else to the object itself; parents that are already set are left unchanged.
                if (drawData.ParentData == null)
                {
                    if (obj.ParentData == null) drawData.ParentData = obj;
                    else drawData.ParentData = obj.ParentData;
                }
                drawData.Draw(this, obj.SharedLayer, draw_state);
            }
        }
    }
}
