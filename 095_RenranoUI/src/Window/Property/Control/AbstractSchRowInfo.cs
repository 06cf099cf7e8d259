/*
 * Gathers schematic item types and detail command modes into BigInteger masks shared by derived
 * schematic property rows. Each row is tied to its SchPropertyControl, whose view model supplies
 * the unit configuration.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    public abstract class AbstractSchRowInfo : AbstractRowInfo
    {
        protected static BigInteger LineItemBit = ItemType.LineItem.ToBit() | ItemType.CircleItem.ToBit() | ItemType.ArcItem.ToBit() | ItemType.RectangleItem.ToBit() | ItemType.SignalWireItem.ToBit() | ItemType.BusItem.ToBit() | ItemType.PolygonItem.ToBit();

        protected static BigInteger SelectModeBit = DetailCmdExecuteType.NONE_SELECTED.ToBit() | DetailCmdExecuteType.SELECTED.ToBit();
        /// <summary>
        /// Keeps every bit of BigInteger.MaxValue except the NONE_SELECTED and SELECTED bits. Any
        /// mode whose bit lies within MaxValue and is not one of those two selection states
        /// therefore counts as creating, even if no other mask lists it.
        /// </summary>
        protected static BigInteger CreatingModeBit = BigInteger.MaxValue & ~SelectModeBit;
        protected static BigInteger LineBrokenModeBit = DetailCmdExecuteType.CREATE_LINE.ToBit() | DetailCmdExecuteType.CREATE_SIGNALWIRE.ToBit() | DetailCmdExecuteType.CREATE_BUS.ToBit() | DetailCmdExecuteType.CREATE_POLYGON.ToBit();
        protected static BigInteger FilledModeBit = DetailCmdExecuteType.CREATE_RECTANGLE.ToBit() | DetailCmdExecuteType.CREATE_CIRCLE.ToBit() | DetailCmdExecuteType.CREATE_CIRCLE3.ToBit() | DetailCmdExecuteType.CREATE_ARC.ToBit() | DetailCmdExecuteType.CREATE_ARC3.ToBit() | DetailCmdExecuteType.CREATE_POLYGON.ToBit() | DetailCmdExecuteType.CREATE_EQUILATERAL_TRIANGLE_POLYGON.ToBit() | DetailCmdExecuteType.CREATE_ISOSCELES_TRIANGLE_POLYGON.ToBit() | DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON.ToBit();
        protected static BigInteger MemoModeBit = DetailCmdExecuteType.CREATE_NOTE.ToBit() | DetailCmdExecuteType.CREATE_ARROW.ToBit() | DetailCmdExecuteType.CREATE_FREELINE.ToBit();
        /// <summary>
        /// Declared after LineBrokenModeBit and FilledModeBit because static initializers run in
        /// order; CREATE_POLYGON is in both, and the OR absorbs the overlap.
        /// </summary>
        protected static BigInteger LineModeBit = LineBrokenModeBit | FilledModeBit;

        protected SchPropertyControl _parent;

        protected override UnitTypeConfig UnitTypeString
        {
            get
            {
                // Looked up on each get; this fails if _parent or its ViewModel is null.
                return _parent.ViewModel.UnitTypeConfig;
            }
        }

        public AbstractSchRowInfo(SchPropertyControl parent)
        {
            _parent = parent;
        }
    }
}
