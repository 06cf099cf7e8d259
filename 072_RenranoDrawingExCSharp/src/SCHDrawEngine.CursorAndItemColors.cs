/*
 * Draws the editing cursor and the schematic's objects, answers two hit tests, and picks colors
 * for text, lines and fills. DrawCursor XORs a cross shape either into the surface's raw 32-bit
 * pixel buffer or through GDI with an XOR raster op. Because of the XOR, drawing the same cursor
 * again at the same spot with the same settings restores the pixels. DrawInnerObjects and
 * DrawItemsByType walk the data dictionary by item type and send each object to its type-specific
 * Draw method. Before each such draw, DrawItemsByType clears the shared HasPortPinColors flag,
 * which GetTextColor, GetLineColor and GetFilledColor read when choosing their fallback color. The
 * net-color fields can override explicit colors for text and fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using static Renrano.Type.DefinitionedAttribute;
using static Renrano.Win32.GDI32;
using static Renrano.Type.ItemType;
using BitType = Renrano.Type.ItemType.BitType;
using PriorityGroup = Renrano.Data.PriorityGroup;
using PriorityItem = Renrano.Data.PriorityItem;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Draws the cursor at the specified position with the specified line color.
        /// </summary>
        /// <param name="x1">The x coordinate for the center of the cursor.</param>
        /// <param name="y1">The y coordinate for the center of the cursor.</param>
        /// <param name="lineColor">The color of the cursor lines.</param>
        public unsafe void DrawCursor(int x1, int y1, uint lineColor)
        {
            // A cursor is never drawn while printing, so printed output has no cursor marks.
            if (isPrinting)
                return;

            // a is the half-length of the short cross arms and b is the half-size of the diagonal
            // X. Both are scaled by the device's logical pixels per inch so the cursor keeps its
            // apparent size.
            int a = ScaleByLogPixels(20);
            int b = ScaleByLogPixels(6);
            // XOR-ing with highlightColor makes a pixel that already holds highlightColor end up
            // exactly lineColor, because highlightColor ^ (lineColor ^ highlightColor) ==
            // lineColor. Any other background turns into its own XOR mix. The GDI branch also
            // receives this combined value.
            lineColor = lineColor ^ highlightColor;
            int width = surface_.Size.Width;
            IntPtr intPtr = surface_.Hdc;
            // Direct pointer into the surface's pixel memory, one uint per pixel. It is handed to
            // XorStyledLine together with the surface width; unsafe code is needed here.
            uint* numPtr = (uint*)surface_.PtrPixel.ToPointer();
            // Every line in both modes is bounded by this clip rectangle. The full-span lines run
            // from left to right - 1 and from top to bottom - 1, which treats right and bottom as
            // exclusive edges.
            LPRECT lPRECT = clipRect;
            Point point;
            point.x = x1;
            point.y = y1;
            // The cursor style is read from the global draw settings on each call. If it changes
            // between a draw and its erasing redraw, the XOR pixels no longer cancel.
            DrawSettingConfig.CursorVisualTypes cursorVisualTypes = AbstractConfig.DrawSettingConfig.CursorVisualType;
            // Only Pixel and Gdi modes draw anything. Any other render mode returns without
            // touching the surface.
            switch (drawMode)
            {
                case RenderMode.Pixel:
                    {
                        switch (cursorVisualTypes)
                        {
                            case DrawSettingConfig.CursorVisualTypes.MagnifierCross:
                                {
                                    // Without a horizontal snap, this draws a short horizontal arm
                                    // 2*a wide centered on the cursor. With one, a full-width line
                                    // and a marker at the snap point are drawn instead.
                                    if (!horizontalIsSnapping_)
                                    {
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - a, point.y, point.x + a, point.y, lineColor, DrawingDefinitions.LineType.Solid);
                                    }
                                    else
                                    {
                                        // Snap lines and snap markers use this fixed constant
                                        // color rather than the highlight-adjusted lineColor, so
                                        // they look the same whatever the cursor color is.
                                        uint x = 0xFF0000;
                                        // The snap line spans the whole clip rectangle at the
                                        // cursor's y, not at the snap point's y.
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, lPRECT.left, point.y, lPRECT.right - 1, point.y, x, DrawingDefinitions.LineType.Solid);

                                        var snapPoint = horizontalSnapPoint_;
                                        int bdr = b;
                                        // These two diagonals form an X of half-size b centered on
                                        // horizontalSnapPoint_, marking the point being snapped
                                        // to. With b = 6 they run from (X-6, Y-6) to (X+6, Y+6)
                                        // and from (X-6, Y+6) to (X+6, Y-6).
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, snapPoint.X - bdr, snapPoint.Y - bdr, snapPoint.X + bdr, snapPoint.Y + bdr, x, DrawingDefinitions.LineType.Solid);
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, snapPoint.X - bdr, snapPoint.Y + bdr, snapPoint.X + bdr, snapPoint.Y - bdr, x, DrawingDefinitions.LineType.Solid);
                                    }

                                    // Same logic for the vertical arm. It checks
                                    // verticalIsSnapping_ on its own, so both axes can snap at
                                    // once and give two full-span lines and two snap markers.
                                    if (!verticalIsSnapping_)
                                    {
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y - a, point.x, point.y + a, lineColor, DrawingDefinitions.LineType.Solid);
                                    }
                                    else
                                    {
                                        uint x = 0xFF0000;
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, lPRECT.top, point.x, lPRECT.bottom - 1, x, DrawingDefinitions.LineType.Solid);

                                        var snapPoint = verticalSnapPoint_;
                                        int bdr = b;
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, snapPoint.X - bdr, snapPoint.Y - bdr, snapPoint.X + bdr, snapPoint.Y + bdr, x, DrawingDefinitions.LineType.Solid);
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, snapPoint.X - bdr, snapPoint.Y + bdr, snapPoint.X + bdr, snapPoint.Y - bdr, x, DrawingDefinitions.LineType.Solid);
                                    }
                                    // The diagonal X at the cursor itself is always drawn in
                                    // MagnifierCross, snapping or not. With b = 6 its arms reach 6
                                    // units from the center in each diagonal direction.
                                    RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - b, point.y - b, point.x + b, point.y + b, lineColor, DrawingDefinitions.LineType.Solid);
                                    RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - b, point.y + b, point.x + b, point.y - b, lineColor, DrawingDefinitions.LineType.Solid);
                                    return;
                                }
                            // FreeXCross draws crosshair lines spanning the whole clip rectangle.
                            // They are dotted in lineColor when free and solid in the fixed snap
                            // color when snapping on that axis. No separate snap-point marker is
                            // drawn.
                            case DrawSettingConfig.CursorVisualTypes.FreeXCross:
                                {
                                    uint x = 0xFF0000;
                                    if (!horizontalIsSnapping_)
                                    {
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, lPRECT.left, point.y, lPRECT.right - 1, point.y, lineColor, DrawingDefinitions.LineType.Dot);
                                    }
                                    else
                                    {
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, lPRECT.left, point.y, lPRECT.right - 1, point.y, x, DrawingDefinitions.LineType.Solid);
                                    }

                                    if (!verticalIsSnapping_)
                                    {
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, lPRECT.top, point.x, lPRECT.bottom - 1, lineColor, DrawingDefinitions.LineType.Dot);
                                    }
                                    else
                                    {
                                        RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, lPRECT.top, point.x, lPRECT.bottom - 1, x, DrawingDefinitions.LineType.Solid);
                                    }
                                    // The center X switches between solid and dotted based only on
                                    // horizontal snapping. A vertical-only snap leaves it dotted.
                                    RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - b, point.y - b, point.x + b, point.y + b, lineColor, horizontalIsSnapping_ ? DrawingDefinitions.LineType.Solid : DrawingDefinitions.LineType.Dot);
                                    RasterPrimitives.XorStyledLine(numPtr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - b, point.y + b, point.x + b, point.y - b, lineColor, horizontalIsSnapping_ ? DrawingDefinitions.LineType.Solid : DrawingDefinitions.LineType.Dot);
                                    return;
                                }
                            // Unknown cursor types draw nothing in Pixel mode.
                            default:
                                {
                                    return;
                                }
                        }
                    }
                // GDI mode ignores the snapping flags and snap points entirely and draws only the
                // plain cross shapes.
                case RenderMode.Gdi:
                    {
                        // XOR pen mode makes GDI lines invert like the pixel path does. It must be
                        // reset to COPYPEN afterwards, or later GDI drawing on this DC would also
                        // XOR.
                        SetROP2(intPtr, DrawMode.R2_XORPEN);
                        switch (cursorVisualTypes)
                        {
                            case DrawSettingConfig.CursorVisualTypes.MagnifierCross:
                                {
                                    // Pens come from a shared pool keyed by width, color and
                                    // style. The color is converted with colorScale before lookup,
                                    // so equal inputs reuse one pen.
                                    Gdi32PenSource gdi32PenSource2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Solid);
                                    gdi32PenSource2.DrawLine(intPtr, point.x - a, point.y, point.x + a, point.y);
                                    gdi32PenSource2.DrawLine(intPtr, point.x, point.y - a, point.x, point.y + a);
                                    gdi32PenSource2.DrawLine(intPtr, point.x - b, point.y - b, point.x + b, point.y + b);
                                    gdi32PenSource2.DrawLine(intPtr, point.x - b, point.y + b, point.x + b, point.y - b);
                                    break;
                                }
                            case DrawSettingConfig.CursorVisualTypes.FreeXCross:
                                {
                                    Gdi32PenSource gdi32PenSource3 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Dot);
                                    // The FreeXCross lines span the clip rectangle edges here,
                                    // matching the pixel-mode extents.
                                    gdi32PenSource3.DrawLine(intPtr, lPRECT.left, point.y, lPRECT.right - 1, point.y);
                                    gdi32PenSource3.DrawLine(intPtr, point.x, lPRECT.top, point.x, lPRECT.bottom - 1);
                                    gdi32PenSource3.DrawLine(intPtr, point.x - b, point.y - b, point.x + b, point.y + b);
                                    gdi32PenSource3.DrawLine(intPtr, point.x - b, point.y + b, point.x + b, point.y - b);
                                    break;
                                }
                        }
                        // Restores normal copy drawing for the DC. Every path through the Gdi case
                        // reaches this line, including the case where the cursor type matches
                        // neither style.
                        SetROP2(intPtr, DrawMode.R2_COPYPEN);
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Draws the active dictionary's objects in the order set by the environment's
        /// draw-priority list, passing both the caller's state and a reduced inner state to the
        /// per-group draw methods.
        /// </summary>
        public void DrawInnerObjects(DataDictionary active, DrawState state)
        {
            DrawState drawState = state;
            // Highlight, Dimmed and Ghost carry through to inner objects. Every other state, such
            // as Selected or Input, falls back to Normal for them. For example, a Highlight call
            // gives inner objects Highlight, while an Input call gives them Normal.
            DrawState innerState = state == DrawState.Highlight || state == DrawState.Dimmed || state == DrawState.Ghost
                ? state
                : DrawState.Normal;
            SchematicEnvironmentDrawPriority priority = environment?.DrawPriority;
            // Commands are walked from last to first, so the group at index 0 is drawn last and
            // ends up over everything drawn before it.
            for (int i = priority.Commands.Count - 1; i > -1; i--)
            {
                PriorityGroup group = priority.Commands[i];
                // A group naming several item types is resolved to a single id list by
                // GetPriorityObjectIds and drawn together by DrawObjects2.
                if (group.Items.Count > 1)
                {
                    List<int> ids = GetPriorityObjectIds(active, group.Items);
                    DrawObjects2(active, drawState, innerState, ids);
                }
                else
                {
                    // A group with a single entry is drawn by item type name through
                    // DrawItemsOfType.
                    PriorityItem item = group.Items[0];
                    DrawItemsOfType(active, drawState, innerState, item.ItemName);
                }
            }
        }

        /// <summary>
        /// Returns true when the mouse position, in screen coordinates, lies inside the square
        /// expand button at the top-right of a Note's title bar. Any object that is not a Note
        /// returns false.
        /// </summary>
        public bool IsExpansionPoint(IDataCore core, AbstractData data, int mouseX, int mouseY)
        {
            if (!(data is Note note))
                return false;

            {
                // The note's drawn area is in document units. Notes outside the active area class
                // are rejected before any screen math.
                var rectF = data.GetArea(AbstractData.AreaStates.Draw);
                if (!IntersectsActiveAreaClass(rectF))
                    return false;

                Point tl = DuToScreenPoint(rectF.Left, rectF.Top);
                Point br = DuToScreenPoint(rectF.Right, rectF.Bottom);
                // Converting to screen space can flip an axis, so the corners are reordered to
                // make tl the top-left and br the bottom-right. The rectangle below relies on
                // that.
                if (br.x < tl.x)
                    Math.swap(ref tl.x, ref br.x);
                if (br.y < tl.y)
                    Math.swap(ref tl.y, ref br.y);

                var titleSize = note.GetTitleSize();
                System.Drawing.Size duSizeToScreenSize = GetScreenSizeByDuSize(titleSize.Width, titleSize.Height);
                // The title's screen height h sets the button size: step is 20% of h, truncated.
                // With h = 30, step = 6.
                var step = (int)(duSizeToScreenSize.Height * 0.2);

                // The button is a square of side h - step, inset step/2 from the right edge and
                // from the top. With br.x = 200, tl.y = 100 and h = 30, it spans x 173..196 and y
                // 103..126. Rectangle.Contains includes the left and top edges and excludes the
                // right and bottom ones.
                System.Drawing.Rectangle expandPointArea = new System.Drawing.Rectangle(br.x - duSizeToScreenSize.Height + step / 2, tl.y + step / 2, duSizeToScreenSize.Height - step, duSizeToScreenSize.Height - step);
                return expandPointArea.Contains(new System.Drawing.Point(mouseX, mouseY));
            }
        }

        /// <summary>
        /// Hit-tests a screen point against cached handle positions first, then against cached item
        /// bounds. It returns the item index and handle type, or (-1, None) when nothing is hit.
        /// </summary>
        public Pair<int, ItemHandleType> GetHandleTypeCacheOfScreenPoint(int x, int y)
        {
            var margin = ScaleByLogPixels(4);
            // The hit box is square and centered on the point, 2*margin wide. With margin 4 at
            // (100, 50) it accepts handle positions with x 96..103 and y 46..53, since the right
            // and bottom edges are excluded.
            var area = new System.Drawing.Rectangle(x - margin, y - margin, margin * 2, margin * 2);
            // The first cached handle inside the box wins, in the dictionary's enumeration order.
            // Overlapping handles are therefore not ranked by distance.
            foreach (var entry in handleCacheByPosition.Values)
            {
                if (area.Contains(entry.Position))
                    return new Pair<int, ItemHandleType>(entry.Index, entry.ItemHandle);
            }
            var point = new System.Drawing.Point(x, y);//Hit確認
            // Only reached when no handle matched. A point inside an item's cached bounds reports
            // that item id with the Circle handle type, and the first matching id in enumeration
            // order is used.
            foreach (var id in cachedAreas.Keys)
            {
                if (cachedAreas[id].Bounds.Contains(point))
                    return new Pair<int, ItemHandleType>(id, ItemHandleType.Circle);
            }
            // No handle and no area contains the point.
            return new Pair<int, ItemHandleType>(-1, ItemHandleType.None);
        }

        /// <summary>
        /// Picks an attribute text's color. An active net-color backup comes first, then the text's
        /// own non-default color. After that come the port-pin colors when HasPortPinColors is set,
        /// and finally fallbacks by attribute name, parent and SPICE flag.
        /// </summary>
        private uint GetTextColor(AttributeText attributeText, string attributeName, bool isSpiceAttribute)
        {
            // While a net color is applied, every attribute except the port address takes the net
            // backup color, even over a color set on the text itself. If the backup has no value,
            // the checks below decide.
            if (NetColorApplied && !attributeName.Equals(PortAddress.ToString()) && NetColorBackup.HasValue)
            {
                return NetColorBackup.Value;
            }

            // A color explicitly set on the text wins over every fallback below.
            if (!attributeText.Color.IsDefaultColor())
            {
                return attributeText.Color;
            }
            // When the current item has port-pin colors, SPICE attributes keep their environment
            // color and all others use DefaultMemoColor. The pin-name, frame and library checks
            // below are skipped.
            if (HasPortPinColors)
            {
                if (isSpiceAttribute)
                {
                    return environment.Colors.SpiceAttributeColor;
                }
                return DefaultMemoColor;
            }
            // Pin names and pin numbers both use the pin text color.
            if (attributeName.Equals(PinName.ToString()))
                return environment.Colors.PinTextColor;
            if (attributeName.Equals(PinNo.ToString()))
                return environment.Colors.PinTextColor;
            // Text whose parent is a Frame uses the frame color, and this check runs before the
            // frame-attribute name check.
            if (attributeText.Parent is Frame)
                return environment.Colors.FrameColor;
            if (IsFrameAttribute(attributeName))
                return environment.Colors.TextColor;
            // SPICE attributes outside the port-pin case use the environment's SPICE color.
            // Everything left falls back to the library text color.
            if (isSpiceAttribute)
            {
                return environment.Colors.SpiceAttributeColor;
            }
            return environment.Colors.LibraryTextColor;
        }

        /// <summary>
        /// Resolves an item's outline color: its own non-default shared line color first, then
        /// ActiveFrameColor when HasPortPinColors is set, else the environment's draw-line color.
        /// Unlike text and fill colors, net coloring has no effect here.
        /// </summary>
        private uint GetLineColor(AbstractData data)
        {
            if (!data.SharedLineColor.IsDefaultColor())
                return data.SharedLineColor;
            if (HasPortPinColors)
                return ActiveFrameColor;
            return environment.Colors.DrawLineColor;

        }

        /// <summary>
        /// Resolves an item's fill color. When a net color is applied and has an override value,
        /// that override wins even over the item's own fill color. Next comes the item's own color,
        /// then FrameColorCache when HasPortPinColors is set, then the environment's fill color.
        /// </summary>
        private uint GetFilledColor(AbstractData data)
        {
            if (NetColorApplied && NetColorOverride.HasValue)
            {
                return NetColorOverride.Value;
            }
            if (!data.SharedFilledColor.IsDefaultColor())
                return data.SharedFilledColor;
            if (HasPortPinColors)
                return FrameColorCache;
            return environment.Colors.DrawFilledColor;
        }

        /// <summary>
        /// Draws every item of the type named itemName in Input state. Ids present in the temp
        /// manager's selected or temporary object sets are skipped, and so are ids in excludedIds
        /// for buses, junctions and signal wires.
        /// </summary>
        private void DrawItemsByType(Renrano.Data.Manager.TempDataManager tempData, DataDictionary data, IEnumerable<int> excludedIds, string itemName)
        {
            // All items drawn here use the Input state, whatever state the rest of the drawing
            // uses.
            DrawState drawState = DrawState.Input;
            // A name missing from ItemType.Dictionary draws nothing. Checking first avoids the
            // indexer failing on the lookup below.
            if (!ItemType.Dictionary.ContainsKey(itemName))
                return;

            // Each case iterates only the id list for that bit type and returns right after it, so
            // one call draws a single item type.
            switch (ItemType.Dictionary[itemName].ToBitType())
            {
                case BitType.ArcItem:
                    foreach (var arcid in data.ArcIDs)
                    {
                        // Ids in tempData's selected or temporary sets are skipped here.
                        if (tempData.SelectedObjects.ContainsKey(arcid) || tempData.Objects.ContainsKey(arcid))
                        {
                            continue;
                        }
                        // HasPortPinColors is cleared before every draw so a value left by a
                        // previous item cannot change the text, line and fill colors of this one.
                        HasPortPinColors = false;
                        var item = this.Get<Arc>(data[arcid]);
                        DrawArc(item, drawState);
                    }
                    return;

                case BitType.AttributeText:
                    foreach (var attrid in data.AttributeTextIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(attrid) && !tempData.Objects.ContainsKey(attrid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<AttributeText>(data[attrid]);
                            DrawAttributeText(item, drawState);
                        }
                    }
                    return;

                case BitType.BusItem:
                    foreach (var busid in data.BusIDs)
                    {
                        // Buses also honor excludedIds, in addition to the two temp-data sets.
                        if (!tempData.SelectedObjects.ContainsKey(busid) && !tempData.Objects.ContainsKey(busid) && !excludedIds.Contains(busid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Bus>(data[busid]);
                            DrawBus(item, drawState);
                        }
                    }
                    return;

                case BitType.CircleItem:
                    foreach (int circleid in data.CircleIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(circleid) && !tempData.Objects.ContainsKey(circleid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Circle>(data[circleid]);
                            DrawCircle(item, drawState);
                        }
                    }
                    return;

                case BitType.DeviceBlockItem:
                    foreach (int blockid in data.DeviceBlockIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(blockid) && !tempData.Objects.ContainsKey(blockid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<DeviceBlock>(data[blockid]);
                            DrawDeviceBlock(item, drawState);
                        }
                    }
                    return;

                case BitType.DevicePortItem:
                    foreach (int portid in data.DevicePortIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(portid) && !tempData.Objects.ContainsKey(portid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<DevicePort>(data[portid]);
                            DrawDevicePort(item, drawState);
                        }
                    }
                    return;

                case BitType.ImageItem:
                    foreach (int imageid in data.ImageIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(imageid) && !tempData.Objects.ContainsKey(imageid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Image>(data[imageid]);
                            DrawImage(item, drawState);
                        }
                    }
                    return;

                case BitType.PCBImage:
                    foreach (int pcbImageId in data.PCBImageIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(pcbImageId) && !tempData.Objects.ContainsKey(pcbImageId))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<PCBImage>(data[pcbImageId]);
                            DrawPCBImage(item, drawState);
                        }
                    }
                    return;

                case BitType.CheckBox:
                    foreach (int checkboxId in data.CheckBoxIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(checkboxId) && !tempData.Objects.ContainsKey(checkboxId))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<CheckBox>(data[checkboxId]);
                            DrawCheckBox(item, drawState);
                        }
                    }
                    return;

                case BitType.RadioButton:
                    foreach (int radioButtonId in data.RadioButtonIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(radioButtonId) && !tempData.Objects.ContainsKey(radioButtonId))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<RadioButton>(data[radioButtonId]);
                            DrawRadioButton(item, drawState);
                        }
                    }
                    return;

                case BitType.JunctionItem:
                    foreach (int junctionId in data.JunctionIDs)
                    {
                        // Junctions check only the selected set and excludedIds. A junction that
                        // is only in tempData.Objects is still drawn.
                        if (!tempData.SelectedObjects.ContainsKey(junctionId) && !excludedIds.Contains(junctionId))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Junction>(data[junctionId]);
                            DrawJunction(item, drawState);
                        }
                    }
                    return;

                case BitType.LabelItem:
                    foreach (int labelid in data.LabelIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(labelid) && !tempData.Objects.ContainsKey(labelid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Label>(data[labelid]);
                            DrawLabel(item, drawState);
                        }
                    }
                    return;

                case BitType.LineItem:
                    foreach (int lineid in data.LineIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(lineid) && !tempData.Objects.ContainsKey(lineid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Line>(data[lineid]);
                            DrawLine(item, drawState);
                        }
                    }
                    return;

                case BitType.Comment:
                    foreach (int commentid in data.CommentIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(commentid) && !tempData.Objects.ContainsKey(commentid))
                        {
                            HasPortPinColors = false;
                            var note = this.Get<Note>(data[commentid]);
                            // Notes on a layer listed in hiddenLayers are skipped. A null
                            // hiddenLayers means no layer is hidden. Arrows and free lines below
                            // apply the same layer check.
                            if (this.hiddenLayers == null || !this.hiddenLayers.Contains(note.SharedLayer))
                            {
                                DrawNote(note, drawState);
                            }
                        }
                    }
                    return;

                case BitType.ArrowItem:
                    foreach (int arrowid in data.ArrowIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(arrowid) && !tempData.Objects.ContainsKey(arrowid))
                        {
                            HasPortPinColors = false;
                            var arrow = this.Get<Arrow>(data[arrowid]);
                            if (this.hiddenLayers == null || !this.hiddenLayers.Contains(arrow.SharedLayer))
                            {
                                DrawArrow(arrow, drawState);
                            }
                        }
                    }
                    return;

                case BitType.FreeLineItem:
                    foreach (int freeLineId in data.FreeLineIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(freeLineId) && !tempData.Objects.ContainsKey(freeLineId))
                        {
                            this.HasPortPinColors = false;
                            FreeLine freeLine = this.Get<FreeLine>(data[freeLineId]);
                            if (this.hiddenLayers == null || !this.hiddenLayers.Contains(freeLine.SharedLayer))
                            {
                                this.DrawFreeLine(freeLine, drawState);
                            }
                        }
                    }
                    return;
                case BitType.PinItem:
                    foreach (int pinId in data.PinIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(pinId) && !tempData.Objects.ContainsKey(pinId))
                        {
                            this.HasPortPinColors = false;
                            Pin pin = this.Get<Pin>(data[pinId]);
                            this.DrawPin(pin, drawState);
                        }
                    }
                    return;
                case BitType.PinPointItem:
                    foreach (int pinPointId in data.PinPointIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(pinPointId) && !tempData.Objects.ContainsKey(pinPointId))
                        {
                            this.HasPortPinColors = false;
                            PinPoint pinPoint = this.Get<PinPoint>(data[pinPointId]);
                            this.DrawPinPoint(pinPoint, drawState);
                        }
                    }
                    return;
                case BitType.PolygonItem:
                    foreach (int polygonId in data.PolygonIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(polygonId) && !tempData.Objects.ContainsKey(polygonId))
                        {
                            this.HasPortPinColors = false;
                            Polygon polygon = this.Get<Polygon>(data[polygonId]);
                            this.DrawPolygon(polygon, drawState);
                        }
                    }
                    return;
                case BitType.PortPinItem:
                    foreach (int portPinId in data.PortPinIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(portPinId) && !tempData.Objects.ContainsKey(portPinId))
                        {
                            this.HasPortPinColors = false;
                            PortPin portPin = this.Get<PortPin>(data[portPinId]);
                            this.DrawPortPin(portPin, drawState);
                        }
                    }
                    return;
                case BitType.PowerPinItem:
                    foreach (int powerPinId in data.PowerPinIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(powerPinId) && !tempData.Objects.ContainsKey(powerPinId))
                        {
                            this.HasPortPinColors = false;
                            PowerPin powerPin = this.Get<PowerPin>(data[powerPinId]);
                            this.DrawPowerPin(powerPin, drawState);
                        }
                    }
                    return;
                case BitType.ProbePinItem:
                    foreach (int probePinId in data.ProbePinIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(probePinId) && !tempData.Objects.ContainsKey(probePinId))
                        {
                            this.HasPortPinColors = false;
                            ProbePin probePin = this.Get<ProbePin>(data[probePinId]);
                            this.DrawProbePin(probePin, drawState);
                        }
                    }
                    return;
                case BitType.RectangleItem:
                    foreach (int rectangleId in data.RectangleIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(rectangleId) && !tempData.Objects.ContainsKey(rectangleId))
                        {
                            this.HasPortPinColors = false;
                            Rectangle rectangle = this.Get<Rectangle>(data[rectangleId]);
                            this.DrawRectangle(rectangle, drawState);
                        }
                    }
                    return;
                case BitType.SignalWireItem:
                    foreach (int signalWireId in data.SignalWireIDs)
                    {
                        // Signal wires, like junctions, are filtered by the selected set and
                        // excludedIds but not by tempData.Objects.
                        if (!tempData.SelectedObjects.ContainsKey(signalWireId) && !excludedIds.Contains(signalWireId))
                        {
                            this.HasPortPinColors = false;
                            SignalWire signalWire = this.Get<SignalWire>(data[signalWireId]);
                            this.DrawSignalWire(signalWire, drawState);
                        }
                    }
                    return;
                case BitType.SymbolItem:
                    foreach (int symbolId in data.SymbolIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(symbolId) && !tempData.Objects.ContainsKey(symbolId))
                        {
                            // Here the symbol is fetched before the flag is cleared. The flag is
                            // still false when DrawSymbol runs, as it is for every other type.
                            Symbol item = this.Get<Symbol>(data[symbolId]);
                            this.HasPortPinColors = false;
                            this.DrawSymbol(item, drawState);
                        }
                    }
                    return;

                case BitType.TextItem:
                    foreach (int textid in data.TextIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(textid) && !tempData.Objects.ContainsKey(textid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<Text>(data[textid]);
                            DrawText(item, drawState);
                        }
                    }
                    return;

                case BitType.ConnectionPoint:
                    foreach (int connectionpointid in data.ConnectionPointIDs)
                    {
                        if (!tempData.SelectedObjects.ContainsKey(connectionpointid) && !tempData.Objects.ContainsKey(connectionpointid))
                        {
                            HasPortPinColors = false;
                            var item = this.Get<ConnectionPoint>(data[connectionpointid]);
                            DrawConnectionPoint(item, drawState);
                        }
                    }
                    return;

                // Bit types without a case here, such as those not listed above, draw nothing.
                default:
                    return;
            }
        }
    }
}
