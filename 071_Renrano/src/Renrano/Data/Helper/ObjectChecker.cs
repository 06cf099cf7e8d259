/*
 * Static predicates classify data objects by ObjectType, by runtime class or by shared property
 * values. IsNetObject falls back to IsPinObject, IsPowerPinObject builds on IsPinObject, and
 * IsAlignTargetObject combines IsNetObject and IsGroupObject, so a change to a base check carries
 * into them.
 */
using Renrano.Type;
namespace Renrano.Data.Helper {
    public class ObjectChecker {
        /// <summary>
        /// このオブジェクトが単体のネット線であるかどうかを判定
        /// </summary>
        public static bool IsNetObject(AbstractData obj) {
            // Any other type still counts if the object is an AbstractPin, so pin types need no
            // entry here.
            if (
                obj.ObjectType.Equals(ItemType.SignalWireItem) ||
                obj.ObjectType.Equals(ItemType.JunctionItem) ||
                obj.ObjectType.Equals(ItemType.BusItem) ||
                obj.ObjectType.Equals(ItemType.LabelItem) ||
                obj.ObjectType.Equals(ItemType.PartItem) ||
                obj.ObjectType.Equals(ItemType.SymbolItem) ||
                obj.ObjectType.Equals(ItemType.PinPointItem) ||
                obj.ObjectType.Equals(ItemType.DeviceBlockItem) ||
                obj.ObjectType.Equals(ItemType.DevicePortItem) ||
                obj.ObjectType.Equals(ItemType.ConnectionPoint)
            ) return true;
            else return ObjectChecker.IsPinObject(obj);
        }

        /// <summary>
        /// このオブジェクトがライン図形であるかどうかを判定
        /// </summary>
        public static bool IsLineShapeObject(AbstractData obj) {
            // SignalWireItem and BusItem are also net objects, so wires and buses pass both
            // checks.
            if (
                obj.ObjectType.Equals(ItemType.LineItem) ||
                obj.ObjectType.Equals(ItemType.SignalWireItem) ||
                obj.ObjectType.Equals(ItemType.BusItem)
            ) return true;
            else return false;
        }

        /// <summary>
        /// このオブジェクトが矩形図形であるかどうかを判定
        /// </summary>
        public static bool IsRectangleShapeObject(AbstractData obj) {
            if (
                obj.ObjectType.Equals(ItemType.RectangleItem) ||
                obj.ObjectType.Equals(ItemType.NoteItem)
            ) return true;
            else return false;
        }

        /// <summary>
        /// このオブジェクトが多角形図形であるかどうかを判定
        /// </summary>
        public static bool IsMultiPointsObject(AbstractData obj) {
            if (
                obj.ObjectType.Equals(ItemType.PolygonItem)
            ) return true;
            else return false;
        }

        /// <summary>
        /// このオブジェクトがピンであるかどうかを判定
        /// </summary>
        public static bool IsPinObject(AbstractData obj) {
            // Tests the class rather than ObjectType, so every AbstractPin subclass matches
            // whatever type it reports.
            return obj is AbstractPin;
        }

        public static bool IsPowerPinObject(AbstractData obj) {
            // Both conditions must hold; a non-AbstractPin object reporting PowerPinItem returns
            // false.
            return ObjectChecker.IsPinObject(obj) && obj.ObjectType.Equals(ItemType.PowerPinItem);
        }

        public static bool IsLibraryObject(AbstractData obj) {
            return obj is Library || obj is Symbol;
        }

        /// <summary>
        /// このオブジェクトがグループであるかどうかを判定
        /// </summary>
        public static bool IsGroupObject(AbstractData obj) {
            // A non-null SharedInnerObjects marks a group even when it holds no items.
            return obj.SharedInnerObjects != null;
        }

        /// <summary>
        /// このオブジェクトがフレームの行・列番号であるかどうかを判定
        /// </summary>
        public static bool IsFrameReferenceAttribute(AbstractData obj) {
            // Compares against the names of the two enum values; SharedAttribute must not be null.
            return
                obj.SharedAttribute.Equals(Type.DefinitionedAttribute.Frame_RowNumber.ToString()) ||
                obj.SharedAttribute.Equals(Type.DefinitionedAttribute.Frame_ColumnNumber.ToString());
        }

        /// <summary>
        /// このオブジェクトが斜め線であるかどうかを判定
        /// </summary>
        public static bool IsSkewLine(AbstractData obj) {
            // Both coordinates must differ: (0,0)-(10,5) is skewed, while (0,0)-(10,0) and
            // zero-length lines are not.
            return obj.SharedStartPointX != obj.SharedEndPointX && obj.SharedStartPointY != obj.SharedEndPointY;
        }

        /// <summary>
        /// このオブジェクトが整列対象であるかどうかを判定
        /// </summary>
        public static bool IsAlignTargetObject(AbstractData obj) {
            // A plain SignalWireItem returns false, but a PartItem returns true even though it is
            // a net type.
            if (
                !ObjectChecker.IsNetObject(obj) ||
                ObjectChecker.IsGroupObject(obj) ||
                obj.ObjectType.Equals(ItemType.PartItem) ||
                obj.ObjectType.Equals(ItemType.SymbolItem)
            ) return true;
            else return false;
        }
    }
}
