/*
 * Groups PCB item types and PCB detail command modes into BigInteger masks, each built by OR-ing
 * the ToBit values of its members. The masks are protected statics shared by derived property
 * rows. Each row keeps the PCBPropertyControl it was built for, and reads its unit setting through
 * that control's view model.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Type;

namespace Renrano.UI.Window.Property.Control
{
    public abstract class AbstractPCBRowInfo : AbstractRowInfo
    {
        /// <summary>
        /// Static initializers run in declaration order, so a mask that reuses another must stay
        /// below it. PointItemBit reuses TextItemBit and PadStackItemBit, and NetItemBit reuses
        /// PadStackItemBit; moved above its source, a mask would pick up that source at its default
        /// value.
        /// </summary>
        protected static BigInteger TextItemBit = PCBItemType.Text.ToBit() | PCBItemType.AttributeText.ToBit();
        protected static BigInteger DimensionItemBit = PCBItemType.LengthDimension.ToBit() | PCBItemType.DistanceDimension.ToBit() | PCBItemType.CircleDimension.ToBit() | PCBItemType.AngleDimension.ToBit() | PCBItemType.CornerCDimension.ToBit() | PCBItemType.CornerRDimension.ToBit() | PCBItemType.FreeDimension.ToBit() | PCBItemType.PadDimension.ToBit() | PCBItemType.RectangleDimension.ToBit();
        protected static BigInteger CopperItemBit = PCBItemType.Polygon.ToBit() | PCBItemType.DynamicCopper.ToBit();
        protected static BigInteger PadStackItemBit = PCBItemType.PadStack.ToBit() | PCBItemType.ViaStack.ToBit();
        /// <summary>
        /// NetItemBit and NetItemWithoutCopperBit differ only by DynamicCopper; Polygon is in
        /// neither, although CopperItemBit holds it.
        /// </summary>
        protected static BigInteger NetItemBit = PadStackItemBit | PCBItemType.DynamicCopper.ToBit() | PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.PolyRoute.ToBit() | PCBItemType.TearDrop.ToBit() | PCBItemType.Rat.ToBit() | PCBItemType.ThermalLine.ToBit();
        protected static BigInteger NetItemWithoutCopperBit = PadStackItemBit | PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.PolyRoute.ToBit() | PCBItemType.TearDrop.ToBit() | PCBItemType.Rat.ToBit() | PCBItemType.ThermalLine.ToBit();
        protected static BigInteger PointItemBit = PadStackItemBit | PCBItemType.Circle.ToBit() | PCBItemType.Arc.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.FootPrint.ToBit() | TextItemBit;
        /// <summary>
        /// ArcRoute is in both PointItemBit and SEPointItemBit, so one item type can belong to
        /// several masks at once.
        /// </summary>
        protected static BigInteger SEPointItemBit = PCBItemType.Line.ToBit() | PCBItemType.ThermalLine.ToBit() | PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.TearDrop.ToBit();

        protected static BigInteger DimensionModeBit = PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_FREEDIMENSION.ToBit() | PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION.ToBit();
        protected static BigInteger BasicCopperModeBit = PCBDetailCmdExecuteType.CREATE_POLYGON.ToBit() | PCBDetailCmdExecuteType.CREATE_CUTOUT.ToBit() | PCBDetailCmdExecuteType.CREATE_COPPER.ToBit();
        /// <summary>
        /// CREATE_POLYGON is in BasicCopperModeBit, NetModeBit and CreateModeBit, where it comes
        /// both directly and through BasicCopperModeBit; OR-ing the same bit twice leaves the mask
        /// unchanged.
        /// </summary>
        protected static BigInteger NetModeBit = PCBDetailCmdExecuteType.CREATE_POLYGON.ToBit() | PCBDetailCmdExecuteType.CREATE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit();
        protected static BigInteger CreateModeBit = PCBDetailCmdExecuteType.CREATE_LINE.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE3.ToBit() | PCBDetailCmdExecuteType.CREATE_ARC.ToBit() | PCBDetailCmdExecuteType.CREATE_ARC3.ToBit() | PCBDetailCmdExecuteType.CREATE_TEXT.ToBit() | PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT.ToBit() | PCBDetailCmdExecuteType.CREATE_POLYGON.ToBit() | PCBDetailCmdExecuteType.CREATE_ROUTE.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER.ToBit() | PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT.ToBit() | BasicCopperModeBit | DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit();

        /// <summary>
        /// Assigned by the constructor as given, with no null check.
        /// </summary>
        protected PCBPropertyControl _parent;

        protected override UnitTypeConfig UnitTypeString
        {
            get
            {
                // Read on every get rather than cached, so a unit change in the parent's view
                // model shows at once; this needs _parent and its ViewModel to be non-null.
                return _parent.ViewModel.UnitTypeConfig;
            }
        }

        public AbstractPCBRowInfo(PCBPropertyControl parent)
        {
            _parent = parent;
        }
    }
}
