/*
 * Defines twenty-eight kinds of drawing element as shared filter instances built on QType. Each
 * instance has a name, a resource key and a BigInteger flag equal to 1 shifted left by its BitType
 * ordinal. The static constructor collects every instance into a lookup by name and a lookup by
 * flag, so a stored name or a single flag leads back to the shared object. Because BigInteger has
 * no fixed width, a shift past bit 63 would still give an exact flag. GetDescriptions returns the
 * localized description of each filter.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Resources;
using System;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// Abstract, so filters come from derived classes; the private nested ones below supply every
    /// instance this type registers.
    /// </summary>
    public abstract class FilterType : QType
    {
        /// <summary>
        /// Each filter's flag is 1 shifted by its enum ordinal: Line gets 1, Rectangle 2 and
        /// Polygon 4.
        /// </summary>
        private class LineFilter : FilterType
        { public LineFilter() : base("Line", "FAT_LINE", new BigInteger(1L) << (int)BitType.Line, BitType.Line) { } }

        private class RectangleFilter : FilterType
        { public RectangleFilter() : base("Rectangle", "FAT_RECTANGLE", new BigInteger(1L) << (int)BitType.Rectangle, BitType.Rectangle) { } }

        private class PolygonFilter : FilterType
        { public PolygonFilter() : base("Polygon", "FAT_POLYGON", new BigInteger(1L) << (int)BitType.Polygon, BitType.Polygon) { } }

        private class CircleFilter : FilterType
        { public CircleFilter() : base("Circle", "FAT_CIRCLE", new BigInteger(1L) << (int)BitType.Circle, BitType.Circle) { } }
        /// <summary>
        /// Arc has ordinal 4, so its flag is 16.
        /// </summary>
        private class ArcFilter : FilterType
        { public ArcFilter() : base("Arc", "FAT_ARC", new BigInteger(1L) << (int)BitType.Arc, BitType.Arc) { } }
        private class ImageFilter : FilterType
        { public ImageFilter() : base("Image", "FAT_IMAGE", new BigInteger(1L) << (int)BitType.Image, BitType.Image) { } }
        private class TextFilter : FilterType
        { public TextFilter() : base("Text", "FAT_TEXT", new BigInteger(1L) << (int)BitType.Text, BitType.Text) { } }
        private class ReferenceFilter : FilterType
        { public ReferenceFilter() : base("Reference", "FAT_REFERENCE", new BigInteger(1L) << (int)BitType.Reference, BitType.Reference) { } }
        private class AttributeFilter : FilterType
        { public AttributeFilter() : base("Attribute", "FAT_ATTRIBUTE", new BigInteger(1L) << (int)BitType.Attribute, BitType.Attribute) { } }
        private class PinPointFilter : FilterType
        { public PinPointFilter() : base("PinPoint", "FAT_PIN_POINT", new BigInteger(1L) << (int)BitType.PinPoint, BitType.PinPoint) { } }
        /// <summary>
        /// Pin has ordinal 10, so its flag is 1024.
        /// </summary>
        private class PinFilter : FilterType
        { public PinFilter() : base("Pin", "FAT_PIN", new BigInteger(1L) << (int)BitType.Pin, BitType.Pin) { } }
        private class PowerPinFilter : FilterType
        { public PowerPinFilter() : base("PowerPin", "FAT_POWER_PIN", new BigInteger(1L) << (int)BitType.PowerPin, BitType.PowerPin) { } }
        private class PortPinFilter : FilterType
        { public PortPinFilter() : base("PortPin", "FAT_PORT_PIN", new BigInteger(1L) << (int)BitType.PortPin, BitType.PortPin) { } }
        private class SymbolFilter : FilterType
        { public SymbolFilter() : base("Symbol", "FAT_SYMBOL", new BigInteger(1L) << (int)BitType.Symbol, BitType.Symbol) { } }
        private class PartFilter : FilterType
        { public PartFilter() : base("Part", "FAT_PART", new BigInteger(1L) << (int)BitType.Part, BitType.Part) { } }
        private class DeviceBlockFilter : FilterType
        { public DeviceBlockFilter() : base("DeviceBlock", "FAT_DEVICE_BLOCK", new BigInteger(1L) << (int)BitType.DeviceBlock, BitType.DeviceBlock) { } }
        private class SignalWireFilter : FilterType
        { public SignalWireFilter() : base("SignalWire", "FAT_SIGNAL_WIRE", new BigInteger(1L) << (int)BitType.SignalWire, BitType.SignalWire) { } }
        private class JunctionFilter : FilterType
        { public JunctionFilter() : base("Junction", "FAT_JUNCTION", new BigInteger(1L) << (int)BitType.Junction, BitType.Junction) { } }
        private class LabelFilter : FilterType
        { public LabelFilter() : base("Label", "FAT_LABEL", new BigInteger(1L) << (int)BitType.Label, BitType.Label) { } }
        private class BusFilter : FilterType
        { public BusFilter() : base("Bus", "FAT_BUS", new BigInteger(1L) << (int)BitType.Bus, BitType.Bus) { } }
        private class ConnectionPointFilter : FilterType
        { public ConnectionPointFilter() : base("ConnectionPoint", "FAT_CONNECTION_POINT", new BigInteger(1L) << (int)BitType.ConnectionPoint, BitType.ConnectionPoint) { } }
        private class NoteFilter : FilterType
        { public NoteFilter() : base("Note", "FAT_NOTE", new BigInteger(1L) << (int)BitType.Note, BitType.Note) { } }
        private class ArrowFilter : FilterType
        { public ArrowFilter() : base("Arrow", "FAT_ARROW", new BigInteger(1L) << (int)BitType.Arrow, BitType.Arrow) { } }
        private class FreeLineFilter : FilterType
        { public FreeLineFilter() : base("FreeLine", "FAT_FREE_LINE", new BigInteger(1L) << (int)BitType.FreeLine, BitType.FreeLine) { } }
        private class ConnectionLineFilter : FilterType
        { public ConnectionLineFilter() : base("ConnectionLine", "FAT_CONNECTION_LINE", new BigInteger(1L) << (int)BitType.ConnectionLine, BitType.ConnectionLine) { } }
        /// <summary>
        /// The class is spelled PcbImageFilter, but the registered name is "PCBImage", and that
        /// string is the one GetType and the dictionary expect.
        /// </summary>
        private class PcbImageFilter : FilterType
        { public PcbImageFilter() : base("PCBImage", "FAT_PCB_IMAGE", new BigInteger(1L) << (int)BitType.PCBImage, BitType.PCBImage) { } }
        private class CheckBoxFilter : FilterType
        { public CheckBoxFilter() : base("CheckBox", "FAT_CHECK_BOX", new BigInteger(1L) << (int)BitType.CheckBox, BitType.CheckBox) { } }
        /// <summary>
        /// RadioButton has ordinal 27, so its flag is 2^27 = 134217728, the highest of the set.
        /// </summary>
        private class RadioButtonFilter : FilterType
        { public RadioButtonFilter() : base("RadioButton", "FAT_RADIO_BUTTON", new BigInteger(1L) << (int)BitType.RadioButton, BitType.RadioButton) { } }

        /// <summary>
        /// The order of this enum fixes every flag, so inserting a member before the end changes
        /// the value ToBit returns for each later member. __END_OF_ENUM has ordinal 28, equal to
        /// the number of real members, and has no instance of its own.
        /// </summary>
        public enum BitType { Line, Rectangle, Polygon, Circle, Arc, Image, Text, Reference, Attribute, PinPoint, Pin, PowerPin, PortPin, Symbol, Part, DeviceBlock, SignalWire, Junction, Label, Bus, ConnectionPoint, Note, Arrow, FreeLine, ConnectionLine, PCBImage, CheckBox, RadioButton, __END_OF_ENUM }

        /// <summary>
        /// Assigned once in the constructor and always holds exactly one set bit.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Static field initializers run before the static constructor body, so all of these are
        /// set when the array is built; the blank lines between groups do not affect that order.
        /// </summary>
        public static FilterType Line = new LineFilter();
        public static FilterType Rectangle = new RectangleFilter();
        public static FilterType Polygon = new PolygonFilter();

        public static FilterType Circle = new CircleFilter();
        public static FilterType Arc = new ArcFilter();
        public static FilterType Image = new ImageFilter();
        public static FilterType Text = new TextFilter();
        public static FilterType Reference = new ReferenceFilter();
        public static FilterType Attribute = new AttributeFilter();

        public static FilterType PinPoint = new PinPointFilter();
        public static FilterType Pin = new PinFilter();
        public static FilterType PowerPin = new PowerPinFilter();
        public static FilterType PortPin = new PortPinFilter();
        public static FilterType Symbol = new SymbolFilter();
        public static FilterType Part = new PartFilter();
        public static FilterType DeviceBlock = new DeviceBlockFilter();

        public static FilterType SignalWire = new SignalWireFilter();
        public static FilterType Junction = new JunctionFilter();
        public static FilterType Label = new LabelFilter();
        public static FilterType Bus = new BusFilter();
        public static FilterType ConnectionPoint = new ConnectionPointFilter();

        public static FilterType Note = new NoteFilter();
        public static FilterType Arrow = new ArrowFilter();
        public static FilterType FreeLine = new FreeLineFilter();
        public static FilterType ConnectionLine = new ConnectionLineFilter();
        public static FilterType PCBImage = new PcbImageFilter();

        public static FilterType CheckBox = new CheckBoxFilter();
        public static FilterType RadioButton = new RadioButtonFilter();

        /// <summary>
        /// Keyed by ToString and filled once in the static constructor; its setter is private, so
        /// callers cannot replace it.
        /// </summary>
        public static Dictionary<string, FilterType> Dictionary { get; private set; }
        /// <summary>
        /// Keyed by single-bit flags only, so looking up a value that combines several filters with
        /// the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<BigInteger, FilterType> BigIntDictionary { get; private set; }

        static FilterType()
        {
            // Any filter left out of this array is absent from both dictionaries, and GetType then
            // fails for its name; listing one twice makes ToDictionary throw.
            var array = new FilterType[]{
                Line,
                Rectangle,
                Polygon,
                Circle,
                Arc,
                Image,
                Text,
                Reference,
                Attribute,
                PinPoint,
                Pin,
                PowerPin,
                PortPin,
                Symbol,
                Part,
                DeviceBlock,
                SignalWire,
                Junction,
                Label,
                Bus,
                ConnectionPoint,
                Note,
                Arrow,
                FreeLine,
                ConnectionLine,
                PCBImage,
                CheckBox,
                RadioButton
            };

            // A duplicate name among the filters throws ArgumentException here, which fails
            // initialization of the whole type.
            Dictionary = array.ToDictionary(a => a.ToString());
            // Flags are distinct because each comes from a distinct ordinal, so every one of the
            // twenty-eight filters gets its own entry.
            BigIntDictionary = array.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Passes the name and resource key to QType and stores the flag and enum value computed by
        /// the subclass.
        /// </summary>
        protected FilterType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Looks up the exact name only; "PcbImage", for example, is not found, because the key is
        /// "PCBImage".
        /// </summary>
        public static FilterType GetType(string type) => Dictionary[type];

        /// <summary>
        /// Returns twenty-eight strings, one per registered filter, in the dictionary's enumeration
        /// order, as a new collection on each call.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            var list = Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList();
            return new ObservableCollection<string>(list);
        }
    }
}
