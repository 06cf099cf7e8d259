/*
 * Defines a closed set of item kinds as singleton subclasses, each passing a name and a
 * description to the QType base and keeping a one-bit BigInteger mask and its BitType position.
 * Each mask is 1 shifted left by the kind's position, so the 32 instances take bits 0 to 31.
 * Because the bits are distinct, kinds ORed into one mask can be split back apart. Two lookup
 * tables map a name or a mask back to its instance, and they need the static fields to exist
 * first. BitType also names kinds that have no instance, and neither table can return those.
 */
using Renrano.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// アイテムの種類
    /// </summary>
    public abstract class ItemType : QType
    {

        /// <summary>
        /// アイテムの種類ごとのビット位置を示す列挙型
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Positions count up from 0 in declaration order: LineItem is 0, FreeLineItem 10,
            /// ConnectionPoint 11, PinItem 16 and PartItem 21. Each kind that has an instance below
            /// shifts 1 left by its position to get its mask.
            /// </summary>
            LineItem,
            RectangleItem,
            CircleItem,
            ArcItem,
            PolygonItem,
            TextItem,
            AttributeItem,
            ImageItem,
            NoteItem,
            ArrowItem,
            FreeLineItem,

            ConnectionPoint,
            SignalWireItem,
            BusItem,
            JunctionItem,
            LabelItem,

            PinItem,
            PinPointItem,
            PowerPinItem,
            PortPinItem,
            ProbePinItem,

            PartItem,           // 部品
            LibraryItem = PartItem, // the other version's name of a part (its library); an alias, so SymbolItem keeps its bit
            /// <summary>
            /// SymbolItem follows the alias at 21, so its value is 22, and DeviceBlockItem through
            /// PCBImage run from 23 to 31.
            /// </summary>
            SymbolItem,         // シンボル
            DeviceBlockItem,    // デバイスブロック
            DevicePortItem,     // デバイスポート

            ObjectMark,
            Object2ObjectMark,
            FrameItem,
            ConnectionLine,

            CheckBox,           // チェックボックス

            RadioButton,        // ラジオボタン

            PCBImage,           // PCBイメージ

            /// <summary>
            /// Its value is 32, one past PCBImage at 31, which is the number of positions taken by
            /// kinds that have instances.
            /// </summary>
            __END_OF_ENUM,
            // Kinds that the design data code names; no entry carries them, so they sit after the end mark
            // and leave its value as it was.
            ActiveLibrary,
            AttributeText,
            ChildItem,
            ConConnection,
            ConnectPointItem,
            Cursor,
            ErrorID,
            FreeMemo,
            Gnd,
            Junktion,
            Library,
            Memo,
            MemoArrow,
            PassiveLibrary,
            PinMarkItem,
            PortConnection,
            RootViaStackItem,
            RulerLine,
            VariantGroupBorderItem,
            Vcc,
            WindingItem,
            // Kinds that the drawing engines (072) name; no entry carries them, so they sit after the end and leave its value as it was.
            Comment,
            // Kinds that the schematic commands (064) name; no entry carries them. The selection command also tests
            // ReferenceImage | PageText as one value, so those two take bits of their own.
            BusLine,
            ConnectPointText,
            DeviceInformationItem,
            DevicePinItem,
            Ellipse,
            Fan,
            LogicalFrame,
            /// <summary>
            /// The explicit value restarts the count: PageText is 65536 (1 &lt;&lt; 16), and the
            /// members after it go on from there, so ParameterText is 65537 and Polyline 65538.
            /// </summary>
            PageText = 1 << 16,
            ParameterText,
            Polyline,
            /// <summary>
            /// ReferenceImage is 131072 (1 &lt;&lt; 17), and the count goes on from it:
            /// ReferenceSketch is 131073, Unknown 131080 and MemoLayer 131082. ReferenceImage |
            /// PageText is 196608, which no member equals.
            /// </summary>
            ReferenceImage = 1 << 17,
            ReferenceSketch,
            ReferenceText,
            SchematicDocument,
            SheetPin,
            SheetSymbol,
            Sketch,
            SymbolInformationItem,
            Unknown,
            // Kind the document tooltip (090) names; no entry carries it.
            SCH_NOCONNECTION,
            // Kind the schematic print export setting (089) names as the memo layer's priority item; no entry carries it.
            MemoLayer,
            // The other version's name of a text, as the schematic's mode settings and text colours name it: an alias.
            TextBox = TextItem,
            // The other version's names of a port and a power symbol, as the sheets' net map (071 SchNetMap) and the
            // priority item icons name them: aliases of the kinds a port pin and a power pin carry.
            Port = PortPinItem,
            Power = PowerPinItem,
            // The other version's name of a signal wire, as the sheets' net map (071 SchNetMap) names a net's wires: an alias.
            Wire = SignalWireItem,
            // The other version's name of a rectangle, as the sheet's selection filter (071 SchematicSelectFilterConfig) names it: an alias.
            Rect = RectangleItem
        }

        /// <summary>
        /// アイテムの種類のビット位置
        /// </summary>
        protected BitType _bitType;

        /// <summary>
        /// Single-bit mask given by the subclass. As a BigInteger, a shift by a position past 63
        /// still yields the bit without overflow, unlike the ulong masks of the other types here.
        /// </summary>
        protected System.Numerics.BigInteger _bit;

        /// <summary>
        /// Protected, so only derived classes, here the nested variants, create instances. The mask
        /// and the position are stored as given; each variant derives its mask from the same
        /// BitType it passes, which keeps ToBit and ToBitType in step.
        /// </summary>
        protected ItemType(string name, string description, System.Numerics.BigInteger bit, BitType bitType)
            : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }


        /// <summary>
        /// One shared instance per kind, built during type initialization. C# runs static
        /// initializers in text order, so these must stay above Dictionary and BigIntDictionary.
        /// Otherwise their arrays would hold null, and ToDictionary would throw on a.ToString() or
        /// a.ToBit().
        /// </summary>
        public static ItemType LineItem = new LineItemVariant();
        public static ItemType RectangleItem = new RectangleItemVariant();
        public static ItemType CircleItem = new CircleItemVariant();
        public static ItemType ArcItem = new ArcItemVariant();
        public static ItemType PolygonItem = new PolygonItemVariant();
        public static ItemType TextItem = new TextItemVariant();
        public static ItemType AttributeItem = new AttributeItemVariant();
        public static ItemType ImageItem = new ImageItemVariant();
        public static ItemType NoteItem = new NoteItemVariant();
        public static ItemType ArrowItem = new ArrowItemVariant();
        public static ItemType FreeLineItem = new FreeLineItemVariant();

        public static ItemType ConnectionPoint = new ConnectionPointVariant();
        public static ItemType SignalWireItem = new SignalWireItemVariant();
        public static ItemType BusItem = new BusItemVariant();
        public static ItemType JunctionItem = new JunctionItemVariant();
        public static ItemType LabelItem = new LabelItemVariant();

        public static ItemType PinItem = new PinItemVariant();
        public static ItemType PinPointItem = new PinPointItemVariant();
        public static ItemType PowerPinItem = new PowerPinItemVariant();
        public static ItemType PortPinItem = new PortPinItemVariant();
        public static ItemType ProbePinItem = new ProbePinItemVariant();

        public static ItemType PartItem = new PartItemVariant();
        public static ItemType SymbolItem = new SymbolItemVariant();
        public static ItemType DeviceBlockItem = new DeviceBlockItemVariant();
        public static ItemType DevicePortItem = new DevicePortItemVariant();

        public static ItemType ObjectMark = new ObjectMarkVariant();
        public static ItemType Object2ObjectMark = new Object2ObjectMarkVariant();
        public static ItemType FrameItem = new FrameItemVariant();
        public static ItemType ConnectionLine = new ConnectionLineVariant();

        public static ItemType CheckBox = new CheckBoxVariant();

        public static ItemType RadioButton = new RadioButtonVariant();

        public static ItemType PCBImage = new PCBImageVariant();

        /// <summary>
        /// Maps each instance's ToString() result to the instance, comparing keys case-sensitively.
        /// ToDictionary throws on a repeated key, so two kinds sharing a name would make the type
        /// initializer fail. Kinds named only in BitType, such as Comment or SCH_NOCONNECTION, have
        /// no instance and so no entry.
        /// </summary>
        public static Dictionary<string, ItemType> Dictionary
        {
            get;
            private set;
        } = new[] { LineItem, RectangleItem, CircleItem, ArcItem, PolygonItem, TextItem, AttributeItem, ImageItem, NoteItem, ArrowItem, FreeLineItem,
                ConnectionPoint, SignalWireItem, BusItem, JunctionItem, LabelItem,
                PinItem, PinPointItem, PowerPinItem, PortPinItem, ProbePinItem,
                PartItem, SymbolItem, DeviceBlockItem, DevicePortItem,
                ObjectMark, Object2ObjectMark, FrameItem, ConnectionLine,
                CheckBox, RadioButton, PCBImage
            }.ToDictionary(a => a.ToString());

        /// <summary>
        /// Reverse lookup from a single-bit mask to its kind; for example, 4 gives CircleItem at
        /// position 2. Only exact single-kind masks are keys. An ORed mask such as 3 (LineItem |
        /// RectangleItem), or any bit above 2^31, is not found, and the indexer then throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<System.Numerics.BigInteger, ItemType> BigIntDictionary
        {
            get;
            private set;
        } = new[] { LineItem, RectangleItem, CircleItem, ArcItem, PolygonItem, TextItem, AttributeItem, ImageItem, NoteItem, ArrowItem, FreeLineItem,
                ConnectionPoint, SignalWireItem, BusItem, JunctionItem, LabelItem,
                PinItem, PinPointItem, PowerPinItem, PortPinItem, ProbePinItem,
                PartItem, SymbolItem, DeviceBlockItem, DevicePortItem,
                ObjectMark, Object2ObjectMark, FrameItem, ConnectionLine,
                CheckBox, RadioButton, PCBImage
            }.ToDictionary(a => a.ToBit());

        /// <summary>
        /// Returns the stored mask, for example 1 for LineItem and 2147483648 (2^31) for PCBImage.
        /// </summary>
        public System.Numerics.BigInteger ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// Returns the position the mask was shifted by. An alias such as Rect or Wire compares
        /// equal to the value returned for RectangleItem or SignalWireItem, because the two share
        /// the same value.
        /// </summary>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Exact, case-sensitive lookup by name through Dictionary. An unknown name throws
        /// KeyNotFoundException and null throws ArgumentNullException; Dictionary.TryGetValue
        /// avoids the throw.
        /// </summary>
        public static ItemType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Builds a new collection on each call, with one ToDescription() per entry, found by
        /// walking the keys and indexing Dictionary again. Its order follows the dictionary's
        /// enumeration order, which the Dictionary type does not promise to match the order in
        /// which the kinds are listed. Changing the returned collection does not affect the kinds.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }
        
        /// <summary>
        /// Every variant follows this pattern: two table strings for the name and description, and
        /// a mask of 1 shifted by its own BitType value, here 1 &lt;&lt; 0 = 1. A new kind needs a
        /// BitType member placed just before __END_OF_ENUM, a variant like this one, a static field
        /// and an entry in both arrays. Inserting the member between existing ones would shift
        /// every later position, and so every later mask.
        /// </summary>
        private class LineItemVariant : ItemType
        {
            public LineItemVariant() : base(EmbeddedStringTable.Lookup(104), EmbeddedStringTable.Lookup(97), new System.Numerics.BigInteger(1) << (int)BitType.LineItem, BitType.LineItem) { }
        }

        private class RectangleItemVariant : ItemType
        {
            /// <summary>
            /// Position 1, so its mask is 2, the same value the Rect alias names.
            /// </summary>
            public RectangleItemVariant() : base(EmbeddedStringTable.Lookup(19), EmbeddedStringTable.Lookup(1), new System.Numerics.BigInteger(1) << (int)BitType.RectangleItem, BitType.RectangleItem) { }
        }

        private class CircleItemVariant : ItemType
        {
            public CircleItemVariant() : base(EmbeddedStringTable.Lookup(40), EmbeddedStringTable.Lookup(35), new System.Numerics.BigInteger(1) << (int)BitType.CircleItem, BitType.CircleItem) { }
        }

        private class ArcItemVariant : ItemType
        {
            public ArcItemVariant() : base(EmbeddedStringTable.Lookup(207), EmbeddedStringTable.Lookup(199), new System.Numerics.BigInteger(1) << (int)BitType.ArcItem, BitType.ArcItem) { }
        }

        private class PolygonItemVariant : ItemType
        {
            public PolygonItemVariant() : base(EmbeddedStringTable.Lookup(240), EmbeddedStringTable.Lookup(228), new System.Numerics.BigInteger(1) << (int)BitType.PolygonItem, BitType.PolygonItem) { }
        }

        private class TextItemVariant : ItemType
        {
            /// <summary>
            /// Position 5, so its mask is 32; TextBox is an alias of this position.
            /// </summary>
            public TextItemVariant() : base(EmbeddedStringTable.Lookup(145), EmbeddedStringTable.Lookup(138), new System.Numerics.BigInteger(1) << (int)BitType.TextItem, BitType.TextItem) { }
        }

        private class AttributeItemVariant : ItemType
        {
            /// <summary>
            /// Position 6, so its mask is 64.
            /// </summary>
            public AttributeItemVariant() : base(EmbeddedStringTable.Lookup(180), EmbeddedStringTable.Lookup(170), new System.Numerics.BigInteger(1) << (int)BitType.AttributeItem, BitType.AttributeItem) { }
        }

        private class ImageItemVariant : ItemType
        {
            public ImageItemVariant() : base(EmbeddedStringTable.Lookup(849), EmbeddedStringTable.Lookup(843), new System.Numerics.BigInteger(1) << (int)BitType.ImageItem, BitType.ImageItem) { }
        }

        private class NoteItemVariant : ItemType
        {
            public NoteItemVariant() : base(EmbeddedStringTable.Lookup(886), EmbeddedStringTable.Lookup(879), new System.Numerics.BigInteger(1) << (int)BitType.NoteItem, BitType.NoteItem) { }
        }

        private class ArrowItemVariant : ItemType
        {
            public ArrowItemVariant() : base(EmbeddedStringTable.Lookup(793), EmbeddedStringTable.Lookup(787), new System.Numerics.BigInteger(1) << (int)BitType.ArrowItem, BitType.ArrowItem) { }
        }

        private class FreeLineItemVariant : ItemType
        {
            /// <summary>
            /// Position 10, so its mask is 1024.
            /// </summary>
            public FreeLineItemVariant() : base(EmbeddedStringTable.Lookup(830), EmbeddedStringTable.Lookup(819), new System.Numerics.BigInteger(1) << (int)BitType.FreeLineItem, BitType.FreeLineItem) { }
        }

        private class ConnectionPointVariant : ItemType
        {
            public ConnectionPointVariant() : base(EmbeddedStringTable.Lookup(985), EmbeddedStringTable.Lookup(969), new System.Numerics.BigInteger(1) << (int)BitType.ConnectionPoint, BitType.ConnectionPoint) { }
        }

        private class SignalWireItemVariant : ItemType
        {
            /// <summary>
            /// Position 12, so its mask is 4096; the Wire alias names the same position.
            /// </summary>
            public SignalWireItemVariant() : base(EmbeddedStringTable.Lookup(1010), EmbeddedStringTable.Lookup(993), new System.Numerics.BigInteger(1) << (int)BitType.SignalWireItem, BitType.SignalWireItem) { }
        }

        private class BusItemVariant : ItemType
        {
            public BusItemVariant() : base(EmbeddedStringTable.Lookup(905), EmbeddedStringTable.Lookup(897), new System.Numerics.BigInteger(1) << (int)BitType.BusItem, BitType.BusItem) { }
        }

        private class JunctionItemVariant : ItemType
        {
            public JunctionItemVariant() : base(EmbeddedStringTable.Lookup(946), EmbeddedStringTable.Lookup(935), new System.Numerics.BigInteger(1) << (int)BitType.JunctionItem, BitType.JunctionItem) { }
        }

        private class LabelItemVariant : ItemType
        {
            public LabelItemVariant() : base(EmbeddedStringTable.Lookup(589), EmbeddedStringTable.Lookup(583), new System.Numerics.BigInteger(1) << (int)BitType.LabelItem, BitType.LabelItem) { }
        }

        private class PinItemVariant : ItemType
        {
            public PinItemVariant() : base(EmbeddedStringTable.Lookup(626), EmbeddedStringTable.Lookup(618), new System.Numerics.BigInteger(1) << (int)BitType.PinItem, BitType.PinItem) { }
        }

        private class PinPointItemVariant : ItemType
        {
            public PinPointItemVariant() : base(EmbeddedStringTable.Lookup(539), EmbeddedStringTable.Lookup(520), new System.Numerics.BigInteger(1) << (int)BitType.PinPointItem, BitType.PinPointItem) { }
        }

        private class PowerPinItemVariant : ItemType
        {
            /// <summary>
            /// Position 18, so its mask is 262144; the Power alias shares it.
            /// </summary>
            public PowerPinItemVariant() : base(EmbeddedStringTable.Lookup(566), EmbeddedStringTable.Lookup(555), new System.Numerics.BigInteger(1) << (int)BitType.PowerPinItem, BitType.PowerPinItem) { }
        }

        private class PortPinItemVariant : ItemType
        {
            /// <summary>
            /// Position 19, so its mask is 524288; the Port alias shares it.
            /// </summary>
            public PortPinItemVariant() : base(EmbeddedStringTable.Lookup(721), EmbeddedStringTable.Lookup(709), new System.Numerics.BigInteger(1) << (int)BitType.PortPinItem, BitType.PortPinItem) { }
        }

        private class ProbePinItemVariant : ItemType
        {
            public ProbePinItemVariant() : base(EmbeddedStringTable.Lookup(754), EmbeddedStringTable.Lookup(743), new System.Numerics.BigInteger(1) << (int)BitType.ProbePinItem, BitType.ProbePinItem) { }
        }

        private class PartItemVariant : ItemType
        {
            /// <summary>
            /// Position 21, so its mask is 2097152, the same position LibraryItem names.
            /// </summary>
            public PartItemVariant() : base(EmbeddedStringTable.Lookup(653), EmbeddedStringTable.Lookup(646), new System.Numerics.BigInteger(1) << (int)BitType.PartItem, BitType.PartItem) { }
        }

        private class SymbolItemVariant : ItemType
        {
            /// <summary>
            /// Position 22, so its mask is 4194304; the alias before it does not move it.
            /// </summary>
            public SymbolItemVariant() : base(EmbeddedStringTable.Lookup(688), EmbeddedStringTable.Lookup(683), new System.Numerics.BigInteger(1) << (int)BitType.SymbolItem, BitType.SymbolItem) { }
        }

        private class DeviceBlockItemVariant : ItemType
        {
            /// <summary>
            /// Position 23, so its mask is 8388608.
            /// </summary>
            public DeviceBlockItemVariant() : base(EmbeddedStringTable.Lookup(7511), EmbeddedStringTable.Lookup(7495), new System.Numerics.BigInteger(1) << (int)BitType.DeviceBlockItem, BitType.DeviceBlockItem) { }
        }

        private class DevicePortItemVariant : ItemType
        {
            public DevicePortItemVariant() : base(EmbeddedStringTable.Lookup(7528), EmbeddedStringTable.Lookup(7455), new System.Numerics.BigInteger(1) << (int)BitType.DevicePortItem, BitType.DevicePortItem) { }
        }

        private class ObjectMarkVariant : ItemType
        {
            public ObjectMarkVariant() : base(EmbeddedStringTable.Lookup(7431), EmbeddedStringTable.Lookup(7482), new System.Numerics.BigInteger(1) << (int)BitType.ObjectMark, BitType.ObjectMark) { }
        }

        private class Object2ObjectMarkVariant : ItemType
        {
            public Object2ObjectMarkVariant() : base(EmbeddedStringTable.Lookup(7462), EmbeddedStringTable.Lookup(7632), new System.Numerics.BigInteger(1) << (int)BitType.Object2ObjectMark, BitType.Object2ObjectMark) { }
        }

        private class FrameItemVariant : ItemType
        {
            public FrameItemVariant() : base(EmbeddedStringTable.Lookup(7675), EmbeddedStringTable.Lookup(7661), new System.Numerics.BigInteger(1) << (int)BitType.FrameItem, BitType.FrameItem) { }
        }

        private class ConnectionLineVariant : ItemType
        {
            public ConnectionLineVariant() : base(EmbeddedStringTable.Lookup(7576), EmbeddedStringTable.Lookup(7567), new System.Numerics.BigInteger(1) << (int)BitType.ConnectionLine, BitType.ConnectionLine) { }
        }

        private class CheckBoxVariant : ItemType
        {
            public CheckBoxVariant() : base(EmbeddedStringTable.Lookup(7607), EmbeddedStringTable.Lookup(7592), new System.Numerics.BigInteger(1) << (int)BitType.CheckBox, BitType.CheckBox) { }
        }

        private class RadioButtonVariant : ItemType
        {
            public RadioButtonVariant() : base(EmbeddedStringTable.Lookup(7258), EmbeddedStringTable.Lookup(7246), new System.Numerics.BigInteger(1) << (int)BitType.RadioButton, BitType.RadioButton) { }
        }

        private class PCBImageVariant : ItemType
        {
            /// <summary>
            /// Position 31, so its mask is 2147483648, the highest bit any instance takes. It is
            /// above int.MaxValue and is held as a BigInteger.
            /// </summary>
            public PCBImageVariant() : base(EmbeddedStringTable.Lookup(7291), EmbeddedStringTable.Lookup(7276), new System.Numerics.BigInteger(1) << (int)BitType.PCBImage, BitType.PCBImage) { }
        }
    }
}
