/*
 * Maps a detail command or a PCB item type to the AbstractModeSetting held in this environment's
 * Mode object. The command overload first handles the commands that create no item. For any other
 * command it asks which item type the command creates and passes that to the item overload, so
 * both paths end in the same lookup. Every result is read through the Mode property, whose getter
 * builds a default PCBEnvironmentMode on first use, so a lookup never meets a null Mode.
 */
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// The mode setting of the item the detail command creates (as the schematic environment does); the modes
        /// that create no item (copy, split, delete-route, measure …) have their own settings.
        /// </summary>
        public AbstractModeSetting GetModeSetting(PCBDetailCmdExecuteType type)
        {
            // A null command yields null, just as an unmatched item type does, so callers handle
            // both cases with one null check.
            if (type == null) return null;
            // ToBitType turns the command into an enum value that the switch can match; a command
            // not listed here falls through to the item-type lookup at the end.
            switch (type.ToBitType())
            {
                case PCBDetailCmdExecuteType.BitType.COPY: return Mode.CopyMode;
                case PCBDetailCmdExecuteType.BitType.CUT: return Mode.CutMode;
                case PCBDetailCmdExecuteType.BitType.COPY_OBJECT_REPEATEDLY: return Mode.CopyObjectRepeatedlyMode;
                case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT_REPEATEDLY: return Mode.MoveObjectRepeatedlyMode;
                case PCBDetailCmdExecuteType.BitType.SPLIT_COPPER: return Mode.SplitCopperMode;
                case PCBDetailCmdExecuteType.BitType.SPLIT_BOARD: return Mode.SplitBoardMode;
                case PCBDetailCmdExecuteType.BitType.EDIT_COPPEROUTLINE: return Mode.EditCopperOutlineMode;
                case PCBDetailCmdExecuteType.BitType.CUT_PAD: return Mode.CutPadMode;
                // Deleting a route uses the general DeleteMode setting, not RouteMode.
                case PCBDetailCmdExecuteType.BitType.DELETE_ROUTE: return Mode.DeleteMode;
                case PCBDetailCmdExecuteType.BitType.BATCH_TRIMMING: return Mode.BatchTrimmingMode;
                case PCBDetailCmdExecuteType.BitType.COMPONENTSWAP: return Mode.ComponentSwapMode;
                // This is the same MeasureMode that the Measure item type maps to, so a measure
                // command and a measure item get one shared setting.
                case PCBDetailCmdExecuteType.BitType.MEASURE: return Mode.MeasureMode;
            }
            // Any other command is resolved through the item it creates: a command whose
            // CreatingItemType yields Line gets LineMode. If that call yields null or a type with
            // no case below, the result is null.
            return GetModeSetting(type.CreatingItemType());
        }

        /// <summary>
        /// The mode setting that new items of the type take; null for a type without a drawing mode
        /// (pads, drills …). Callers must allow for that.
        /// </summary>
        public AbstractModeSetting GetModeSetting(PCBItemType type)
        {
            if (type == null) return null;
            // Several item types are mapped to one setting: both route kinds, both copper kinds,
            // the four restricted-area kinds and both corner dimensions. New items of each type in
            // such a group take the same setting.
            switch (type.ToBitType())
            {
                case PCBItemType.BitType.Line: return Mode.LineMode;
                case PCBItemType.BitType.Rectangle: return Mode.RectangleMode;
                case PCBItemType.BitType.Circle: return Mode.CircleMode;
                case PCBItemType.BitType.Arc: return Mode.ArcMode;
                case PCBItemType.BitType.Polygon: return Mode.PolygonMode;
                case PCBItemType.BitType.Text: return Mode.TextMode;
                case PCBItemType.BitType.AttributeText: return Mode.AttributeTextMode;
                // the text setting of a placed footprint's reference (its callers read font and size from it)
                case PCBItemType.BitType.FootPrint: return Mode.ReferenceMode;
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute: return Mode.RouteMode;
                case PCBItemType.BitType.DynamicCopper:
                case PCBItemType.BitType.StaticCopper: return Mode.CopperMode;
                case PCBItemType.BitType.Cutout: return Mode.CutoutMode;
                case PCBItemType.BitType.RestrictedArea:
                case PCBItemType.BitType.RouteRestrictedArea:
                case PCBItemType.BitType.DrillRestrictedArea:
                case PCBItemType.BitType.ComponentRestrictedArea: return Mode.RestrictedAreaMode;
                case PCBItemType.BitType.HeightLimitArea: return Mode.HeightLimitAreaMode;
                case PCBItemType.BitType.DesignRuleArea: return Mode.DesignRuleAreaMode;
                case PCBItemType.BitType.AssemblyArea: return Mode.AssemblyAreaMode;
                case PCBItemType.BitType.LengthDimension: return Mode.LengthDimensionMode;
                case PCBItemType.BitType.RectangleDimension: return Mode.RectangleDimensionMode;
                case PCBItemType.BitType.CircleDimension: return Mode.CircleDimensionMode;
                case PCBItemType.BitType.PadDimension: return Mode.PadDimensionMode;
                case PCBItemType.BitType.DistanceDimension: return Mode.DistanceDimensionMode;
                case PCBItemType.BitType.AngleDimension: return Mode.AngleDimensionMode;
                case PCBItemType.BitType.CornerCDimension:
                case PCBItemType.BitType.CornerRDimension: return Mode.CornerDimensionMode;
                case PCBItemType.BitType.FreeDimension: return Mode.FreeDimensionMode;
                case PCBItemType.BitType.ArrowText: return Mode.ArrowTextMode;
                case PCBItemType.BitType.Measure: return Mode.MeasureMode;
            }
            return null;
        }
    }
}
