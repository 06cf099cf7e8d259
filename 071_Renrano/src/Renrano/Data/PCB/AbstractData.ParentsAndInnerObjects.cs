/*
 * Lets a PCB data object walk its ParentData chain upward, its SharedInnerObjects downward and its
 * net names, and defines the AreaStates values. Every method is a lazy iterator, so the links are
 * read only as the caller enumerates. A null ParentData ends the upward walk, and a null
 * SharedInnerObjects makes the object itself the only item of the downward walks.
 */
using System.Collections.Generic;
using Renrano.Utility.Collection;
using Renrano.Data.Interface;

namespace Renrano.Data.PCB {
    public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, Core.IBreath, Core.IMemorable, ICenterPoint, IAbstractData, IGetArea {
        /// <summary>
        /// The low bits are exclusion options and bits 16 and 17 choose the base, and members are
        /// joined with bitwise OR.
        /// </summary>
        public enum AreaStates {
            Shape = 1 << 16,
            Coordinate = 1 << 17,
            ExcludePin = 1 << 0,
            ExcludeAttribute = 1 << 1,
            /// <summary>
            /// Shape (0x10000) OR ExcludePin (0x1) gives 0x10001.
            /// </summary>
            ShapeExcludePin = Shape | ExcludePin,
            ShapeExcludeAttribute = Shape | ExcludeAttribute,
            ShapeExcludePinAndAttribute = Shape | ExcludePin | ExcludeAttribute,
            CoordinateExcludePin = Coordinate | ExcludePin,
            CoordinateExcludeAttribute = Coordinate | ExcludeAttribute,
            CoordinateExcludePinAndAttribute = Coordinate | ExcludePin | ExcludeAttribute,
            // Area states the drawing engines (072) name that no entry above carries: three bits of their own each,
            // above the bits the entries above use, so joined states stay apart; the values above stay as they were.
            AreaImaginary = 0x001C0000,
            BALOON = 0x002C0000,
            BM_LAST_EDITED = 0x004C0000,
            Base = 0x008C0000,
            Children = 0x010C0000,
            Display = 0x020C0000,
            Draw = 0x040C0000,
            Drawing = 0x080C0000,
            FakePush = 0x100C0000,
            ForDraw = 0x200C0000,
            HighQualityOutline = 0x400C0000,
            HighlightLayer = 0x00340000,
            INCLUDE_CLEARANCE = 0x00540000,
            IncludePadThermal_Void = 0x00940000,
            Including = 0x01140000,
            LINE_WIDTH = 0x02140000,
            LayerAreaGetMode = 0x04140000,
            OnPoint = 0x08140000,
            POINT = 0x10140000,
            Padding = 0x20140000,
            Static_Start = 0x40140000,
            View = 0x00640000,
            // The outline of the data's shape, as the UL converter's automatic dimensions (070) name it.
            Outline = Shape,
            // Area states the PCB commands (062) name, in the same way: three bits of their own each.
            Copper = 0x00A40000,
            Clearance = 0x01240000,
            NONLAND = 0x02240000,
            SHAPE = 0x04240000,
            ATTR_ENABLED = 0x08240000,
            UnassignedPinContained = 0x10240000,
            ThickLine = 0x20240000,
            StandardArea = 0x40240000,
            PinContained = 0x00C40000,
            PIN_ENABLED = 0x01440000,
            IncludingCutout = 0x02440000,
            IncludeThroughNameDraw = 0x04440000,
            IGNORE_DENSITY = 0x08440000,
            EXCLUDE_FRAME = 0x10440000,
        }

        /// <summary>
        /// Yields the nearest parent first and leaves out this object, so an object with no
        /// ParentData yields nothing.
        /// </summary>
        public IEnumerable<AbstractData> Parents() {
            for(var Parent = ParentData; Parent != null; Parent = Parent.ParentData)
                yield return Parent;
        }

        /// <summary>
        /// Walks depth first, giving each inner object's whole subtree before its next sibling: if
        /// A holds B and C and B holds D, the order is A, B, D, C.
        /// </summary>
        public IEnumerable<AbstractData> GetRecursiveSelfAndInnerObjects() {
            yield return this;

            if (SharedInnerObjects == null)
                yield break;

            foreach (var node in SharedInnerObjects.Objects) {
                foreach (var recursive in node.GetRecursiveSelfAndInnerObjects()){
                    yield return recursive;
                }
            }
        }

        /// <summary>
        /// Unlike the recursive walk, this reaches only one level, and the inner objects come
        /// grouped by key.
        /// </summary>
        public IEnumerable<AbstractData> GetSelfAndSharedInnerObjects() {
            yield return this;

            if (SharedInnerObjects == null)
                yield break;

            foreach (var key in SharedInnerObjects.Keys) {
                foreach (var node in SharedInnerObjects[key].EnumObjects()) {
                    yield return node;
                }
            }
        }

        /// <summary>
        /// Gives the same chain as Parents, nearest first, but as IDs.
        /// </summary>
        public IEnumerable<int> GetRecursiveParents() {
            for(var Parent = ParentData; Parent != null; Parent = Parent.ParentData)
                yield return Parent.ID;
        }

        /// <summary>
        /// Yields SharedNetName first, then the list entries, skipping null or empty names.
        /// Duplicates are not removed, so a name held in both places comes out twice.
        /// </summary>
        public IEnumerable<string> GetNetNames() {
            if (!string.IsNullOrEmpty(SharedNetName))
                yield return SharedNetName;

            if (SharedNetNames is null)
                yield break;

            foreach (var name in SharedNetNames) {
                if (!string.IsNullOrEmpty(name))
                    yield return name;
            }
        }
    }
	
}
