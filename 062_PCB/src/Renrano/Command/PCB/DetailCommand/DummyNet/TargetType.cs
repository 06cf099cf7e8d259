/*
 * Classifies PCB objects for dummy-net handling by item type and, for some predicates, by net name
 * and the SharedIsStatic flag. The public predicates are thin wrappers over private switches.
 * Several results depend on OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER, which, when set,
 * removes dynamic copper from most groups. A real net below means a name for which
 * IsDummyNetOrEmptyNet is false. Two private helpers have an object overload and a type overload
 * that can disagree; for example, the type form of __is_dummy_net_object includes Via and the
 * object form does not.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using static Renrano.Type.PCBItemType;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class TargetType
    {
        /// <summary>
        /// Traces, plus dynamic copper with SharedIsStatic when INVALID_DYNAMIC_COPPER is off.
        /// IsModifyTargetType admits traces, pad stacks and dynamic copper, and IsModifyTarget then
        /// removes pad stacks.
        /// </summary>
        public static bool IsNoFixedObject(AbstractData obj)
        {
            return IsModifyTargetType(obj.ItemType) && IsModifyTarget(obj);
        }

        /// <summary>
        /// Same as IsModifyTarget; IsExceptedMergeTarget is its negation.
        /// </summary>
        public static bool IsMergeTarget(AbstractData obj)
        {
            return IsModifyTarget(obj);
        }

        public static bool IsNetObject(AbstractData obj)
        {
            return obj.ItemType.IsNetObject();
        }

        public static bool IsKeepDummyNetObject(AbstractData obj)
        {
            return obj.ItemType.IsKeepDummyNetObject();
        }

        /// <summary>
        /// Uses the type overload, so Via counts here but not in IsSourceNet.
        /// </summary>
        public static bool IsDummyNetObjects(AbstractData obj)
        {
            if (__is_dummy_net_object(obj.ItemType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for PadStack, since the type overload of __is_pad is false just for that type.
        /// </summary>
        public static bool IsExceptedPad(AbstractData obj)
        {
            return !__is_pad(obj.ItemType);
        }

        /// <summary>
        /// True only for dynamic copper without SharedIsStatic.
        /// </summary>
        public static bool IsExceptedCopper(AbstractData obj)
        {
            return !__is_dynamic_copper_new(obj);
        }

        public static bool IsExceptedMergeTarget(AbstractData obj)
        {
            return !IsModifyTarget(obj);
        }

        public static bool IsChangeNet(AbstractData obj)
        {
            return IsModifyTargetType(obj.ItemType);
        }

        /// <summary>
        /// Unlike IsChangeNet, includes dynamic copper regardless of INVALID_DYNAMIC_COPPER.
        /// </summary>
        public static bool IsChangeNetByOldNetMerge(AbstractData obj)
        {
            return __is_old_net_merget_type(obj.ItemType);
        }

        /// <summary>
        /// The object overload accepts traces and pad stacks always, and static copper only with a
        /// real net. Dynamic copper qualifies when static or on a real net, unless
        /// INVALID_DYNAMIC_COPPER is set.
        /// </summary>
        public static bool IsSourceNet(AbstractData obj)
        {
            return __is_dummy_net_object(obj);
        }

        public static bool IsCopyNetConnectionObject(AbstractData obj, bool is_source_dynamic_copper)
        {
            return IsModifyTargetConnectionObj(obj, is_source_dynamic_copper);
        }

        public static bool IsPasteNetConnectionObject(AbstractData obj, string source_net)
        {
            return IsModifyTargetConnectionObj(obj, source_net);
        }

        /// <summary>
        /// Static copper and traces with a real net qualify; pad stacks and dynamic copper never
        /// do.
        /// </summary>
        public static bool IsOldNetMergeConnectionObject(AbstractData obj)
        {
            return __is_pad(obj);
        }

        /// <summary>
        /// Traces, pad stacks and dynamic copper, whatever the net or INVALID_DYNAMIC_COPPER.
        /// </summary>
        public static bool IsOldNetMergeHitTestObject(AbstractData obj)
        {
            return __is_old_merge_junction_check_obj(obj);
        }

        /// <summary>
        /// Passes Via, traces and static copper, and, with INVALID_DYNAMIC_COPPER off, dynamic
        /// copper that has SharedIsStatic; pad stacks always fail the second check. Example:
        /// non-static dynamic copper with the flag off passes the first two checks, fails
        /// __is_dynamic_copper_new and gives false.
        /// </summary>
        private static bool IsModifyTarget(AbstractData p)
        {
            if (!__is_dummy_net_object(p.ItemType))
            {
                return false;
            }
            if (!__is_pad(p.ItemType))
            {
                return false;
            }
            if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
            {
                return true;
            }
            if (__is_dynamic_copper_new(p))
            {
                return true;
            }
            return false;
        }

        private static bool __is_dynamic_copper_new(AbstractData p)
        {
            // False only for dynamic copper without SharedIsStatic; compares ItemType directly
            // rather than through the bit type.
            return p.ItemType != Renrano.Type.PCBItemType.DynamicCopper || p.SharedIsStatic;
        }

        private static bool __is_dummy_net_object(AbstractData p)
        {
            switch (p.ItemTypeBit)
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                    return true;
                case BitType.DynamicCopper:
                    if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
                    {
                        break;
                    }

                    if (p.SharedIsStatic)
                    {
                        return true;
                    }

                    if (!p.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        return true;
                    }
                    break;
                case BitType.StaticCopper:
                    if (!p.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        return true;
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        private static bool IsModifyTargetConnectionObj(AbstractData p, bool is_source_dynamic_copper)
        {
            // When the source is dynamic copper, any object with a dummy or empty net is rejected
            // before its type is checked. Example: a trace with an empty net gives false here, but
            // true when is_source_dynamic_copper is false.
            if (is_source_dynamic_copper)
            {
                if (p.SharedNetName.IsDummyNetOrEmptyNet())
                {
                    return false;
                }
            }

            switch (p.ItemTypeBit)
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                    return true;
                case BitType.DynamicCopper:
                    if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
                    {
                        break;
                    }

                    if (p.SharedIsStatic)
                    {
                        return true;
                    }


                    if (p.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        return false;
                    }
                    return true;
                case BitType.StaticCopper:
                    if (p.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        break;
                    }
                    return true;
                default:
                    break;
            }
            return false;
        }

        private static bool IsModifyTargetConnectionObj(AbstractData p, string source_net)
        {
            // Only objects whose own net is dummy or empty can qualify; static copper and unlisted
            // types never do.
            switch (p.ItemTypeBit)
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                    return p.SharedNetName.IsDummyNetOrEmptyNet();
                case BitType.DynamicCopper:
                    if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
                    {
                        break;
                    }

                    if (p.SharedIsStatic)
                    {
                        return p.SharedNetName.IsDummyNetOrEmptyNet();
                    }

                    // Non-static dynamic copper qualifies only when source_net is itself a real
                    // net.
                    if (!source_net.IsDummyNetOrEmptyNet())
                    {
                        return p.SharedNetName.IsDummyNetOrEmptyNet();
                    }
                    return false;
                default:
                    break;
            }
            return false;
        }

        private static bool __is_pad(AbstractData p)
        {
            // PadStack and dynamic copper fall to the default; the listed types need a real net.
            switch (p.ItemTypeBit)
            {
                case BitType.StaticCopper:
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                    if (!p.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        return true;
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        private static bool __is_old_merge_junction_check_obj(AbstractData p)
        {
            switch (p.ItemTypeBit)
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                case BitType.DynamicCopper:
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Traces and pad stacks always; dynamic copper only while INVALID_DYNAMIC_COPPER is off.
        /// Net names are not checked.
        /// </summary>
        private static bool IsModifyTargetType(PCBItemType p)
        {
            switch (p.ToBitType())
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                    return true;
                case BitType.DynamicCopper:
                    if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
                    {
                        break;
                    }
                    return true;
            }
            return false;
        }

        private static bool __is_old_net_merget_type(PCBItemType p)
        {
            switch (p.ToBitType())
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                case BitType.DynamicCopper:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the object overload, ignores the net name and SharedIsStatic, and includes Via.
        /// </summary>
        private static bool __is_dummy_net_object(PCBItemType p)
        {
            switch (p.ToBitType())
            {
                case BitType.Via:
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                case BitType.PadStack:
                case BitType.StaticCopper:
                    return true;
                case BitType.DynamicCopper:
                    if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
                    {
                        break;
                    }
                    return true;
            }
            return false;
        }

        private static bool __is_pad(PCBItemType p)
        {
            // True for every type except PadStack.
            if (p == Renrano.Type.PCBItemType.PadStack)
            {
                return false;
            }
            return true;
        }
    }
}
