/*
 * Decides whether an element kind may be the target of a detail command, so that a caller can ask
 * per kind and per command whether to allow it. The two-argument overload is a fixed table: it
 * converts the command with ToBitType, then usually converts the kind the same way and checks it
 * against an allow list or a deny list for that command. The three-argument overload adds stricter
 * rules when the footprint is editable and then defers to the table, so it can only turn a true
 * answer into false, never the reverse. Nothing is cached or shared, so calls may come in any
 * order.
 */
using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Static extension holder for PCBFilterType. Its only members are the two IsEnableMode
    /// overloads, which keep no state.
    /// </summary>
    public static class PCBFilterType_
    {
        /// <summary>
        /// Returns false early for footprint kinds, and for Board under COPY or CUT, when
        /// is_editable_footprint is true. Otherwise, and whenever the flag is false, the answer
        /// comes from the two-argument overload.
        /// </summary>
        public static bool IsEnableMode(this PCBFilterType type, PCBDetailCmdExecuteType mode, bool is_editable_footprint)
        {
            // With the flag false, none of the extra rules apply and the result equals
            // IsEnableMode(type, mode).
            if (is_editable_footprint)
            {
                // This compares the raw enum value rather than the ToBitType result used
                // elsewhere. Both footprint kinds are rejected for every mode, including Selector
                // and OFFSETSHAPE, which the table would otherwise allow unconditionally.
                if (type == PCBFilterType.UnfixedFootPrint || type == PCBFilterType.FixedFootPrint)
                {
                    return false;
                }

                // Only COPY and CUT get an extra rule here. Every other mode leaves the switch
                // without a match and goes on to the table.
                switch (mode.ToBitType())
                {
                    case PCBDetailCmdExecuteType.BitType.COPY:
                    case PCBDetailCmdExecuteType.BitType.CUT:
                        // Example: a Board kind with COPY returns false here when editing a
                        // footprint. With the flag false, the table's COPY entry does not list
                        // Board, so the same pair returns true.
                        if (type.ToBitType() == PCBFilterType.BitType.Board)
                        {
                            return false;
                        }
                        // The break falls through to the general table rather than returning true.
                        // COPY and CUT therefore still reject PadStack, Via, Landpattern and
                        // Footprint, and the effective deny list while editing is the union of
                        // both sets.
                        break;
                }
            }

            // Reached for every mode when the flag is false, and for modes that passed the checks
            // above when it is true.
            return IsEnableMode(type, mode);
        }

        /// <summary>
        /// Every case ends in a return, so control never leaves the switch by falling out of a
        /// case. A command value with no case gets false from the default branch at the end.
        /// </summary>
        public static bool IsEnableMode(this PCBFilterType type, PCBDetailCmdExecuteType mode)
        {
            // A single local is reused by the cases that test the kind more than once, which
            // avoids calling ToBitType repeatedly within one case.
            PCBFilterType.BitType bitType;

            switch (mode.ToBitType())
            {
                // The general selector places no limit on element kind, nor does the offset shape tool, whose navigator
                // picks what it takes.
                case PCBDetailCmdExecuteType.BitType.Selector:
                case PCBDetailCmdExecuteType.BitType.OFFSETSHAPE:
                    return true;
                // These commands (the repeated move with the move) share a deny list: every kind is
                // allowed except padstacks, vias, land patterns and footprints.
                case PCBDetailCmdExecuteType.BitType.Move:
                case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT_REPEATEDLY:
                case PCBDetailCmdExecuteType.BitType.COPY:
                case PCBDetailCmdExecuteType.BitType.CUT:
                case PCBDetailCmdExecuteType.BitType.AreaCopy:
                    // In this deny-list case, and in Datum, PasteTemplate and PadBeginningCopy,
                    // the default answer is true. Any element kind added to the enum later becomes
                    // allowed for these commands without an edit here.
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.PadStack || bitType == PCBFilterType.BitType.Via
                     || bitType == PCBFilterType.BitType.Landpattern || bitType == PCBFilterType.BitType.Footprint)
                    {
                        return false;
                    }
                    return true;
                // Datum uses a deny list of three kinds: Landpattern, TextMessage and Footprint.
                // Unlike Move, it allows PadStack and Via.
                case PCBDetailCmdExecuteType.BitType.Datum:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Landpattern || bitType == PCBFilterType.BitType.TextMessage
                     || bitType == PCBFilterType.BitType.Footprint)
                    {
                        return false;
                    }
                    return true;
                // Carbon copy accepts only Area and Zone. PolygonDivide further down uses the same
                // two-kind check as a separate copy.
                case PCBDetailCmdExecuteType.BitType.CorbonCopy:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Area || bitType == PCBFilterType.BitType.Zone)
                    {
                        return true;
                    }
                    return false;
                // This six-kind allow list (Routing, Area, Zone, Landpattern, PlanePad,
                // MetalGraphic) is repeated verbatim for the Net commands, the board outline
                // commands, Joint and DividByPolygon. Each copy is independent, so changing one
                // leaves the others unchanged.
                case PCBDetailCmdExecuteType.BitType.Zone:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.MetalGraphic:
                            return true;
                    }
                    return false;
                // Fillet accepts a three-kind subset of the Zone list: Routing, Area and Zone,
                // with no Landpattern, PlanePad or MetalGraphic.
                case PCBDetailCmdExecuteType.BitType.Fillet:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Routing || bitType == PCBFilterType.BitType.Area
                     || bitType == PCBFilterType.BitType.Zone)
                    {
                        return true;
                    }
                    return false;
                // DivisionRouting accepts the Fillet set plus Landpattern, four kinds in all.
                case PCBDetailCmdExecuteType.BitType.DivisionRouting:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Routing || bitType == PCBFilterType.BitType.Area
                     || bitType == PCBFilterType.BitType.Zone || bitType == PCBFilterType.BitType.Landpattern)
                    {
                        return true;
                    }
                    return false;
                // Both zone creation commands accept the Zone kind alone.
                case PCBDetailCmdExecuteType.BitType.ZoneCreate:
                case PCBDetailCmdExecuteType.BitType.ZoneTemplateBoardCreate:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Zone)
                    {
                        return true;
                    }
                    return false;
                // The four Net commands share the same six-kind allow list as Zone.
                case PCBDetailCmdExecuteType.BitType.Net:
                case PCBDetailCmdExecuteType.BitType.NetPin:
                case PCBDetailCmdExecuteType.BitType.NetStack:
                case PCBDetailCmdExecuteType.BitType.NetWindow:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.MetalGraphic:
                            return true;
                    }
                    return false;
                // The select variants use a different list from the Net commands above. Example: a
                // Routing kind gives true for Net but false for NetSelect, while FixedFootPrint
                // gives false for Net but true for NetSelect.
                case PCBDetailCmdExecuteType.BitType.NetSelect:
                case PCBDetailCmdExecuteType.BitType.NetPinSelect:
                case PCBDetailCmdExecuteType.BitType.NetStackSelect:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.FixedFootPrint:
                        case PCBFilterType.BitType.CurvedRectangle:
                        case PCBFilterType.BitType.MetalGraphic:
                        case PCBFilterType.BitType.CurvedCircle:
                            return true;
                    }
                    return false;
                // Manual zone delete accepts only PlanePad and MetalGraphic.
                case PCBDetailCmdExecuteType.BitType.ZoneManualDelete:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.PlanePad
                     || bitType == PCBFilterType.BitType.MetalGraphic)
                    {
                        return true;
                    }
                    return false;
                // Manual zone insert uses a twelve-kind allow list that includes the basic drawing
                // shapes, the routing and zone kinds, FixedFootPrint and the curved shapes. The
                // explicit default returns false for everything else.
                case PCBDetailCmdExecuteType.BitType.ZoneManualInsert:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Drawing:
                        case PCBFilterType.BitType.Rectangle:
                        case PCBFilterType.BitType.Circle:
                        case PCBFilterType.BitType.Polygon:
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.FixedFootPrint:
                        case PCBFilterType.BitType.CurvedRectangle:
                        case PCBFilterType.BitType.MetalGraphic:
                        case PCBFilterType.BitType.CurvedCircle:
                            return true;
                        default:
                            return false;
                    }
                // VertexModify lists both footprint kinds and Board. When called through the
                // three-argument overload with an editable footprint, the footprint kinds are
                // already rejected before this point, but Board still passes.
                case PCBDetailCmdExecuteType.BitType.VertexModify:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.KeepOut:
                        case PCBFilterType.BitType.FixedFootPrint:
                        case PCBFilterType.BitType.UnfixedFootPrint:
                        case PCBFilterType.BitType.Board:
                        case PCBFilterType.BitType.CurvedRectangle:
                        case PCBFilterType.BitType.MetalGraphic:
                        case PCBFilterType.BitType.CurvedCircle:
                            return true;
                        default:
                            return false;
                    }
                // Smoothing accepts the six-kind Zone list with Tag in place of Landpattern.
                case PCBDetailCmdExecuteType.BitType.RoutingSmooth:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.Tag:
                        case PCBFilterType.BitType.MetalGraphic:
                            return true;
                        default:
                            return false;
                    }
                // Line creation accepts only Drawing. The polygon creation case below repeats the
                // same single-kind test.
                case PCBDetailCmdExecuteType.BitType.DrawingLineCreation:
                    if (type.ToBitType() == PCBFilterType.BitType.Drawing)
                    {
                        return true;
                    }
                    return false;
                // Property changes cover the drawing shapes except Polygon, plus Routing, Area,
                // Dim and TextMessage, seven kinds in all.
                case PCBDetailCmdExecuteType.BitType.DrawingPropertyValueModify:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Drawing:
                        case PCBFilterType.BitType.Rectangle:
                        case PCBFilterType.BitType.Circle:
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Dim:
                        case PCBFilterType.BitType.TextMessage:
                            return true;
                        default:
                            return false;
                    }
                case PCBDetailCmdExecuteType.BitType.DrawingPolyoonCreation:
                    if (type.ToBitType() == PCBFilterType.BitType.Drawing)
                    {
                        return true;
                    }
                    return false;
                // Starting a polygon line accepts only Rectangle and Circle, not Drawing or
                // Polygon.
                case PCBDetailCmdExecuteType.BitType.PolygonLineBeginningCreate:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Rectangle || bitType == PCBFilterType.BitType.Circle)
                    {
                        return true;
                    }
                    return false;
                // Automatic routing deletion accepts Routing and Area only.
                case PCBDetailCmdExecuteType.BitType.RoutingAutoDelete:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Routing || bitType == PCBFilterType.BitType.Area)
                    {
                        return true;
                    }
                    return false;
                // MEASURE and ElementProperty (below) use the same four-kind list of Drawing,
                // Rectangle, Circle and Polygon, kept as separate copies.
                case PCBDetailCmdExecuteType.BitType.MEASURE:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Drawing || bitType == PCBFilterType.BitType.Rectangle
                     || bitType == PCBFilterType.BitType.Circle || bitType == PCBFilterType.BitType.Polygon)
                    {
                        return true;
                    }
                    return false;
                // Deletion and clipboard cut share an allow list that omits Rectangle and Polygon
                // but includes both footprint kinds and Board. This is separate from the COPY/CUT
                // deny list earlier in the table.
                case PCBDetailCmdExecuteType.BitType.ElementDelete:
                case PCBDetailCmdExecuteType.BitType.ClipboardCutElement:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Drawing:
                        case PCBFilterType.BitType.Circle:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.KeepOut:
                        case PCBFilterType.BitType.FixedFootPrint:
                        case PCBFilterType.BitType.UnfixedFootPrint:
                        case PCBFilterType.BitType.Board:
                        case PCBFilterType.BitType.CurvedRectangle:
                        case PCBFilterType.BitType.MetalGraphic:
                        case PCBFilterType.BitType.CurvedCircle:
                            return true;
                        default:
                            return false;
                    }
                // All three routing commands accept only the Routing kind.
                case PCBDetailCmdExecuteType.BitType.RoutingCreate:
                case PCBDetailCmdExecuteType.BitType.RoutingCreateFromRats:
                case PCBDetailCmdExecuteType.BitType.RoutingLengthAdjust:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Routing)
                    {
                        return true;
                    }
                    return false;
                // Deleting a dimension accepts only the Dim kind.
                case PCBDetailCmdExecuteType.BitType.DimDelete:
                    if (type.ToBitType() == PCBFilterType.BitType.Dim)
                    {
                        return true;
                    }
                    return false;
                // This case switches directly on the converted kind without storing it in bitType.
                // The list allows Pad and Via but not PadStack.
                case PCBDetailCmdExecuteType.BitType.PadstackMove:
                case PCBDetailCmdExecuteType.BitType.PadstackMovePreserveSelectPoint:
                    switch (type.ToBitType())
                    {
                        case PCBFilterType.BitType.Drawing:
                        case PCBFilterType.BitType.Rectangle:
                        case PCBFilterType.BitType.Circle:
                        case PCBFilterType.BitType.Polygon:
                        case PCBFilterType.BitType.Pad:
                        case PCBFilterType.BitType.Via:
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.FixedFootPrint:
                        case PCBFilterType.BitType.UnfixedFootPrint:
                        case PCBFilterType.BitType.Board:
                        case PCBFilterType.BitType.CurvedRectangle:
                        case PCBFilterType.BitType.CurvedCircle:
                            return true;
                        default:
                            return false;
                    }
                // Mirroring allows fifteen kinds, broader than ElementDelete: it adds Rectangle,
                // Polygon, Routing and Area.
                case PCBDetailCmdExecuteType.BitType.ElementMirror:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Drawing:
                        case PCBFilterType.BitType.Rectangle:
                        case PCBFilterType.BitType.Circle:
                        case PCBFilterType.BitType.Polygon:
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.KeepOut:
                        case PCBFilterType.BitType.FixedFootPrint:
                        case PCBFilterType.BitType.UnfixedFootPrint:
                        case PCBFilterType.BitType.Board:
                        case PCBFilterType.BitType.CurvedRectangle:
                        case PCBFilterType.BitType.MetalGraphic:
                        case PCBFilterType.BitType.CurvedCircle:
                            return true;
                        default:
                            return false;
                    }
                // DrawingDelete accepts only Polygon, despite the broader drawing kinds accepted
                // elsewhere.
                case PCBDetailCmdExecuteType.BitType.DrawingDelete:
                    if (type.ToBitType() == PCBFilterType.BitType.Polygon)
                    {
                        return true;
                    }
                    return false;
                case PCBDetailCmdExecuteType.BitType.ElementProperty:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Drawing || bitType == PCBFilterType.BitType.Rectangle
                     || bitType == PCBFilterType.BitType.Circle || bitType == PCBFilterType.BitType.Polygon)
                    {
                        return true;
                    }
                    return false;
                // The three board outline commands use the six-kind Zone list and do not include
                // Board itself.
                case PCBDetailCmdExecuteType.BitType.BoardOutlineModify:
                case PCBDetailCmdExecuteType.BitType.BoardOutlineDelete:
                case PCBDetailCmdExecuteType.BitType.BoardOutlineDrillOutlineModify:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.MetalGraphic:
                            return true;
                    }
                    return false;
                // Joint and its preserve-point variant use the six-kind list, with an explicit
                // default instead of a fall-through return.
                case PCBDetailCmdExecuteType.BitType.Joint:
                case PCBDetailCmdExecuteType.BitType.JointPreserveSelectPoint:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.MetalGraphic:
                            return true;
                        default:
                            return false;
                    }
                // Message placement and message moves accept Dim and TextMessage only.
                case PCBDetailCmdExecuteType.BitType.Message:
                case PCBDetailCmdExecuteType.BitType.MessageMove:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Dim || bitType == PCBFilterType.BitType.TextMessage)
                    {
                        return true;
                    }
                    return false;
                // DividByPolygon repeats the six-kind list. It is separate from PolygonDivide,
                // which accepts only Area and Zone.
                case PCBDetailCmdExecuteType.BitType.DividByPolygon:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.Routing:
                        case PCBFilterType.BitType.Area:
                        case PCBFilterType.BitType.Zone:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.MetalGraphic:
                            return true;
                        default:
                            return false;
                    }
                // PasteTemplate is a deny list of nine kinds, and every other kind returns true.
                // Example: Routing gives true, while TextMessage gives false.
                case PCBDetailCmdExecuteType.BitType.PasteTemplate:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.CurvedLine:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.KeepOut:
                        case PCBFilterType.BitType.Dim:
                        case PCBFilterType.BitType.TextMessage:
                        case PCBFilterType.BitType.TableFrame:
                        case PCBFilterType.BitType.Tag:
                        case PCBFilterType.BitType.TemplateFPPad:
                        case PCBFilterType.BitType.Footprint:
                            return false;
                        default:
                            return true;
                    }
                // PadBeginningCopy denies the nine PasteTemplate kinds plus Pad, PadStack, Via and
                // PlanePad, thirteen in all. Every other kind returns true.
                case PCBDetailCmdExecuteType.BitType.PadBeginningCopy:
                    bitType = type.ToBitType();
                    switch (bitType)
                    {
                        case PCBFilterType.BitType.CurvedLine:
                        case PCBFilterType.BitType.Pad:
                        case PCBFilterType.BitType.PadStack:
                        case PCBFilterType.BitType.Via:
                        case PCBFilterType.BitType.Landpattern:
                        case PCBFilterType.BitType.PlanePad:
                        case PCBFilterType.BitType.KeepOut:
                        case PCBFilterType.BitType.Dim:
                        case PCBFilterType.BitType.TextMessage:
                        case PCBFilterType.BitType.TableFrame:
                        case PCBFilterType.BitType.Tag:
                        case PCBFilterType.BitType.TemplateFPPad:
                        case PCBFilterType.BitType.Footprint:
                            return false;
                        default:
                            return true;
                    }
                // PolygonDivide accepts Area and Zone, the same test as CorbonCopy.
                case PCBDetailCmdExecuteType.BitType.PolygonDivide:
                    bitType = type.ToBitType();
                    if (bitType == PCBFilterType.BitType.Area || bitType == PCBFilterType.BitType.Zone)
                    {
                        return true;
                    }
                    return false;
                // Any command without a case, including values added to the enum later, is
                // disabled for every element kind until a case is written for it.
                default:
                    return false;
            }
        }
    }
}
