/*
 * Defines a fixed set of item-window kinds as singleton objects. Each kind pairs a name and
 * description with a one-bit BigInteger mask, a BitType tag and the column header keys its window
 * shows. The fifteen instances come from the static field initializers, which run in declaration
 * order before the static constructor body. That body then indexes the same instances in two
 * lookups: one by ToString() and one by bit. Each instance builds its header list while it is
 * constructed, so the headers are ready before either lookup exists.
 */
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Resources;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// Every nested kind below passes one resource key to QType as both the name and the
    /// description.
    /// </summary>
    public abstract class ItemWindowType : QType
    {
        /// <summary>
        /// Holds one set bit whose position is the tag's ordinal. For example, PartItem (ordinal 7)
        /// holds 1 &lt;&lt; 7 = 128. This value is the key in BigIntDictionary.
        /// </summary>
        protected BigInteger _bit;
        /// <summary>
        /// Selects the header columns in CalcHeader and is returned by ToBitType.
        /// </summary>
        protected BitType _bitType;
        /// <summary>
        /// The singletons are created in the order listed here. The static constructor needs all
        /// fifteen to be assigned before its body runs, and static field initializers guarantee
        /// that.
        /// </summary>
        public static ItemWindowType NoteItem = new NoteItemType();
        public static ItemWindowType SchConnectionPoint = new SchConnectionPointType();
        public static ItemWindowType PcbConnectionPoint = new PcbConnectionPointType();
        public static ItemWindowType LabelItem = new LabelItemType();
        public static ItemWindowType PinItem = new PinItemType();
        public static ItemWindowType PowerPinItem = new PowerPinItemType();
        public static ItemWindowType PortPinItem = new PortPinItemType();
        public static ItemWindowType PartItem = new PartItemType();
        public static ItemWindowType PcbPadStack = new PcbPadStackType();
        public static ItemWindowType IpcPadStack = new IpcPadStackType();
        public static ItemWindowType ViaStack = new ViaStackType();
        public static ItemWindowType FootPrint = new FootPrintType2();
        public static ItemWindowType Route = new RouteType();
        public static ItemWindowType Net = new NetType();
        public static ItemWindowType AssemblyArea = new AssemblyAreaType();

        /// <summary>
        /// Both lookups are filled once by the static constructor and are exposed through
        /// properties with private setters.
        /// </summary>
        private static Dictionary<string, ItemWindowType> _dictionary;
        private static Dictionary<BigInteger, ItemWindowType> _bigIntDictionary;
        /// <summary>
        /// Column header keys for this kind, fixed at construction by CalcHeader and handed out
        /// only through GetHeader.
        /// </summary>
        private List<string> header;

        static ItemWindowType()
        {
            // The instances are listed by hand, so a kind added above appears in neither lookup
            // until it is also added to this array.
            var itemWindowTypes = new ItemWindowType[] { NoteItem, SchConnectionPoint, PcbConnectionPoint,
                LabelItem, PinItem, PowerPinItem, PortPinItem, PartItem, PcbPadStack, IpcPadStack, ViaStack,
                FootPrint, Route, Net, AssemblyArea };
            // ToDictionary throws on a repeated key, and here that would surface as a type
            // initialization failure the first time the class is touched. The strings ToString()
            // gives for these fifteen instances must therefore all differ.
            Dictionary = itemWindowTypes.ToDictionary(a => a.ToString());
            // The bit keys are distinct because each kind shifts by a different ordinal (0 to 14),
            // giving 1, 2, 4 and so on up to 16384.
            BigIntDictionary = itemWindowTypes.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// CalcHeader runs after _bitType is stored, because it switches on that field. It runs
        /// inside this base constructor, before the derived constructor body, which is empty for
        /// every kind here.
        /// </summary>
        protected ItemWindowType(string name, string description, BigInteger bit, BitType bitType)
            : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
            CalcHeader();
        }

        /// <summary>
        /// Fills header in display order for the current tag. Tags without a case (__END_OF_ENUM,
        /// None, DeclarationArrow, Comment, NetEditInfo, BomEdit) match nothing and leave the list
        /// empty, so GetHeader would yield nothing for them.
        /// </summary>
        private void CalcHeader()
        {
            header = new List<string>();
            switch (_bitType)
            {
                // NoteItem shows four columns: text, size, sheet and column.
                case BitType.NoteItem:
                    header.Add(ResourceKeys.Text);
                    header.Add(ResourceKeys.Size);
                    header.Add(ResourceKeys.Sheet);
                    header.Add(ResourceKeys.Column);
                    break;
                case BitType.SchConnectionPoint:
                    header.Add(ResourceKeys.Type);
                    header.Add(ResourceKeys.Column);
                    break;
                case BitType.PcbConnectionPoint:
                    header.Add(ResourceKeys.Type);
                    break;
                // LabelItem shows only size and column.
                case BitType.LabelItem:
                    header.Add(ResourceKeys.Size);
                    header.Add(ResourceKeys.Column);
                    break;
                case BitType.PinItem:
                    header.Add(ResourceKeys.Number);
                    // Attribute-based columns use the DefinitionedAttribute value's ToString()
                    // form, while the other columns are resource keys; both sorts of string go
                    // into the same list.
                    header.Add(DefinitionedAttribute.PinNo.ToString());
                    header.Add(DefinitionedAttribute.PinName.ToString());
                    header.Add(DefinitionedAttribute.SymbolFileName.ToString());
                    header.Add(ResourceKeys.Column);
                    break;
                case BitType.PowerPinItem:
                    header.Add(DefinitionedAttribute.PinName.ToString());
                    header.Add(DefinitionedAttribute.SymbolFileName.ToString());
                    header.Add(ResourceKeys.Column);
                    break;
                // PortPinItem gets exactly the same three columns as PowerPinItem.
                case BitType.PortPinItem:
                    header.Add(DefinitionedAttribute.PinName.ToString());
                    header.Add(DefinitionedAttribute.SymbolFileName.ToString());
                    header.Add(ResourceKeys.Column);
                    break;
                // PartItem has the widest header: 24 attribute columns, then 7 resource-key
                // columns ending with the five pin counts, 31 in all.
                case BitType.PartItem:
                    header.Add(DefinitionedAttribute.Reference.ToString());
                    header.Add(DefinitionedAttribute.Value.ToString());
                    header.Add(DefinitionedAttribute.NoMount.ToString());
                    header.Add(DefinitionedAttribute.Chip1Stop_Part_Number.ToString());
                    header.Add(DefinitionedAttribute.Digi_Key_Part_Number.ToString());
                    header.Add(DefinitionedAttribute.RS_Components_Part_Number.ToString());
                    header.Add(DefinitionedAttribute.Mouser_Part_Number.ToString());
                    header.Add(DefinitionedAttribute.CoreStaff_Part_Number.ToString());
                    header.Add(DefinitionedAttribute.ComponentFileName.ToString());
                    header.Add(DefinitionedAttribute.SymbolFileName.ToString());
                    header.Add(DefinitionedAttribute.FootPrintFileName.ToString());
                    header.Add(DefinitionedAttribute.FootprintFileName_Top.ToString());
                    header.Add(DefinitionedAttribute.FootprintFileName_Bottom.ToString());
                    header.Add(DefinitionedAttribute.UseBottomFootprint.ToString());
                    header.Add(DefinitionedAttribute.Link.ToString());
                    header.Add(DefinitionedAttribute.CCM.ToString());
                    header.Add(DefinitionedAttribute.Workspace.ToString());
                    header.Add(DefinitionedAttribute.CCMComponentLink.ToString());
                    header.Add(DefinitionedAttribute.IsUnAnnotateReference.ToString());
                    header.Add(DefinitionedAttribute.MechanismElement.ToString());
                    header.Add(DefinitionedAttribute.ElectricalPartType.ToString());
                    header.Add(DefinitionedAttribute.MountType.ToString());
                    header.Add(DefinitionedAttribute.PCBFootprint.ToString());
                    header.Add(DefinitionedAttribute.VariationComponent.ToString());
                    header.Add(ResourceKeys.Column);
                    header.Add(ResourceKeys.Attribute);
                    header.Add(ResourceKeys.InputPinCount);
                    header.Add(ResourceKeys.OutputPinCount);
                    header.Add(ResourceKeys.IOPinCount);
                    header.Add(ResourceKeys.DirIOPinCount);
                    header.Add(ResourceKeys.PassivePinCount);
                    break;
                // PcbPadStack lists the sheet last, after the column, unlike NoteItem, which puts
                // the sheet before the column.
                case BitType.PcbPadStack:
                    header.Add(ResourceKeys.Number);
                    header.Add(DefinitionedAttribute.PinNo.ToString());
                    header.Add(ResourceKeys.CircuitLayer);
                    header.Add(ResourceKeys.Shape);
                    header.Add(ResourceKeys.Column);
                    header.Add(ResourceKeys.Sheet);
                    break;
                // IpcPadStack shows a single column, the pin number.
                case BitType.IpcPadStack:
                    header.Add(DefinitionedAttribute.PinNo.ToString());
                    break;
                // ViaStack starts with the fill state, then follows the same number, layer, shape,
                // column order as PcbPadStack without the pin number or sheet.
                case BitType.ViaStack:
                    header.Add(ResourceKeys.ViaFillState);
                    header.Add(ResourceKeys.Number);
                    header.Add(ResourceKeys.CircuitLayer);
                    header.Add(ResourceKeys.Shape);
                    header.Add(ResourceKeys.Column);
                    break;
                // FootPrint has 16 columns: 5 attributes, 5 resource keys, then 6 more attributes
                // ending with the top and bottom maximum heights.
                case BitType.FootPrint:
                    header.Add(DefinitionedAttribute.Reference.ToString());
                    header.Add(DefinitionedAttribute.ComponentFileName.ToString());
                    header.Add(DefinitionedAttribute.FootPrintFileName.ToString());
                    header.Add(DefinitionedAttribute.UseBottomFootprint.ToString());
                    header.Add(DefinitionedAttribute.NoMount.ToString());
                    header.Add(ResourceKeys.Column);
                    header.Add(ResourceKeys.Size);
                    header.Add(ResourceKeys.Shape);
                    header.Add(ResourceKeys.RealSpacePinCount);
                    header.Add(ResourceKeys.PinCount);
                    header.Add(DefinitionedAttribute.Link.ToString());
                    header.Add(DefinitionedAttribute.CCM.ToString());
                    header.Add(DefinitionedAttribute.Workspace.ToString());
                    header.Add(DefinitionedAttribute.CCMComponentLink.ToString());
                    header.Add(DefinitionedAttribute.MaxHeightTop.ToString());
                    header.Add(DefinitionedAttribute.MaxHeightBottom.ToString());
                    break;
                // Route ends with the net class key after the length.
                case BitType.Route:
                    header.Add(ResourceKeys.Number);
                    header.Add(ResourceKeys.Column);
                    header.Add(ResourceKeys.DesigningState);
                    header.Add(ResourceKeys.Length);
                    header.Add(ResourceKeys.ContainstNetClass);
                    break;
                case BitType.Net:
                    // Net and AssemblyArea replace the list created at the top instead of adding
                    // to it. The result is the same because that first list is still empty at this
                    // point.
                    header = new List<string> { ResourceKeys.Number, ResourceKeys.Colors };
                    break;
                case BitType.AssemblyArea:
                    header = new List<string> { DefinitionedAttribute.Reference.ToString(),
                                                ResourceKeys.Column,
                                                ResourceKeys.String };
                    break;
            }
        }

        /// <summary>
        /// Returns the single-bit mask used as this kind's BigIntDictionary key.
        /// </summary>
        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }


        /// <summary>
        /// Looks up by the same string the static constructor used as key. An unknown name throws
        /// KeyNotFoundException and a null name throws ArgumentNullException, rather than returning
        /// null.
        /// </summary>
        public static ItemWindowType GetType(string type) { return Dictionary[type]; }

        /// <summary>
        /// Builds a fresh collection on each call, with one description per entry in the
        /// dictionary's key order, so changing the returned collection does not touch the lookup.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }

        public static Dictionary<string, ItemWindowType> Dictionary
        {
            get { return _dictionary; }
            private set { _dictionary = value; }
        }
        /// <summary>
        /// Keys are single-bit masks. A combined mask such as 3 (NoteItem's 1 plus
        /// SchConnectionPoint's 2) matches no entry.
        /// </summary>
        public static Dictionary<BigInteger, ItemWindowType> BigIntDictionary
        {
            get { return _bigIntDictionary; }
            private set { _bigIntDictionary = value; }
        }

        /// <summary>
        /// This is an iterator, so the list is read only when the result is enumerated. Callers get
        /// the strings one by one rather than the list itself, so they cannot change the header
        /// through it.
        /// </summary>
        public IEnumerable<string> GetHeader() { if (header == null) { yield break; } foreach (var str in header) { yield return str; } }

        /// <summary>
        /// The ordinals 0 to 14 of the first fifteen members are the shift amounts that produce
        /// each kind's bit.
        /// </summary>
        public enum BitType
        {
            NoteItem,
            SchConnectionPoint,
            PcbConnectionPoint,
            LabelItem,
            PinItem,
            PowerPinItem,
            PortPinItem,
            PartItem,
            PcbPadStack,
            IpcPadStack,
            ViaStack,
            FootPrint,
            Route,
            Net,
            AssemblyArea,
            /// <summary>
            /// Ends the categories. Its value, 15, equals the number of categories above it. No instance uses
            /// it, so it is never a key in either lookup.
            /// </summary>
            __END_OF_ENUM,
            // Kinds that 095's item window view models name; no entry carries them, so they sit after the end mark.
            None,
            DeclarationArrow,
            Comment,
            // Window kinds of another generation that 089's item window attribute editor names; no entry carries them.
            NetEditInfo,
            BomEdit
        }

        /// <summary>
        /// Each nested kind only forwards its resource key, its single-bit mask and its tag; all
        /// behaviour is in the base class.
        /// </summary>
        private class NoteItemType : ItemWindowType
        {
            public NoteItemType() : base(
                ResourceKeys.NoteItem,
                ResourceKeys.NoteItem,
                BigInteger.One << (int)BitType.NoteItem,
                BitType.NoteItem
                ) { }
        }
        private class SchConnectionPointType : ItemWindowType
        {
            public SchConnectionPointType() : base(
                ResourceKeys.SchConnectionPoint,
                ResourceKeys.SchConnectionPoint,
                BigInteger.One << (int)BitType.SchConnectionPoint,
                BitType.SchConnectionPoint
                ) { }
        }
        private class PcbConnectionPointType : ItemWindowType
        {
            public PcbConnectionPointType() : base(
                ResourceKeys.PcbConnectionPoint,
                ResourceKeys.PcbConnectionPoint,
                BigInteger.One << (int)BitType.PcbConnectionPoint,
                BitType.PcbConnectionPoint
                ) { }
        }
        private class LabelItemType : ItemWindowType
        {
            public LabelItemType() : base(
                ResourceKeys.LabelItem,
                ResourceKeys.LabelItem,
                BigInteger.One << (int)BitType.LabelItem,
                BitType.LabelItem
                ) { }
        }
        /// <summary>
        /// PinItem has ordinal 4, so its mask is 1 &lt;&lt; 4 = 16.
        /// </summary>
        private class PinItemType : ItemWindowType
        {
            public PinItemType() : base(
                ResourceKeys.PinItem,
                ResourceKeys.PinItem,
                BigInteger.One << (int)BitType.PinItem,
                BitType.PinItem
                ) { }
        }
        private class PowerPinItemType : ItemWindowType
        {
            public PowerPinItemType() : base(
                ResourceKeys.PowerPinItem,
                ResourceKeys.PowerPinItem,
                BigInteger.One << (int)BitType.PowerPinItem,
                BitType.PowerPinItem
                ) { }
        }
        private class PortPinItemType : ItemWindowType
        {
            public PortPinItemType() : base(
                ResourceKeys.PortPinItem,
                ResourceKeys.PortPinItem,
                BigInteger.One << (int)BitType.PortPinItem,
                BitType.PortPinItem
                ) { }
        }
        /// <summary>
        /// PartItem has ordinal 7, so its mask is 128.
        /// </summary>
        private class PartItemType : ItemWindowType
        {
            public PartItemType() : base(
                ResourceKeys.PartItem,
                ResourceKeys.PartItem,
                BigInteger.One << (int)BitType.PartItem,
                BitType.PartItem
                ) { }
        }
        private class PcbPadStackType : ItemWindowType
        {
            public PcbPadStackType() : base(
                ResourceKeys.PcbPadStack,
                ResourceKeys.PcbPadStack,
                BigInteger.One << (int)BitType.PcbPadStack,
                BitType.PcbPadStack
                ) { }
        }
        private class IpcPadStackType : ItemWindowType
        {
            public IpcPadStackType() : base(
                ResourceKeys.IpcPadStack,
                ResourceKeys.IpcPadStack,
                BigInteger.One << (int)BitType.IpcPadStack,
                BitType.IpcPadStack
                ) { }
        }
        private class ViaStackType : ItemWindowType
        {
            public ViaStackType()
                : base(
                ResourceKeys.ViaStack,
                ResourceKeys.ViaStack,
                BigInteger.One << (int)BitType.ViaStack,
                BitType.ViaStack
                ) { }
        }
        /// <summary>
        /// Created for the FootPrint field and tag, with ResourceKeys.Footprint as its name and
        /// description; GetType must be given that key's string.
        /// </summary>
        private class FootPrintType2 : ItemWindowType
        {
            public FootPrintType2() : base(
                ResourceKeys.Footprint,
                ResourceKeys.Footprint,
                BigInteger.One << (int)BitType.FootPrint,
                BitType.FootPrint
                ) { }
        }
        private class RouteType : ItemWindowType
        {
            public RouteType() : base(
                ResourceKeys.Route,
                ResourceKeys.Route,
                BigInteger.One << (int)BitType.Route,
                BitType.Route
                ) { }
        }
        /// <summary>
        /// Net has ordinal 13, so its mask is 8192.
        /// </summary>
        private class NetType : ItemWindowType
        {
            public NetType() : base(
                ResourceKeys.Net,
                ResourceKeys.Net,
                BigInteger.One << (int)BitType.Net,
                BitType.Net
                ) { }
        }
        /// <summary>
        /// AssemblyArea is the last kind, with ordinal 14 and mask 16384, the largest key in
        /// BigIntDictionary.
        /// </summary>
        private class AssemblyAreaType : ItemWindowType
        {
            public AssemblyAreaType() : base(
                ResourceKeys.AssemblyArea,
                ResourceKeys.AssemblyArea,
                BigInteger.One << (int)BitType.AssemblyArea,
                BitType.AssemblyArea
                ) { }
        }
    }
}
