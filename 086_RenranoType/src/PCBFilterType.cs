/*
 * Defines the set of filter kinds as twenty-seven singleton subclass instances. Each carries a
 * name, a description, a one-bit BigInteger mask and its BitType member. The static constructor
 * creates them, then registers them in a name-keyed dictionary and a mask-keyed dictionary.
 * Callers resolve a kind by name through GetType, list descriptions through GetDescriptions, or
 * map a single-bit mask back to its kind through BigIntDictionary. Masks are 1 shifted by enum
 * position, so they range from 1 for LineSegment to 2^26 for MountPoint and can be combined with
 * OR.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class PCBFilterType : QType
    {
        /// <summary>
        /// Single-bit mask set by the constructor; RouteSegment at position 10, for example, gets
        /// 1024.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Each member's position is the shift count for its mask, so reordering or inserting a
        /// member before MountPoint changes the mask of every kind after it; LineSegment at 0 gives
        /// 1 and Rat at 11 gives 2048.
        /// </summary>
        public enum BitType
        {
            LineSegment, Circle, Arc, Rectangle, Image, Text, Reference, AttributeText, PadStack, ViaStack, RouteSegment,
            Rat, CopperDynamic, Cutout, UnfixedFootPrint, FixedFootPrint, Dimension, ConnectionPoint, RestrictedArea,
            /// <summary>
            /// __END_OF_ENUM is 27, the count of instanced members. The names after it run from
            /// Area (28) to Zone (46), and none of them has a subclass, a mask or a dictionary
            /// entry. Routing reuses RouteSegment's value 10, so it is not a new member: a value of
            /// 10 equals both names, and a switch cannot list them as separate cases.
            /// </summary>
            DesignRuleArea, AssemblyArea, Polygon, CopperStatic, Panel, ErrorMark, HeightLimitArea, MountPoint, __END_OF_ENUM, Area, Board, CurvedCircle, CurvedLine, CurvedRectangle, Dim, Drawing, Footprint, KeepOut, Landpattern, MetalGraphic, Pad, PlanePad, TableFrame, Tag, TemplateFPPad, TextMessage, Via, Zone,
            // The filter table's name (097) for a track, as its route-delete row names it.
            Routing = RouteSegment
        }

        public static PCBFilterType LineSegment;
        public static PCBFilterType Circle;
        public static PCBFilterType Arc;
        public static PCBFilterType Rectangle;
        public static PCBFilterType Image;
        public static PCBFilterType Text;
        public static PCBFilterType Reference;
        public static PCBFilterType AttributeText;
        public static PCBFilterType PadStack;
        public static PCBFilterType ViaStack;
        public static PCBFilterType RouteSegment;
        public static PCBFilterType Rat;
        public static PCBFilterType CopperDynamic;
        public static PCBFilterType Cutout;
        public static PCBFilterType UnfixedFootPrint;
        public static PCBFilterType FixedFootPrint;
        public static PCBFilterType Dimension;
        public static PCBFilterType ConnectionPoint;
        public static PCBFilterType RestrictedArea;
        public static PCBFilterType DesignRuleArea;
        public static PCBFilterType AssemblyArea;
        public static PCBFilterType Polygon;
        public static PCBFilterType CopperStatic;
        public static PCBFilterType Panel;
        public static PCBFilterType ErrorMark;
        public static PCBFilterType HeightLimitArea;
        public static PCBFilterType MountPoint;

        /// <summary>
        /// Keyed by each instance's ToString() text; a repeated key makes ToDictionary throw and
        /// type initialization fail.
        /// </summary>
        public static Dictionary<string, PCBFilterType> Dictionary { get; private set; }
        /// <summary>
        /// Maps single-bit masks back to their kind: a mask of 1024 finds RouteSegment, while a
        /// combined mask such as 1024 | 2048 (3072) is not a key.
        /// </summary>
        public static Dictionary<BigInteger, PCBFilterType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Runs once, before the first use of any static member, so every field and both
        /// dictionaries are populated by the time GetType or GetDescriptions is called.
        /// </summary>
        static PCBFilterType()
        {
            LineSegment = new LineSegmentFilterType();
            Circle = new CircleFilterType();
            Arc = new ArcFilterType();
            Rectangle = new RectangleFilterType();
            Image = new ImageFilterType();
            Text = new TextFilterType();
            Reference = new ReferenceFilterType();
            AttributeText = new AttributeTextFilterType();
            PadStack = new PadStackFilterType();
            ViaStack = new ViaStackFilterType();
            RouteSegment = new RouteSegmentFilterType();
            Rat = new RatFilterType();
            CopperDynamic = new CopperDynamicFilterType();
            Cutout = new CutoutFilterType();
            UnfixedFootPrint = new UnfixedFootPrintFilterType();
            FixedFootPrint = new FixedFootPrintFilterType();
            Dimension = new DimensionFilterType();
            ConnectionPoint = new ConnectionPointFilterType();
            RestrictedArea = new RestrictedAreaFilterType();
            DesignRuleArea = new DesignRuleAreaFilterType();
            AssemblyArea = new AssemblyAreaFilterType();
            Polygon = new PolygonFilterType();
            CopperStatic = new CopperStaticFilterType();
            Panel = new PanelFilterType();
            ErrorMark = new ErrorMarkFilterType();
            HeightLimitArea = new HeightLimitAreaFilterType();
            MountPoint = new MountPointFilterType();

            // Must follow the assignments above, since a null entry would throw in the key
            // selectors. A kind left out of this array would still have its static field but could
            // not be found through either dictionary.
            PCBFilterType[] enumValues = new PCBFilterType[] {
                LineSegment, Circle, Arc, Rectangle, Image, Text, Reference, AttributeText, PadStack, ViaStack, RouteSegment,
            Rat, CopperDynamic, Cutout, UnfixedFootPrint, FixedFootPrint, Dimension, ConnectionPoint, RestrictedArea,
            DesignRuleArea, AssemblyArea, Polygon, CopperStatic, Panel, ErrorMark, HeightLimitArea, MountPoint
            };
            Dictionary = enumValues.ToDictionary(clearance => clearance.ToString(), clearance => clearance);
            // Keys come from ToBit(), and each one is distinct because every instance shifts by a
            // different enum position.
            BigIntDictionary = enumValues.ToDictionary(clearance => clearance.ToBit(), clearance => clearance);
        }


        /// <summary>
        /// Each nested subclass passes a mask computed from the same BitType it passes, which keeps
        /// ToBit() and ToBitType() in agreement.
        /// </summary>
        protected PCBFilterType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// Each mask is a distinct power of two, so OR-ing several gives a set from which each kind
        /// can be recovered by testing its bit.
        /// </summary>
        public BigInteger ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// Returns the enum member, whose integer value is the shift count behind ToBit(); Cutout,
        /// for example, is 13 with a mask of 8192.
        /// </summary>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a name not registered and ArgumentNullException for
        /// null.
        /// </summary>
        public static PCBFilterType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Builds a new collection on each call, one description per registered kind in the
        /// dictionary's key order, so editing it leaves the shared table unchanged.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(type => Dictionary[type].ToDescription()).ToList()
                );
        }

        private class LineSegmentFilterType : PCBFilterType
        {
            /// <summary>
            /// Position 0, so the mask is 1.
            /// </summary>
            public LineSegmentFilterType() : base(EmbeddedStringTable.Lookup(15861), EmbeddedStringTable.Lookup(15849), new BigInteger(1L) << (int)BitType.LineSegment, BitType.LineSegment) { }
        }

        private class CircleFilterType : PCBFilterType
        {
            public CircleFilterType() : base(EmbeddedStringTable.Lookup(15763), EmbeddedStringTable.Lookup(15754), new BigInteger(1L) << (int)BitType.Circle, BitType.Circle) { }
        }

        private class ArcFilterType : PCBFilterType
        {
            public ArcFilterType() : base(EmbeddedStringTable.Lookup(15799), EmbeddedStringTable.Lookup(15795), new BigInteger(1L) << (int)BitType.Arc, BitType.Arc) { }
        }

        private class RectangleFilterType : PCBFilterType
        {
            public RectangleFilterType() : base(EmbeddedStringTable.Lookup(15453), EmbeddedStringTable.Lookup(15447), new BigInteger(1L) << (int)BitType.Rectangle, BitType.Rectangle) { }
        }

        private class ImageFilterType : PCBFilterType
        {
            public ImageFilterType() : base(EmbeddedStringTable.Lookup(15487), EmbeddedStringTable.Lookup(15477), new BigInteger(1L) << (int)BitType.Image, BitType.Image) { }
        }

        private class TextFilterType : PCBFilterType
        {
            public TextFilterType() : base(EmbeddedStringTable.Lookup(15457), EmbeddedStringTable.Lookup(15390), new BigInteger(1L) << (int)BitType.Text, BitType.Text) { }
        }

        private class ReferenceFilterType : PCBFilterType
        {
            public ReferenceFilterType() : base(EmbeddedStringTable.Lookup(15369), EmbeddedStringTable.Lookup(15363), new BigInteger(1L) << (int)BitType.Reference, BitType.Reference) { }
        }

        private class AttributeTextFilterType : PCBFilterType
        {
            public AttributeTextFilterType() : base(EmbeddedStringTable.Lookup(15403), EmbeddedStringTable.Lookup(15577), new BigInteger(1L) << (int)BitType.AttributeText, BitType.AttributeText) { }
        }

        private class PadStackFilterType : PCBFilterType
        {
            public PadStackFilterType() : base(EmbeddedStringTable.Lookup(15613), EmbeddedStringTable.Lookup(15606), new BigInteger(1L) << (int)BitType.PadStack, BitType.PadStack) { }
        }

        private class ViaStackFilterType : PCBFilterType
        {
            public ViaStackFilterType() : base(EmbeddedStringTable.Lookup(15517), EmbeddedStringTable.Lookup(15510), new BigInteger(1L) << (int)BitType.ViaStack, BitType.ViaStack) { }
        }

        private class RouteSegmentFilterType : PCBFilterType
        {
            /// <summary>
            /// Position 10 gives 1024; BitType.Routing would produce the same mask because it
            /// shares this value.
            /// </summary>
            public RouteSegmentFilterType() : base(EmbeddedStringTable.Lookup(15549), EmbeddedStringTable.Lookup(15538), new BigInteger(1L) << (int)BitType.RouteSegment, BitType.RouteSegment) { }
        }

        private class RatFilterType : PCBFilterType
        {
            public RatFilterType() : base(EmbeddedStringTable.Lookup(16213), EmbeddedStringTable.Lookup(16209), new BigInteger(1L) << (int)BitType.Rat, BitType.Rat) { }
        }

        private class CopperDynamicFilterType : PCBFilterType
        {
            public CopperDynamicFilterType() : base(EmbeddedStringTable.Lookup(16195), EmbeddedStringTable.Lookup(16241), new BigInteger(1L) << (int)BitType.CopperDynamic, BitType.CopperDynamic) { }
        }

        private class CutoutFilterType : PCBFilterType
        {
            public CutoutFilterType() : base(EmbeddedStringTable.Lookup(16149), EmbeddedStringTable.Lookup(16140), new BigInteger(1L) << (int)BitType.Cutout, BitType.Cutout) { }
        }

        private class UnfixedFootPrintFilterType : PCBFilterType
        {
            /// <summary>
            /// Unfixed and fixed footprints are separate kinds with adjacent masks 16384 and 32768,
            /// so a mask set can hold one without the other.
            /// </summary>
            public UnfixedFootPrintFilterType() : base(EmbeddedStringTable.Lookup(16185), EmbeddedStringTable.Lookup(16170), new BigInteger(1L) << (int)BitType.UnfixedFootPrint, BitType.UnfixedFootPrint) { }
        }

        private class FixedFootPrintFilterType : PCBFilterType
        {
            public FixedFootPrintFilterType() : base(EmbeddedStringTable.Lookup(16329), EmbeddedStringTable.Lookup(16376), new BigInteger(1L) << (int)BitType.FixedFootPrint, BitType.FixedFootPrint) { }
        }

        private class DimensionFilterType : PCBFilterType
        {
            public DimensionFilterType() : base(EmbeddedStringTable.Lookup(16285), EmbeddedStringTable.Lookup(16279), new BigInteger(1L) << (int)BitType.Dimension, BitType.Dimension) { }
        }

        private class ConnectionPointFilterType : PCBFilterType
        {
            public ConnectionPointFilterType() : base(EmbeddedStringTable.Lookup(16319), EmbeddedStringTable.Lookup(16303), new BigInteger(1L) << (int)BitType.ConnectionPoint, BitType.ConnectionPoint) { }
        }

        private class RestrictedAreaFilterType : PCBFilterType
        {
            public RestrictedAreaFilterType() : base(EmbeddedStringTable.Lookup(15949), EmbeddedStringTable.Lookup(15996), new BigInteger(1L) << (int)BitType.RestrictedArea, BitType.RestrictedArea) { }
        }

        private class DesignRuleAreaFilterType : PCBFilterType
        {
            public DesignRuleAreaFilterType() : base(EmbeddedStringTable.Lookup(15969), EmbeddedStringTable.Lookup(15888), new BigInteger(1L) << (int)BitType.DesignRuleArea, BitType.DesignRuleArea) { }
        }

        private class AssemblyAreaFilterType : PCBFilterType
        {
            public AssemblyAreaFilterType() : base(EmbeddedStringTable.Lookup(15925), EmbeddedStringTable.Lookup(15914), new BigInteger(1L) << (int)BitType.AssemblyArea, BitType.AssemblyArea) { }
        }

        private class PolygonFilterType : PCBFilterType
        {
            public PolygonFilterType() : base(EmbeddedStringTable.Lookup(16077), EmbeddedStringTable.Lookup(16069), new BigInteger(1L) << (int)BitType.Polygon, BitType.Polygon) { }
        }

        private class CopperStaticFilterType : PCBFilterType
        {
            public CopperStaticFilterType() : base(EmbeddedStringTable.Lookup(16115), EmbeddedStringTable.Lookup(16096), new BigInteger(1L) << (int)BitType.CopperStatic, BitType.CopperStatic) { }
        }

        private class PanelFilterType : PCBFilterType
        {
            public PanelFilterType() : base(EmbeddedStringTable.Lookup(16011), EmbeddedStringTable.Lookup(16001), new BigInteger(1L) << (int)BitType.Panel, BitType.Panel) { }
        }

        private class ErrorMarkFilterType : PCBFilterType
        {
            public ErrorMarkFilterType() : base(EmbeddedStringTable.Lookup(16045), EmbeddedStringTable.Lookup(16039), new BigInteger(1L) << (int)BitType.ErrorMark, BitType.ErrorMark) { }
        }

        private class HeightLimitAreaFilterType : PCBFilterType
        {
            /// <summary>
            /// HeightLimitArea at position 25 gives 33554432.
            /// </summary>
            public HeightLimitAreaFilterType() : base(EmbeddedStringTable.Lookup(14671), EmbeddedStringTable.Lookup(14719), new BigInteger(1L) << (int)BitType.HeightLimitArea, BitType.HeightLimitArea) { }
        }

        private class MountPointFilterType : PCBFilterType
        {
            /// <summary>
            /// MountPoint is the last instanced position, 26, giving the largest mask, 67108864. A
            /// new kind inserted before __END_OF_ENUM would take position 27 and push __END_OF_ENUM
            /// and every later name up by one.
            /// </summary>
            public MountPointFilterType() : base(EmbeddedStringTable.Lookup(14621), EmbeddedStringTable.Lookup(14608), new BigInteger(1L) << (int)BitType.MountPoint, BitType.MountPoint) { }
        }
    }
}
