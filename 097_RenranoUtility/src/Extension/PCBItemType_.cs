using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Provides extension methods to determine properties of the PCBItemType enum.
    /// </summary>
    public static class PCBItemType_
    {
        /// <summary>
        /// PhysicalLayerType Corresponded to CanPlacePhysicalLayer
        /// </summary>
        public enum PhysicalLayerTypeForPlace
        {
            /// <summary>
            /// Nonacceptable for all physical layer
            /// </summary>
            None = 0,

            /// <summary>
            /// TopBottom
            /// </summary>
            TopBottom = 1,

            /// <summary>
            /// Inner
            /// </summary>
            Inner = 2,

            /// <summary>
            /// Every ETC physical layer
            /// </summary>
            Other = 4,

            /// <summary>
            /// System layers
            /// </summary>
            System = 8,

            /// <summary>
            /// Non acceptable only inner
            /// </summary>
            ExceptElectricLayer = 16,

            /// <summary>
            /// Needs a layer shared by two or more physical layers (named by the physical layer combo box; no kind answers it yet)
            /// </summary>
            BaseLayer = 32
        };

        /// <summary>
        /// PhysicalLayerType Corresponded to CanLayerMovePhysicalLayer
        /// </summary>
        public enum PhysicalLayerTypeForLayerMove
        {
            /// <summary>
            /// TopBottom
            /// </summary>
            TopBottom = 1,

            /// <summary>
            /// Inner
            /// </summary>
            Inner = 2,

            /// <summary>
            /// Every ETC physical layer
            /// </summary>
            Other = 4
        };

        /// <summary>
        /// Determines whether the PCBItemType represents an electric object.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is electric; false otherwise.</returns>
        public static bool IsElectric(this PCBItemType type)
        {
            // EqualsAny matches whole enum values instead of BitType cases, unlike the switches
            // below. The list holds pads, stacks, routes, TearDrop, ThermalLine and DynamicCopper,
            // but leaves out drills, which IsNetObject includes.
            return type.EqualsAny(
                PCBItemType.RoundPad,
                PCBItemType.SquarePad,
                PCBItemType.RectanglePad,
                PCBItemType.OblongPad,
                PCBItemType.OctagonPad,
                PCBItemType.DonutPad,

                PCBItemType.PadStack,
                PCBItemType.ViaStack,

                PCBItemType.Route,
                PCBItemType.ArcRoute,
                PCBItemType.PolyRoute,

                PCBItemType.TearDrop,
                PCBItemType.ThermalLine,

               PCBItemType.DynamicCopper
               );
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a route.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a route; false otherwise.</returns>
        public static bool IsRoute(this PCBItemType type)
        {
            // Routes are matched through their BitType, so every value that maps to one of these
            // three cases counts as a route.
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.PolyRoute:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a line.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a line; false otherwise.</returns>
        public static bool IsLine(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.Line:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a pad stack.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a pad stack; false otherwise.</returns>
        public static bool IsPadStack(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a pad.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a pad; false otherwise.</returns>
        public static bool IsPads(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.RoundPad:
                case PCBItemType.BitType.SquarePad:
                case PCBItemType.BitType.RectanglePad:
                case PCBItemType.BitType.OblongPad:
                case PCBItemType.BitType.OctagonPad:
                case PCBItemType.BitType.DonutPad:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether a net name can be entered for the PCBItemType.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if a net name can be entered for the type; false otherwise.</returns>
        public static bool IsEnterNetName(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                // DynamicCopper is named here, and every route and pad stack is added
                // through the default; a plain pad does not accept a net name.
                case PCBItemType.BitType.DynamicCopper:
                    return true;

                default:
                    return type.IsRoute() || type.IsPadStack();
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a dimension.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a dimension; false otherwise.</returns>
        public static bool IsDimension(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.LengthDimension:
                case PCBItemType.BitType.RectangleDimension:
                case PCBItemType.BitType.CircleDimension:
                case PCBItemType.BitType.PadDimension:
                case PCBItemType.BitType.DistanceDimension:
                case PCBItemType.BitType.AngleDimension:
                case PCBItemType.BitType.CornerCDimension:
                case PCBItemType.BitType.CornerRDimension:
                case PCBItemType.BitType.FreeDimension:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a dimension that can be copied.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a dimension that can be copied; false otherwise.</returns>
        public static bool IsSinglCanCopyDimension(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType has an angle.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type has an angle; false otherwise.</returns>
        public static bool IsHasAngle(this PCBItemType type)
        {
            // PadStack is in this list but ViaStack is not, so a via is treated as having no
            // angle.
            return type.EqualsAny(
                PCBItemType.FootPrint,
                PCBItemType.PadStack,
                PCBItemType.Text,
                PCBItemType.AttributeText,
                PCBItemType.Rectangle,
                PCBItemType.Image
                );
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a net object.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a net object; false otherwise.</returns>
        public static bool IsNetObject(this PCBItemType type)
        {
            // Rat and the drills count as net objects even though IsElectric does not list them.
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.Rat:
                case PCBItemType.BitType.RoundPad:
                case PCBItemType.BitType.SquarePad:
                case PCBItemType.BitType.RectanglePad:
                case PCBItemType.BitType.OblongPad:
                case PCBItemType.BitType.OctagonPad:
                case PCBItemType.BitType.DonutPad:

                case PCBItemType.BitType.RoundDrill:
                case PCBItemType.BitType.SquareDrill:
                case PCBItemType.BitType.RectangleDrill:
                case PCBItemType.BitType.SlotDrill:

                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:

                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.PolyRoute:

                case PCBItemType.BitType.DynamicCopper:
                case PCBItemType.BitType.TearDrop:
                case PCBItemType.BitType.ThermalLine:

                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a net object that can be kept.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a net object that can be kept; false otherwise.</returns>
        public static bool IsKeepNetObject(this PCBItemType type)
        {
                // Each case below is also in IsNetObject, so this outer check changes nothing
                // today; it keeps this list a subset if one of the two lists is edited.
                if (type.IsNetObject())
            {
                switch (type.ToBitType())
                {
                    // Pads, drills and Rat count as net objects but are left out here, so they
                    // are not kept.
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.ViaStack:


                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.ArcRoute:
                    case PCBItemType.BitType.PolyRoute:
                    case PCBItemType.BitType.TearDrop:
                    case PCBItemType.BitType.DynamicCopper:
                    case PCBItemType.BitType.ThermalLine:

                        return true;

                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the PCBItemType represents a dummy net object that can be kept.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type is a dummy net object that can be kept; false otherwise.</returns>
        public static bool IsKeepDummyNetObject(this PCBItemType type)
        {
            // This set is IsKeepNetObject without ThermalLine.
            if (type.IsNetObject())
            {
                switch (type.ToBitType())
                {
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.ViaStack:


                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.ArcRoute:
                    case PCBItemType.BitType.PolyRoute:
                    case PCBItemType.BitType.TearDrop:
                    case PCBItemType.BitType.DynamicCopper:
                        return true;

                    default:
                        break;
                }
            }
            return false;
        }

    /// <summary>
    /// Determines on which physical layers the PCBItemType can be placed.
    /// </summary>
    /// <param name="type">The PCBItemType to check.</param>
    /// <returns>A PhysicalLayerTypeForPlace indicating the physical layers on which the type can be placed.</returns>
    public static PhysicalLayerTypeForPlace CanPlacePhysicalLayer(this PCBItemType type)
        {
            // PCBItemType is compared with null here, so it is a reference type, and ToBitType is
            // reached only for a non-null value; the other methods in this class call ToBitType
            // without such a check.
            if (type != null)
            {
                // OctagonPad is the only pad shape listed here, so the other pad shapes fall
                // through to the default of every layer group.
                switch (type.ToBitType())
                {
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.FootPrint:
                        return PhysicalLayerTypeForPlace.TopBottom;
                    case PCBItemType.BitType.ViaStack:
                    // OctagonPad is listed for placement but not for layer move, so it takes the
                    // default of all three move groups in CanLayerMovePhysicalLayer.
                    case PCBItemType.BitType.OctagonPad:
                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.ArcRoute:
                    case PCBItemType.BitType.PolyRoute:
                    case PCBItemType.BitType.TearDrop:
                    case PCBItemType.BitType.DynamicCopper:
                    case PCBItemType.BitType.ThermalLine:
                        return PhysicalLayerTypeForPlace.TopBottom | PhysicalLayerTypeForPlace.Inner;
                    case PCBItemType.BitType.AttributeText:
                        return PhysicalLayerTypeForPlace.TopBottom | PhysicalLayerTypeForPlace.Other;
                }
            }
            // Null, and any kind not listed in the switch above, falls through to this full set of
            // every placement flag, so an unlisted kind is accepted on every layer group,
            // including System and ExceptElectricLayer.
            return PhysicalLayerTypeForPlace.TopBottom | PhysicalLayerTypeForPlace.Inner | PhysicalLayerTypeForPlace.Other
                | PhysicalLayerTypeForPlace.System | PhysicalLayerTypeForPlace.ExceptElectricLayer;
        }

    /// <summary>
    /// Determines to which physical layers the PCBItemType can be layer moved.
    /// </summary>
    /// <param name="type">The PCBItemType to check.</param>
    /// <returns>A PhysicalLayerTypeForLayerMove indicating the physical layers to which the type can be layer moved.</returns>
        public static PhysicalLayerTypeForLayerMove CanLayerMovePhysicalLayer(this PCBItemType type)
        {
            // A null type skips the switch and gets all three move groups, the same result as any
            // kind the switch does not list.
            if (type != null)
            {
                switch (type.ToBitType())
                {
                    case PCBItemType.BitType.PadStack:
                    case PCBItemType.BitType.FootPrint:
                        return PhysicalLayerTypeForLayerMove.TopBottom;
                    case PCBItemType.BitType.ViaStack:
                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.ArcRoute:
                    case PCBItemType.BitType.PolyRoute:
                    case PCBItemType.BitType.TearDrop:
                    case PCBItemType.BitType.DynamicCopper:
                    case PCBItemType.BitType.ThermalLine:
                        return PhysicalLayerTypeForLayerMove.TopBottom | PhysicalLayerTypeForLayerMove.Inner;
                    case PCBItemType.BitType.LengthDimension:
                    case PCBItemType.BitType.RectangleDimension:
                    case PCBItemType.BitType.CircleDimension:
                    case PCBItemType.BitType.PadDimension:
                    case PCBItemType.BitType.DistanceDimension:
                    case PCBItemType.BitType.AngleDimension:
                    case PCBItemType.BitType.CornerCDimension:
                    case PCBItemType.BitType.CornerRDimension:
                    case PCBItemType.BitType.FreeDimension:
                        return PhysicalLayerTypeForLayerMove.TopBottom | PhysicalLayerTypeForLayerMove.Other;
                }
            }
            // This enum has no None member, so every path returns at least TopBottom and no kind
            // is ever shut out of all groups.
            return PhysicalLayerTypeForLayerMove.TopBottom | PhysicalLayerTypeForLayerMove.Inner | PhysicalLayerTypeForLayerMove.Other;
        }

        /// <summary>
        /// Determines whether the PCBItemType is a type of object that can change its layer.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <returns>True if the type can change layer; false otherwise.</returns>
        public static bool IsChangeLayerTypeObject(this PCBItemType type)
        {
            // Routes, copper and Rat keep their layer;
            // PadStack, ViaStack, TearDrop and pads are not listed, so they may change it.
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.PolyRoute:
                case PCBItemType.BitType.DynamicCopper:
                case PCBItemType.BitType.ThermalLine:
                case PCBItemType.BitType.Rat:
                    return false;
            }
            // Any kind not listed in the switch counts as able to change layer, so a new kind is
            // allowed unless it is added to the false list.
            return true;
        }

        /// <summary>
        /// Determines whether the PCBItemType is enabled for the specified edit mode.
        /// </summary>
        /// <param name="type">The PCBItemType to check.</param>
        /// <param name="mode">The edit mode to check against.</param>
        /// <returns>True if the type is enabled for the specified edit mode; false otherwise.</returns>
        public static bool IsEnableMode(this PCBItemType type, EditType mode)
        {
            // Each flag rules the kind out of one mode: nobypass and norasteroid for
            // BypassCapacitor, noport for Port. A kind that sets none of them passes both modes.
            bool nobypass = false, norasteroid = false, noport = false;

            switch (type.ToBitType())
            {
                // ThermalLine returns before the mode is checked, so it is disabled for every
                // mode.
                case PCBItemType.BitType.ThermalLine:
                    return false;
                // A Pin is refused for Port but still passes BypassCapacitor, because only noport
                // is set.
                case PCBItemType.BitType.Pin:
                    noport = true;
                    break;
                case PCBItemType.BitType.Net:
                case PCBItemType.BitType.Component:
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.PolyRoute:
                case PCBItemType.BitType.TearDrop:
                case PCBItemType.BitType.DynamicCopper:
                case PCBItemType.BitType.Plane:
                case PCBItemType.BitType.Area:
                    nobypass = true;
                    break;
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                case PCBItemType.BitType.FootPrint:
                    norasteroid = true;
                    break;
            }

            // The mode is read through its ToBitType value, so the check goes by that value's
            // single case, as the item kind does above.
            switch (mode.ToBitType())
            {
                case EditType.BitType.BypassCapacitor:
                    // A PadStack sets norasteroid, so it is refused here even though nobypass is
                    // waived for it; the PadStack exception only matters if a PadStack value could
                    // also set nobypass.
                    if ((nobypass && type != PCBItemType.PadStack) || norasteroid)
                    {
                        return false;
                    }
                    return true;
                case EditType.BitType.Port:
                    if (noport)
                    {
                        return false;
                    }
                    return true;
            }

            // Any mode other than BypassCapacitor and Port disables every kind.
            return false;
        }

        /// <summary>
        /// Converts a PCBItemType to an InnerLayerType.
        /// </summary>
        /// <param name="type">The PCBItemType to convert.</param>
        /// <returns>An InnerLayerType corresponding to the PCBItemType.</returns>
        public static InnerLayerType ToInnerLayerType(this PCBItemType type)
        {
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.PadStack:
                    return InnerLayerType.PadStack;
                case PCBItemType.BitType.ViaStack:
                    return InnerLayerType.ViaStack;
                // Route, ArcRoute, PolyRoute and TearDrop all share InnerLayerType.Route.
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.PolyRoute:
                case PCBItemType.BitType.TearDrop:
                    return InnerLayerType.Route;
            }
            // Any kind not matched above, including pads, drills and unrelated kinds, maps to
            // Plane.
            return InnerLayerType.Plane;
        }
    }
}
