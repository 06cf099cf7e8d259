/*
 * Converts parts of a UL library into Renrano library data: it turns a component's attached
 * symbols into symbol groups with gates, sets how pins and pin text are shown, reshapes symbol
 * geometry, builds SPICE attributes and pin order, and creates PCB lines. The groups dictionary
 * returned by CreateSymbolGroups is the one SetPinVisibility later searches by pin group and gate,
 * so groups must be built before pin visibility is set. Several methods branch on the shared
 * provider field, and for provider Z they ignore the UL symbol's pin text. ConvertDocument resets
 * the shared nextID counter and fills layerMap, and CreatePcbLine reads both, so ConvertDocument
 * must run before any PCB line is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Math = System.Math;
using SpicePinOrder = Renrano.Data.SpicePinOrder;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// UL標準ライブラリをRenranoライブラリに変換する。
    /// </summary>
    public partial class ULConverter : IDisposable
    {
        /// <summary>
        /// ピンの表示状態を設定する。
        /// </summary>
        void SetPinVisibility(ULXmlDocument document, SortedDictionary<int, HashSet<ULXmlNode_SCHComponent_AttachedSymbol>> groups, string symbolName, ULXmlNode_SCHCompPin compPin, LibraryHasPin libraryPin)
        {
            // Provider Z decides visibility from the symbol name and the pin's own name and
            // number. Every other provider copies the hidden flags of the matching UL symbol pin's
            // text.
            switch (provider)
            {
                case LibraryProviders.Z:
                    // A symbol whose name passes IsNonPolarSymbol shows only the pin, whatever its
                    // name is.
                    if (ULConverter_Utility.IsNonPolarSymbol(symbolName))
                    {
                        libraryPin.Visible = PinVisibleType.VisiblePin.ToString();
                        return;
                    }
                    // A pin whose name is empty, or repeats its number (name "3", number "3"),
                    // shows its number but not the redundant name.
                    if (String_.IsEmpty(libraryPin.PinName) || libraryPin.PinName == libraryPin.PinNumber)
                    {
                        libraryPin.Visible = PinVisibleType.VisiblePinAndNo.ToString();
                        return;
                    }
                    libraryPin.Visible = PinVisibleType.VisibleAll.ToString();
                    return;
                default:
                    // The pin's group number selects a set of attached symbols and its gate picks
                    // one of them. If the group is missing, or no symbol in it has that gate,
                    // attachedSymbols or attachedSymbol stays null and the null-conditional chain
                    // carries that through to schSymbol.
                    var attachedSymbols = groups.ContainsKey(compPin.Group) ? groups[compPin.Group].ToList() : null;
                    var attachedSymbol = attachedSymbols?.Where(w => w.Gate == compPin.Gate).FirstOrDefault();
                    var schSymbol = attachedSymbol != null ? document.AtSymbolName(attachedSymbol.Name) : null;
                    // With no UL symbol to consult, the pin shows both name and number.
                    if (schSymbol == null)
                    {
                        libraryPin.Visible = PinVisibleType.VisibleAll.ToString();
                        return;
                    }
                    // If the symbol has no pin matching compPin.SymPin, libraryPin.Visible is left
                    // as it was.
                    var symPin = schSymbol.GetSchSymPin(compPin.SymPin);
                    if (symPin != null)
                    {
                        // The two hidden flags give four cases. Both visible gives VisibleAll,
                        // both hidden gives VisiblePin, only the number (pindes) hidden gives
                        // VisiblePinAndName, and only the name hidden gives VisiblePinAndNo.
                        if (!symPin.GetText_pindes().Hidden && !symPin.GetText_pinname().Hidden)
                        {
                            libraryPin.Visible = PinVisibleType.VisibleAll.ToString();
                            return;
                        }
                        if (symPin.GetText_pindes().Hidden && symPin.GetText_pinname().Hidden)
                        {
                            libraryPin.Visible = PinVisibleType.VisiblePin.ToString();
                            return;
                        }
                        if (symPin.GetText_pindes().Hidden)
                        {
                            libraryPin.Visible = PinVisibleType.VisiblePinAndName.ToString();
                            return;
                        }
                        if (symPin.GetText_pinname().Hidden)
                        {
                            libraryPin.Visible = PinVisibleType.VisiblePinAndNo.ToString();
                            return;
                        }
                        libraryPin.Visible = PinVisibleType.VisiblePin.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// シンボルグループを生成する。
        /// </summary>
        /// <returns></returns>
        SortedDictionary<int, HashSet<ULXmlNode_SCHComponent_AttachedSymbol>> CreateSymbolGroups(ULXmlNode_SCHComponent component, Library library)
        {
            //グループ組
            var groups = new SortedDictionary<int, HashSet<ULXmlNode_SCHComponent_AttachedSymbol>>();
            // Attached symbols are bucketed by their Group number. The SortedDictionary keeps
            // groups in ascending number order, and the HashSet drops an attached symbol that
            // appears twice.
            foreach (var attached in component.Childs.OfType<ULXmlNode_SCHComponent_AttachedSymbol>())
            {
                int group = attached.Group;
                if (!groups.ContainsKey(group))
                {
                    groups[group] = new HashSet<ULXmlNode_SCHComponent_AttachedSymbol>();
                }
                groups[group].Add(attached);
            }
            foreach (var group in groups)
            {
                // Each UL group becomes one library symbol group, and each attached symbol in it
                // becomes one gate.
                var symbolGroup = new LibraryHasSymbolGroup() { InstanceID = Renrano.Data.Web.AbstractHeader.GenerateNewId() };
                foreach (var attached in group.Value)
                {
                    // Attached symbols that symbolIDGen has no ID for are skipped, so they get no
                    // gate.
                    var id = symbolIDGen.GetID(attached.Name, false);
                    if (id != null)
                    {
                        // The gate number comes from the count of gates already in this group, so
                        // gates are numbered in the order they are added, starting from a count of
                        // zero.
                        var gate = new LibraryHasGate()
                        {
                            InstanceID = Data.Web.AbstractHeader.GenerateNewId(),
                            GateNumber = symbolGroup.Gates.Count.ToGateFooter()
                        };
                        // The gate stores the path of the converted symbol object built from the
                        // symbol's ID, together with the symbol's UL name.
                        var header = new Data.IO.Parts.Header_objs(Data.IO.Parts.Header.Spatials.convert, Data.IO.Parts.Header.SubTypes.symbols, id, null);
                        gate.SymbolPath = header.Path;
                        gate.SymbolName = attached.Name;
                        symbolGroup.Gates.Add(gate);
                    }
                }
                // A group whose symbols all lacked IDs is not added to the library. SymbolGroups
                // is created only on the first group that has gates.
                if (symbolGroup.Gates.Any())
                {
                    library.SymbolGroups = library.SymbolGroups ?? new RaiseEventList<LibraryHasSymbolGroup>();
                    library.SymbolGroups.Add(symbolGroup);
                }
            }
            // The full UL grouping is returned, including groups that produced no gates, because
            // SetPinVisibility looks up pins by their UL group and gate.
            return groups;
        }

        /// <summary>
        /// ピン番号とピン名の文字位置を設定する。
        /// </summary>
        void SetPinTextPosition(Pin pin, long offsetX, long offsetY, ULXmlNode_SCHText nameText, ULXmlNode_SCHText numberText)
        {
            // Provider Z keeps the default pin text positions. For other providers, each text's UL
            // origin is converted and reduced by the given offsets, so the stored position is
            // relative to that offset point.
            switch (provider)
            {
                case LibraryProviders.Z:
                    break;
                default:
                    var numberAttribute = pin.GetInnerAttributeText("PinNo");
                    // The offset is subtracted after conversion, so offsetX and offsetY must
                    // already be in the same units that ToDU returns.
                    numberAttribute.SharedPointX = ToDU(numberText.OriginX) - offsetX;
                    numberAttribute.SharedPointY = ToDU(numberText.OriginY) - offsetY;
                    numberAttribute.SharedAlign = ToAlign(numberText.Justify);
                    var nameAttribute = pin.GetInnerAttributeText("PinName");
                    nameAttribute.SharedPointX = ToDU(nameText.OriginX) - offsetX;
                    nameAttribute.SharedPointY = ToDU(nameText.OriginY) - offsetY;
                    nameAttribute.SharedAlign = ToAlign(nameText.Justify);
                    break;
            }
        }

        /// <summary>
        /// SHTT,SHTL
        /// 中心が(0,0)から外れているものは修正する。
        /// </summary>
        void MoveOriginToFirstPin(Symbol symbol)
        {
            Pin pin = null;
            var hasPin = false;
            // The first pin numbered "1" or "0" becomes the anchor. hasPin records whether the
            // symbol has any pin at all.
            foreach (var candidate in symbol.InnerObjects.GetObjects<Pin>())
            {
                hasPin = true;
                if (candidate.SharedPinNo == "1" || candidate.SharedPinNo == "0")
                {
                    pin = candidate;
                    break;
                }
            }
            // A symbol without pins is not moved.
            if (!hasPin)
            {
                return;
            }
            // When no pin is numbered "1" or "0", the pins are sorted with ComparePinNo and the
            // lowest becomes the anchor.
            if (pin == null)
            {
                var pins = new List<Pin>(symbol.InnerObjects.GetObjects<Pin>());
                pins.Sort(new Comparison<Pin>(ComparePinNo));
                pin = pins.FirstOrDefault();
            }
            if (pin == null)
            {
                new Exception("SHGS REF Contain No Pin");
            }
            // Only the anchor's first pin point is used. If the anchor has none, the symbol stays
            // where it is.
            var pinPoint = pin.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
            if (pinPoint != null)
            {
                // Every object is shifted by the negative of the pin point's centre, which puts
                // that pin at the origin. For example, a centre of (300, -200) moves all objects
                // by (-300, 200). The symbol's own point is then reset to zero.
                var center = pinPoint.CenterPoint();
                if (center != PointL.Empty)
                {
                    symbol.Move(-center.X, -center.Y);
                    symbol.PointX = 0;
                    symbol.PointY = 0;
                }
            }
        }

        /// <summary>
        /// 矩形を構成する線分を矩形に置き換える。
        /// </summary>
        void ReplaceLinesWithRectangle(Symbol symbol)
        {
            // The first pass records the longest horizontal line (height 0) and the longest
            // vertical line (width 0). A zero-length line counts as both.
            var lines = symbol.InnerObjects.GetObjects<Line>().ToList();
            long maxHeight = long.MinValue, maxWidth = long.MinValue;
            foreach (var line in lines)
            {
                var width = Math.Abs(line.StartX - line.EndX);
                var height = Math.Abs(line.StartY - line.EndY);
                if (maxWidth < width && height == 0)
                {
                    maxWidth = width;
                }
                if (maxHeight < height && width == 0)
                {
                    maxHeight = height;
                }
            }
            var edges = new List<Line>();
            var corners = new HashSet<PointL>();
            // The second pass keeps every horizontal line exactly maxWidth long and every vertical
            // line exactly maxHeight long as candidate rectangle edges, and collects their
            // distinct end points.
            foreach (var line in lines)
            {
                var width = Math.Abs(line.StartX - line.EndX);
                var height = Math.Abs(line.StartY - line.EndY);
                if ((maxWidth == width && height == 0) || ((maxHeight == height && width == 0)))
                {
                    edges.Add(line);
                    corners.Add(line.GetStartPoint());
                    corners.Add(line.GetEndPoint());
                }
            }
            //矩形ではない
            if (edges.Count < 4 || corners.Count != 4)
            {
                return;
            }
            // The bounding box of the edge end points becomes the rectangle. In the example above,
            // min is (0,0) and max is (100,50).
            var min = new PointL(long.MaxValue, long.MaxValue);
            var max = new PointL(long.MinValue, long.MinValue);
            foreach (var line in edges)
            {
                if (line.StartX < min.X)
                {
                    min.X = line.StartX;
                }
                if (line.StartY < min.Y)
                {
                    min.Y = line.StartY;
                }
                if (line.EndX < min.X)
                {
                    min.X = line.EndX;
                }
                if (line.EndY < min.Y)
                {
                    min.Y = line.EndY;
                }

                if (max.X < line.StartX)
                {
                    max.X = line.StartX;
                }
                if (max.Y < line.StartY)
                {
                    max.Y = line.StartY;
                }
                if (max.X < line.EndX)
                {
                    max.X = line.EndX;
                }
                if (max.Y < line.EndY)
                {
                    max.Y = line.EndY;
                }
            }
            //線分
            if (min.X == max.X || min.Y == max.Y)
            {
                return;
            }
            // The rectangle takes its line type, colour and thickness from the first edge and is
            // created as FilledType.Fill. Only the edge lines are removed afterwards, and shorter
            // lines stay in the symbol.
            var first = edges.First();
            var rectangle = new Rectangle(first.SharedLineType, FilledType.Fill, first.Color, 0, first.Thickness, min.X, min.Y, max.X, max.Y);
            symbol.Add(rectangle);
            foreach (var line in edges)
            {
                symbol.Remove(line.ID);
            }
        }

        /// <summary>
        /// 太さ0の線と円弧に既定の太さを設定する。
        /// </summary>
        void SetDefaultThickness(Symbol symbol)
        {
            // Lines and arcs with thickness 0 get 0.2 mm, converted to internal units by Mm2Du.
            // Any other thickness, including negative values, is left unchanged.
            foreach (var line in symbol.InnerObjects.GetObjects<Line>())
            {
                if (line.Thickness == 0)
                {
                    line.Thickness = UnitConverterD.Mm2Du(0.2);
                }
            }
            foreach (var arc in symbol.InnerObjects.GetObjects<Arc>())
            {
                if (arc.Thickness == 0)
                {
                    arc.Thickness = UnitConverterD.Mm2Du(0.2);
                }
            }
        }

        /// <summary>
        /// ピンの延長線と交差する線を削除する。
        /// </summary>
        void RemoveLinesCrossingPins(Symbol symbol)
        {
            var guides = new List<Tuple<PointL, PointL>>();
            // Each pin's first inner line is stretched into a guide segment. The guide starts one
            // fifth of the way along the pin line and ends at five times its length from the
            // start. For example, pin line (0,0)-(100,0) gives the guide (20,0)-(500,0). Integer
            // division truncates the near point.
            foreach (var pin in symbol.InnerObjects.GetObjects<Pin>())
            {
                var pinLine = pin.InnerObjects.GetObjects<Line>().FirstOrDefault();
                if (pinLine != null)
                {
                    var s = pinLine.GetStartPoint();
                    var e = pinLine.GetEndPoint();
                    var near = new PointL(s.X + (e.X - s.X) / 5, s.Y + (e.Y - s.Y) / 5);
                    var far = new PointL(s.X + (e.X - s.X) * 5, s.Y + (e.Y - s.Y) * 5);
                    var guide = new Tuple<PointL, PointL>(near, far);
                    guides.Add(guide);
                }
            }

            long crossX = 0, crossY = 0;
            var crossing = new List<Line>();
            // A line is marked once when it meets any guide. The crossing point is computed by
            // LineToLine but not used.
            foreach (var line in symbol.InnerObjects.GetObjects<Line>())
            {
                foreach (var guide in guides)
                {
                    if (CrossTest.Instance.LineToLine(guide.Item1, guide.Item2, line.GetStartPoint(), line.GetEndPoint(), out crossX, out crossY))
                    {
                        crossing.Add(line);
                        break;
                    }
                }
            }
            // Removal happens after the scan so that the collection being enumerated is not
            // changed during the loop.
            foreach (var line in crossing)
            {
                symbol.InnerObjects.Remove(line);
            }
        }

        /// <summary>
        /// ピン座標が100mil単位のグリッドから外れているか判定する。
        /// </summary>
        bool HasOffGridPin(Symbol symbol)
        {
            // Every pin point found by GetAllObjects is checked against a 100 mil grid, and the
            // first coordinate that is not an exact multiple returns true. With C#'s % a negative
            // multiple such as -200 mil still gives 0, so negative coordinates on the grid pass.
            var grid = UnitConverterD.Mil2Du(100d);
            foreach (var pinPoint in symbol.InnerObjects.GetAllObjects<PinPoint>())
            {
                var center = pinPoint.CenterPoint();
                if ((center.X % grid) != 0)
                {
                    return true;
                }
                if ((center.Y % grid) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 線と円弧の座標が5mil単位のグリッドから外れているか判定する。
        /// </summary>
        bool HasOffGridGraphics(Symbol symbol)
        {
            // Only line end points and arc centres are checked against a 5 mil grid. Arc radius
            // and angles are not tested.
            var grid = UnitConverterD.Mil2Du(5d);
            foreach (var line in symbol.InnerObjects.GetObjects<Line>())
            {
                if (line.StartX % grid != 0)
                {
                    return true;
                }
                if (line.StartY % grid != 0)
                {
                    return true;
                }
                if (line.EndX % grid != 0)
                {
                    return true;
                }
                if (line.EndY % grid != 0)
                {
                    return true;
                }
            }
            foreach (var arc in symbol.InnerObjects.GetObjects<Arc>())
            {
                if (arc.CenterX % grid != 0)
                {
                    return true;
                }
                if (arc.CenterY % grid != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 左右にピンを持つ矩形をピン名の長さに合わせて縮める。
        /// </summary>
        bool FitRectangleToPinNames(Symbol symbol)
        {
            // The symbol is changed only when it holds one rectangle frame and pins alone, every
            // pin point lies on the 100 mil grid, and the pins stand in exactly two columns. Any
            // other layout returns false and leaves the symbol unchanged.
            var grid = UnitConverterD.Mil2Du(100d);
            var pinXs = new List<long>();
            var pinYs = new List<long>();
            var names = new Dictionary<long, string>();
            var frame = symbol.InnerObjects.GetObjects<Rectangle>().FirstOrDefault();
            if (frame == null)
            {
                return false;
            }
            // Any object that is neither a pin nor the first rectangle rejects the symbol, so a
            // second rectangle or a line also returns false.
            foreach (var item in symbol.InnerObjects.Objects)
            {
                if (!(item is Pin) && (object)item != frame)
                {
                    return false;
                }
                var pin = item as Pin;
                if (pin == null)
                {
                    continue;
                }
                var pinPoint = pin.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
                if (pinPoint == null)
                {
                    return false;
                }
                if (pinPoint.PointX % grid != 0 || pinPoint.PointY % grid != 0)
                {
                    return false;
                }
                pinXs.Add(pinPoint.PointX);
                pinYs.Add(pinPoint.PointY);
                // For each column, keyed by the pin's own PointX, the longest shown name is kept.
                // A hidden name counts as empty and the text "Unused" is stripped before lengths
                // are compared.
                var current = names.At(pin.PointX) ?? string.Empty;
                var name = pin.SharedPinNameVisible ? pin.SharedPinName ?? string.Empty : string.Empty;
                name = name.Replace("Unused", "");
                names[pin.PointX] = current.Length < name.Length ? name : current;
            }
            // Pins in one column, or in three or more, do not match the two-sided layout.
            if (names.Keys.Count != 2)
            {
                return false;
            }
            var minX = pinXs.Min();
            var maxX = pinXs.Max();
            var minY = pinYs.Min();
            var maxY = pinYs.Max();

            // The frame must sit one grid inside the outer pin points horizontally and two grids
            // beyond them vertically, the layout this method knows how to shrink.
            if (frame.StartX != minX + grid || frame.EndX != maxX - grid)
            {
                return false;
            }
            if (frame.StartY != minY - grid * 2 || frame.EndY != maxY + grid * 2)
            {
                return false;
            }
            var leftX = names.Keys.Min();
            var rightX = names.Keys.Max();
            var firstName = names.Values.Skip(0).FirstOrDefault();
            var secondName = names.Values.Skip(1).FirstOrDefault();
            // The new width is, in grids, the space for each kept name plus 3. Each name takes
            // (int)((length + 1) * 0.4 + 0.9) grids. For example, names of length 5 and 3 give 3 +
            // 3 + 2 = 8 grids, so the frame ends 8 grids right of the left column.
            var newEndX = leftX + ((int)((firstName.Length + 1) * 0.4 + 0.9) + 3 + (int)((secondName.Length + 1) * 0.4 + 0.9)) * grid;
            // The right-hand pins move left by the same amount the frame's right edge moved, so
            // they stay attached to the frame. The frame also loses one grid at the top and one at
            // the bottom.
            var shift = frame.EndX - newEndX;
            frame.EndX = newEndX;
            frame.StartY += grid;
            frame.EndY -= grid;
            foreach (var pin in symbol.InnerObjects.GetObjects<Pin>())
            {
                if (rightX == pin.PointX)
                {
                    pin.Move(-shift, 0);
                }
            }
            return true;
        }

        /// <summary>
        /// SchematicSymbol
        /// </summary>
        void AddSpiceAttributes(Library library, ULXmlNode_SCHSymbol symbol)
        {
            // SPICE attributes are added only for a symbol that has a SPICE model. The fixed
            // device attributes are appended before the symbol's own attributes.
            if (symbol == null || symbol.SpiceModel == null)
            {
                return;
            }
            library.SpiceItem.Attributes.AddRange(CreateDeviceSpiceAttributes());
            library.SpiceItem.Attributes.AddRange(CreateSpiceAttributes(symbol));
        }

        /// <summary>
        /// SPICEのピン順を設定する。
        /// </summary>
        void SetSpicePinOrder(LibraryHasPin libraryPin, ULXmlNode_SCHSymbol symbol, ULXmlNode_SCHSymPin symPin)
        {
            // Pins without a SPICE order are skipped.
            if (symPin == null || !symPin.SpiceOrder.HasValue)
            {
                return;
            }
            // All SPICE order values of the symbol's pins are sorted ascending, and the pin's own
            // order is used as a 1-based index into that list. For example, orders {7, 1, 3} sort
            // to [1, 3, 7], so a pin with order 2 gets "3".
            var orders = symbol.GetSchSymPins().Select(w => w.SpiceOrder).Where(w => w.HasValue).Select(w => w.Value).OrderBy(w => w).Select(w => w.ToString()).ToArray();
            // When the pin's order is larger than the number of ordered pins, no SpicePinOrder is
            // set.
            if (orders.Length >= symPin.SpiceOrder.Value)
            {
                libraryPin.SpiceOrder = new SpicePinOrder() { Value = orders[symPin.SpiceOrder.Value - 1] };
            }
        }

        /// <summary>
        /// デバイス種別ごとのSPICE属性を生成する。
        /// </summary>
        IEnumerable<LibraryHasSpiceAttribute> CreateDeviceSpiceAttributes()
        {
            //[XTND3]DEVICE=BJT
            //TEMPLATE=Q^@REFDES %3 %1 %2 @MODEL
            //[XTND3.1]DEVICE=BJT
            //TEMPLATE=X^@REFDES %3 %1 %2 %4 @MODEL
            //[XTND3.2]DEVICE=BJT
            //TEMPLATE=X^@REFDES %3 %1 %2 %4 %5 @MODEL
            //[XTND3.3]DEVICE=BJT
            //TEMPLATE=X^@REFDES %3 %1 %2 %4 %5 %6 @MODEL
            //[XTND4]DEVICE=MOS
            //TEMPLATE=M^@REFDES %3 %1 %4 %2 @MODEL
            //[XTND4.1]DEVICE=MOS
            //TEMPLATE=X^@REFDES %3 %1 %4 %2 %5 @MODEL
            //[XTND4.2]DEVICE=MOS
            //TEMPLATE=X^@REFDES %3 %1 %4 %2 %5 %6 @MODEL
            //[XTND4.3]DEVICE=MOS
            //TEMPLATE=X^@REFDES %3 %1 %4 %2 %5 %6 %7 @MODEL
            var values = new List<Tuple<LibraryHasSpiceAttribute.SpiceAttributeKey, LibraryHasSpiceValue>>()
            {
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.DEVICE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "BJT" },
                        valType = 1
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.DEVICE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "MOS" },
                        valType = 1
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "Q^@REFDES %3 %1 %2 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "X^@REFDES %3 %1 %2 %4 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "X^@REFDES %3 %1 %2 %4 %5 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "X^@REFDES %3 %1 %2 %4 %5 %6 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "M^@REFDES %3 %1 %4 %2 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "X^@REFDES %3 %1 %4 %2 %5 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "X^@REFDES %3 %1 %4 %2 %5 %6 @MODEL" },
                        valType = 2
                    }
                ),
                Tuple.Create(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, new LibraryHasSpiceValue()
                    {
                        expr = new string[] { "X^@REFDES %3 %1 %4 %2 %5 %6 %7 @MODEL" },
                        valType = 2
                    }
                )
            };
            // The list yields two DEVICE values with valType 1, followed by eight TEMPLATE values
            // with valType 2, in list order. Because this is an iterator, the attributes are built
            // only when the caller enumerates them.
            foreach (var value in values)
            {
                yield return CreateSpiceAttribute(value.Item1, value.Item2);
            }
        }

        /// <summary>
        /// シンボルのSPICE属性を生成する。
        /// </summary>
        IEnumerable<LibraryHasSpiceAttribute> CreateSpiceAttributes(ULXmlNode_SCHSymbol symbol)
        {
            //シンボルの端子数
            var argc = FormatSpiceArgumentCount(symbol.GetSchSymPins().Count());
            // MODEL and LOCATION are read from the symbol fields. The LOCATION value is stored
            // under the MODELPART key.
            var model = symbol.GetValue(ULXmlNode_SCHSymbol.Field.MODEL);
            var location = symbol.GetValue(ULXmlNode_SCHSymbol.Field.LOCATION);

            // Each key appears once in this dictionary. EXCLMODEL and XTND1 both carry the
            // symbol's SPICE model, and XTND0 and XTND2 both carry nq(1, SpicePinOrder).
            var values = new Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, LibraryHasSpiceValue>()
            {
                { LibraryHasSpiceAttribute.SpiceAttributeKey.ARGC, CreateSpiceValue(argc) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.EXCLMODEL, CreateSpiceValue(symbol.SpiceModel) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.MODEL, CreateSpiceValue(model) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.MODELPART, CreateSpiceValue(location) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.PACKAGE, CreateSpiceValue(symbol.SpicePackage) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.SIMPINORDER, CreateSpiceValue(symbol.SpicePinOrder) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.TEMPLATE, CreateSpiceValue(symbol.SpiceTemplate) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.XTND1, CreateSpiceValue(symbol.SpiceModel) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.XTND0, nq(1, symbol.SpicePinOrder) },
                { LibraryHasSpiceAttribute.SpiceAttributeKey.XTND2, nq(1, symbol.SpicePinOrder) }
            };

            foreach (var key in values.Keys)
            {
                var attribute = new LibraryHasSpiceAttribute()
                {
                    Key = key.ToString(),
                    Value = values[key]
                };
                yield return attribute;
            }

            // PREFIX is only the first character of the reference field, and it is emitted only
            // when that field is non-empty.
            var reference = symbol.GetValue(ULXmlNode_SCHSymbol.Field.REFERENCE);
            if (!string.IsNullOrEmpty(reference))
            {
                yield return new LibraryHasSpiceAttribute()
                {
                    Key = LibraryHasSpiceAttribute.SpiceAttributeKey.PREFIX.ToString(),
                    Value = CreateSpiceValue(reference[0].ToString())
                };
            }
            // VALUE wraps the description in braces, so an empty description still gives "{}".
            // Only a null description is skipped.
            var description = symbol.GetValue(ULXmlNode_SCHSymbol.Field.DESCRIPTION);
            if (description != null)
            {
                yield return new LibraryHasSpiceAttribute()
                {
                    Key = LibraryHasSpiceAttribute.SpiceAttributeKey.VALUE.ToString(),
                    Value = CreateSpiceValue("{" + description + "}")
                };
            }
        }

        /// <summary>
        /// 真偽値のSPICE値を生成する。
        /// </summary>
        LibraryHasSpiceValue CreateSpiceValue(bool value)
        {
            // These overloads wrap a bool or a string in a new SPICE value through SetValue. The
            // C# overload rules pick between them from the argument's type.
            var spiceValue = new LibraryHasSpiceValue();
            spiceValue.SetValue(value);
            return spiceValue;
        }

        /// <summary>
        /// 文字列のSPICE値を生成する。
        /// </summary>
        LibraryHasSpiceValue CreateSpiceValue(string value)
        {
            var spiceValue = new LibraryHasSpiceValue();
            spiceValue.SetValue(value);
            return spiceValue;
        }

        /// <summary>
        /// SPICE属性を生成する。
        /// </summary>
        LibraryHasSpiceAttribute CreateSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, LibraryHasSpiceValue value)
        {
            // The key is stored as the enum member's name through ToString.
            return new LibraryHasSpiceAttribute()
            {
                Key = key.ToString(),
                Value = value
            };
        }

        /// <summary>
        /// ピン番号を比較する。
        /// </summary>
        int ComparePinNo(Pin left, Pin right)
        {
            // Pins are ordered by comparing their SharedPinNo strings with ReferenceComparer.
            // MoveOriginToFirstPin uses this order to choose the anchor pin when no pin is
            // numbered "1" or "0".
            return ReferenceComparer.Instance.Compare(left.SharedPinNo, right.SharedPinNo);
        }

        /// <summary>
        /// ドキュメントの変換を開始する。
        /// </summary>
        void ConvertDocument(ULXmlDocument document)
        {
            // The configuration state is reinitialised and nextID restarts at 1 for every
            // document, so PCB line IDs begin again with each conversion.
            var config = AbstractConfig.Current.State;
            config.Initialize();
            nextID = 1;
            // A document from provider RenranoConvert that has layer styles builds its layer map
            // from those styles. Any other document uses the standard layer map.
            if (provider == LibraryProviders.RenranoConvert && document.LayerStyles.Any())
            {
                //変換済みCAD
                InitializeLayerMap(document);
                return;
            }
            //標準ライブラリ
            InitializeStandardLayerMap();
        }

        /// <summary>
        /// PCBの線を生成する。
        /// </summary>
        Data.PCB.Line CreatePcbLine(ULXmlNode_PCBLine source)
        {
            // The layer map gives the layer number and, when set, a replacement layer name. An
            // empty replacement name keeps the source layer's own name.
            var layerNo = layerMap[source.Layer].Type1;
            var layerName = layerMap[source.Layer].Type2 != string.Empty ? layerMap[source.Layer].Type2 : source.Layer;
            var lineType = LineType.Solid;
            // A zero-width line on the interconnect reference layer gets 0.2 mm. Any other width
            // is converted from the source unchanged, including 0.
            var width = layerName == LibraryConstants.RefLib_Interconnect && source.Width == 0 ? UnitConverterD.Mm2Du(0.2) : ToDU(source.Width);
            var startX = ToDU(source.OriginX);
            var startY = ToDU(source.OriginY);
            var endX = ToDU(source.EndX);
            var endY = ToDU(source.EndY);
            // A line whose start and end points are the same returns null, so callers must handle
            // a null result. Because this happens before nextID is read, a skipped line does not
            // use up an ID.
            if (startX == endX)
            {
                if (startY == endY)
                {
                    return null;
                }
            }
            // nextID is post-incremented, so lines get IDs 1, 2, 3 and so on in creation order
            // after ConvertDocument.
            var line = new Data.PCB.Line(nextID++, startX, startY, endX, endY, lineType, width, layerNo, layerName);
            return line;
        }
    }
}
