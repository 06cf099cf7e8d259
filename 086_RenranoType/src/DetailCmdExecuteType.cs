/*
 * Defines a fixed set of detail-command kinds as singletons: each public static field holds the
 * only instance of a private nested subclass, whose constructor hands a name, a description key, a
 * mask and a BitType member to the shared constructor. Every mask is 1 shifted left by that
 * member's value, so each entry owns a different single bit. At type initialization two tables are
 * built from the same 44 entries, one keyed by ToString() text and one by mask, and both return
 * the same singleton objects. Entry fields, BitType members and array positions follow the same
 * order, but only the member values decide the masks. GetType and GetDescriptions read the string
 * table.
 */
using System.Numerics;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.Type {
	public abstract class DetailCmdExecuteType : QType {
		/// <summary>
		/// Single-bit mask of this entry; BigInteger is needed because bit positions reach 43, past
		/// the 32 bits of an int.
		/// </summary>
		protected BigInteger _bit;
		/// <summary>
		/// The member whose integer value is the shift count that produced _bit.
		/// </summary>
		protected BitType _bitType;
		/// <summary>
		/// BitType value 0, so its mask is 1 &lt;&lt; 0 = 1.
		/// </summary>
		public static DetailCmdExecuteType NONE_SELECTED = new NoneSelectedCommand();
		/// <summary>
		/// A private nested subclass keeps construction inside this type, so the public static
		/// field is the only instance; every entry below repeats this shape.
		/// </summary>
		private class NoneSelectedCommand : DetailCmdExecuteType { 
			public NoneSelectedCommand() 
				: base("None.selected", "BLB_DetailCmdExecuteType_NONE_SELECTED", 1 << (int)BitType.NONE_SELECTED, BitType.NONE_SELECTED) { }
		}
		/// <summary>
		/// BitType value 1, mask 2; each later entry's mask doubles as the enum value rises by one.
		/// </summary>
		public static DetailCmdExecuteType MOVE_OBJECT = new MoveObjectCommand();
		private class MoveObjectCommand : DetailCmdExecuteType {
			public MoveObjectCommand()
				: base("Move.object", "BLB_DetailCmdExecuteType_MOVE_OBJECT", 1 << (int)BitType.MOVE_OBJECT, BitType.MOVE_OBJECT) { }
		}
		public static DetailCmdExecuteType PASTE = new PasteCommand();
		private class PasteCommand : DetailCmdExecuteType {
			public PasteCommand()
				: base("Paste", "BLB_DetailCmdExecuteType_PASTE", 1 << (int)BitType.PASTE, BitType.PASTE) { }
		}
		/// <summary>
		/// BitType value 3, so its mask is 8 (binary 1000).
		/// </summary>
		public static DetailCmdExecuteType CREATE_LINE = new CreateLineCommand();
		private class CreateLineCommand : DetailCmdExecuteType {
			public CreateLineCommand()
				: base("Create.line", "BLB_DetailCmdExecuteType_CREATE_LINE", 1 << (int)BitType.CREATE_LINE, BitType.CREATE_LINE) { }
		}
		public static DetailCmdExecuteType CREATE_CIRCLE = new CreateCircleCommand();
		private class CreateCircleCommand : DetailCmdExecuteType {
			public CreateCircleCommand()
				: base("Create.circle", "BLB_DetailCmdExecuteType_CREATE_CIRCLE", 1 << (int)BitType.CREATE_CIRCLE, BitType.CREATE_CIRCLE) { }
		}
		public static DetailCmdExecuteType CREATE_CIRCLE3 = new CreateCircle3Command();
		private class CreateCircle3Command : DetailCmdExecuteType {
			public CreateCircle3Command()
				: base("Create.circle3", "BLB_DetailCmdExecuteType_CREATE_CIRCLE3", 1 << (int)BitType.CREATE_CIRCLE3, BitType.CREATE_CIRCLE3) { }
		}
		public static DetailCmdExecuteType CREATE_ARC = new CreateArcCommand();
		private class CreateArcCommand : DetailCmdExecuteType {
			public CreateArcCommand()
				: base("Create.arc", "BLB_DetailCmdExecuteType_CREATE_ARC", 1 << (int)BitType.CREATE_ARC, BitType.CREATE_ARC) { }
		}
		/// <summary>
		/// BitType value 7, mask 128.
		/// </summary>
		public static DetailCmdExecuteType CREATE_ARC3 = new CreateArc3Command();
		private class CreateArc3Command : DetailCmdExecuteType {
			public CreateArc3Command()
				: base("Create.arc3", "BLB_DetailCmdExecuteType_CREATE_ARC3", 1 << (int)BitType.CREATE_ARC3, BitType.CREATE_ARC3) { }
		}
		/// <summary>
		/// BitType value 8, mask 256.
		/// </summary>
		public static DetailCmdExecuteType CREATE_RECTANGLE = new CreateRectangleCommand();
		private class CreateRectangleCommand : DetailCmdExecuteType {
			public CreateRectangleCommand()
				: base("Create.rectangle", "BLB_DetailCmdExecuteType_CREATE_RECTANGLE", 1 << (int)BitType.CREATE_RECTANGLE, BitType.CREATE_RECTANGLE) { }
		}
		public static DetailCmdExecuteType CREATE_POLYGON = new CreatePolygonCommand();
		private class CreatePolygonCommand : DetailCmdExecuteType {
			public CreatePolygonCommand()
				: base("Create.polygon", "BLB_DetailCmdExecuteType_CREATE_POLYGON", 1 << (int)BitType.CREATE_POLYGON, BitType.CREATE_POLYGON) { }
		}
		public static DetailCmdExecuteType CREATE_TEXT = new CreateTextCommand();
		private class CreateTextCommand : DetailCmdExecuteType {
			public CreateTextCommand()
				: base("Create.text", "BLB_DetailCmdExecuteType_CREATE_TEXT", 1 << (int)BitType.CREATE_TEXT, BitType.CREATE_TEXT) { }
		}
		public static DetailCmdExecuteType CREATE_ATTRIBUTETEXT = new CreateAttributeTextCommand();
		private class CreateAttributeTextCommand : DetailCmdExecuteType {
			public CreateAttributeTextCommand()
				: base("Create.attributeText", "BLB_DetailCmdExecuteType_CREATE_ATTRIBUTETEXT", 1 << (int)BitType.CREATE_ATTRIBUTETEXT, BitType.CREATE_ATTRIBUTETEXT) { }
		}
		public static DetailCmdExecuteType CREATE_IMAGE = new CreateImageCommand();
		private class CreateImageCommand : DetailCmdExecuteType {
			public CreateImageCommand()
				: base("Create.image", "BLB_DetailCmdExecuteType_CREATE_IMAGE", 1 << (int)BitType.CREATE_IMAGE, BitType.CREATE_IMAGE) { }
		}
		public static DetailCmdExecuteType CREATE_CONNECTIONPOINT = new CreateConnectionPointCommand();
		private class CreateConnectionPointCommand : DetailCmdExecuteType {
			public CreateConnectionPointCommand()
				: base("Create.connectionPoint", "BLB_DetailCmdExecuteType_CREATE_CONNECTIONPOINT", 1 << (int)BitType.CREATE_CONNECTIONPOINT, BitType.CREATE_CONNECTIONPOINT) { }
		}
		/// <summary>
		/// BitType value 14, mask 16384.
		/// </summary>
		public static DetailCmdExecuteType SET_ORIGIN = new SetOriginCommand();
		private class SetOriginCommand : DetailCmdExecuteType {
			public SetOriginCommand()
				: base("Set.origin", "BLB_DetailCmdExecuteType_SET_ORIGIN", 1 << (int)BitType.SET_ORIGIN, BitType.SET_ORIGIN) { }
		}
		public static DetailCmdExecuteType CREATE_LIBRARY = new CreateLibraryCommand();
		private class CreateLibraryCommand : DetailCmdExecuteType {
			public CreateLibraryCommand()
				: base("Create.library", "BLB_DetailCmdExecuteType_CREATE_LIBRARY", 1 << (int)BitType.CREATE_LIBRARY, BitType.CREATE_LIBRARY) { }
		}
		public static DetailCmdExecuteType CREATE_SYMBOL = new CreateSymbolCommand();
		private class CreateSymbolCommand : DetailCmdExecuteType {
			public CreateSymbolCommand()
				: base("Create.symbol", "BLB_DetailCmdExecuteType_CREATE_SYMBOL", 1 << (int)BitType.CREATE_SYMBOL, BitType.CREATE_SYMBOL) { }
		}
		/// <summary>
		/// This entry passes "Unload" as its description, not a BLB_DetailCmdExecuteType_ key as
		/// the other entries do.
		/// </summary>
		public static DetailCmdExecuteType temp1 = new CreateTemplateCommand();
		private class CreateTemplateCommand : DetailCmdExecuteType {
			public CreateTemplateCommand()
				: base("temp1", "Unload", 1 << (int)BitType.temp1, BitType.temp1) { }
		}
		/// <summary>
		/// BitType value 18, after temp1 at 17, so the mask is 262144.
		/// </summary>
		public static DetailCmdExecuteType CREATE_PIN = new CreatePinCommand();
		private class CreatePinCommand : DetailCmdExecuteType {
			public CreatePinCommand()
				: base("Create.pin", "BLB_DetailCmdExecuteType_CREATE_PIN", 1 << (int)BitType.CREATE_PIN, BitType.CREATE_PIN) { }
		}
		public static DetailCmdExecuteType CREATE_SIGNALWIRE = new CreateSignalWireCommand();
		private class CreateSignalWireCommand : DetailCmdExecuteType {
			public CreateSignalWireCommand()
				: base("Create.signalwire", "BLB_DetailCmdExecuteType_CREATE_SIGNALWIRE", 1 << (int)BitType.CREATE_SIGNALWIRE, BitType.CREATE_SIGNALWIRE) { }
		}
		public static DetailCmdExecuteType CREATE_JUNCTION = new CreateJunctionCommand();
		private class CreateJunctionCommand : DetailCmdExecuteType {
			public CreateJunctionCommand()
				: base("Create.junction", "BLB_DetailCmdExecuteType_CREATE_JUNCTION", 1 << (int)BitType.CREATE_JUNCTION, BitType.CREATE_JUNCTION) { }
		}
		public static DetailCmdExecuteType CREATE_LABEL = new CreateLabelCommand();
		private class CreateLabelCommand : DetailCmdExecuteType {
			public CreateLabelCommand()
				: base("Create.label", "BLB_DetailCmdExecuteType_CREATE_LABEL", 1 << (int)BitType.CREATE_LABEL, BitType.CREATE_LABEL) { }
		}
		/// <summary>
		/// BitType value 22, mask 4194304.
		/// </summary>
		public static DetailCmdExecuteType CREATE_BUS = new CreateBusCommand();
		private class CreateBusCommand : DetailCmdExecuteType {
			public CreateBusCommand()
				: base("Create.bus", "BLB_DetailCmdExecuteType_CREATE_BUS", 1 << (int)BitType.CREATE_BUS, BitType.CREATE_BUS) { }
		}
		public static DetailCmdExecuteType CREATE_DEVICEBLOCK = new CreateDeviceBlockCommand();
		private class CreateDeviceBlockCommand : DetailCmdExecuteType {
			public CreateDeviceBlockCommand()
				: base("Create.deviceBlock", "BLB_DetailCmdExecuteType_CREATE_DEVICEBLOCK", 1 << (int)BitType.CREATE_DEVICEBLOCK, BitType.CREATE_DEVICEBLOCK) { }
		}
		public static DetailCmdExecuteType CREATE_AUTOSIGNALWIRE = new CreateAutoSignalWireCommand();
		private class CreateAutoSignalWireCommand : DetailCmdExecuteType {
			public CreateAutoSignalWireCommand()
				: base("Create.autosignalwire", "BLB_DetailCmdExecuteType_CREATE_AUTOSIGNALWIRE", 1 << (int)BitType.CREATE_AUTOSIGNALWIRE, BitType.CREATE_AUTOSIGNALWIRE) { }
		}
		/// <summary>
		/// BitType value 25, mask 33554432.
		/// </summary>
		public static DetailCmdExecuteType CREATE_CONNECTOR = new CreateConnectorCommand();
		private class CreateConnectorCommand : DetailCmdExecuteType {
			public CreateConnectorCommand()
				: base("Create.connector", "BLB_DetailCmdExecuteType_CREATE_CONNECTOR", 1 << (int)BitType.CREATE_CONNECTOR, BitType.CREATE_CONNECTOR) { }
		}
		public static DetailCmdExecuteType CREATE_PROBE = new CreateProbeCommand();
		private class CreateProbeCommand : DetailCmdExecuteType {
			public CreateProbeCommand()
				: base("Create.probe", "BLB_DetailCmdExecuteType_CREATE_PROBE", 1 << (int)BitType.CREATE_PROBE, BitType.CREATE_PROBE) { }
		}
		public static DetailCmdExecuteType CREATE_PORT = new CreatePortCommand();
		private class CreatePortCommand : DetailCmdExecuteType {
			public CreatePortCommand()
				: base("Create.port", "BLB_DetailCmdExecuteType_CREATE_PORT", 1 << (int)BitType.CREATE_PORT, BitType.CREATE_PORT) { }
		}
		public static DetailCmdExecuteType CREATE_POWERPIN = new CreatePowerPinCommand();
		private class CreatePowerPinCommand : DetailCmdExecuteType {
			public CreatePowerPinCommand()
				: base("Create.powerpin", "BLB_DetailCmdExecuteType_CREATE_POWERPIN", 1 << (int)BitType.CREATE_POWERPIN, BitType.CREATE_POWERPIN) { }
		}
		/// <summary>
		/// BitType value 29, mask 536870912.
		/// </summary>
		public static DetailCmdExecuteType CREATE_TRIANGLE_POLYGON = new CreateTrianglePolygonCommand();
		private class CreateTrianglePolygonCommand : DetailCmdExecuteType {
			public CreateTrianglePolygonCommand()
				: base("Create.triangle", "BLB_DetailCmdExecuteType_CREATE_TRIANGLE_POLYGON", 1 << (int)BitType.CREATE_TRIANGLE_POLYGON, BitType.CREATE_TRIANGLE_POLYGON) { }
		}
		/// <summary>
		/// BitType value 30: 1 &lt;&lt; 30 = 1073741824 is the largest positive value an int shift
		/// can give, so this is the last entry whose mask is computed in int and then widened to
		/// BigInteger.
		/// </summary>
		public static DetailCmdExecuteType CREATE_ISOSCELES_TRIANGLE_POLYGON = new CreateIsoscelesTrianglePolygonCommand();
		private class CreateIsoscelesTrianglePolygonCommand : DetailCmdExecuteType {
			public CreateIsoscelesTrianglePolygonCommand()
				: base("Create.isoscelesTriangle", "BLB_DetailCmdExecuteType_CREATE_ISOSCELES_TRIANGLE_POLYGON", 1 << (int)BitType.CREATE_ISOSCELES_TRIANGLE_POLYGON, BitType.CREATE_ISOSCELES_TRIANGLE_POLYGON) { }
		}
		/// <summary>
		/// From this entry on, the shift is done on BigInteger. With int, 1 &lt;&lt; 31 would be
		/// -2147483648, and 1 &lt;&lt; 32 would give 1 because C# uses only the low five bits of an
		/// int shift count, which would clash with NONE_SELECTED as a BigIntDictionary key.
		/// BigInteger(1) &lt;&lt; 31 gives 2147483648.
		/// </summary>
		public static DetailCmdExecuteType CREATE_EQUILATERAL_TRIANGLE_POLYGON = new CreateEquilateralTrianglePolygonCommand();
		private class CreateEquilateralTrianglePolygonCommand : DetailCmdExecuteType {
			public CreateEquilateralTrianglePolygonCommand()
				: base("CREATE.equilateralTriangle", "BLB_DetailCmdExecuteType_CREATE_EQUILATERAL_TRIANGLE_POLYGON", new BigInteger(1) << (int)BitType.CREATE_EQUILATERAL_TRIANGLE_POLYGON, BitType.CREATE_EQUILATERAL_TRIANGLE_POLYGON) { }
		}
		/// <summary>
		/// BitType value 32, so the mask is 4294967296, one more than uint.MaxValue.
		/// </summary>
		public static DetailCmdExecuteType CREATE_PARALLELSIGNALWIRE = new CreateParallelSignalWireCommand();
		private class CreateParallelSignalWireCommand : DetailCmdExecuteType {
			public CreateParallelSignalWireCommand()
				: base("Create.parallelSignalWire", "BLB_DetailCmdExecuteType_CREATE_PARALLELSIGNALWIRE", new BigInteger(1) << (int)BitType.CREATE_PARALLELSIGNALWIRE, BitType.CREATE_PARALLELSIGNALWIRE) { }
		}
		/// <summary>
		/// The name here starts with upper-case "CREATE.", as do those of
		/// CREATE_EQUILATERAL_TRIANGLE_POLYGON, CREATE_ARROW and CREATE_FREELINE, while most others
		/// start with "Create.".
		/// </summary>
		public static DetailCmdExecuteType CREATE_NOTE = new CreateNoteCommand();
		private class CreateNoteCommand : DetailCmdExecuteType {
			public CreateNoteCommand()
				: base("CREATE.note", "BLB_DetailCmdExecuteType_CREATE_NOTE", new BigInteger(1) << (int)BitType.CREATE_NOTE, BitType.CREATE_NOTE) { }
		}
		public static DetailCmdExecuteType CREATE_ARROW = new CreateArrowCommand();
		private class CreateArrowCommand : DetailCmdExecuteType {
			public CreateArrowCommand()
				: base("CREATE.arrow", "BLB_DetailCmdExecuteType_CREATE_ARROW", new BigInteger(1) << (int)BitType.CREATE_ARROW, BitType.CREATE_ARROW) { }
		}
		/// <summary>
		/// BitType value 35, mask 34359738368.
		/// </summary>
		public static DetailCmdExecuteType CREATE_FREELINE = new CreateFreeLineCommand();
		private class CreateFreeLineCommand : DetailCmdExecuteType {
			public CreateFreeLineCommand()
				: base("CREATE.freeLine", "BLB_DetailCmdExecuteType_CREATE_FREELINE", new BigInteger(1) << (int)BitType.CREATE_FREELINE,BitType.CREATE_FREELINE) { }
		}
		/// <summary>
		/// BitType value 36, mask 68719476736; a different bit from NONE_SELECTED, whose mask is 1.
		/// </summary>
		public static DetailCmdExecuteType SELECTED = new SelectedCommand();
		private class SelectedCommand : DetailCmdExecuteType {
			public SelectedCommand()
				: base("selected", "BLB_DetailCmdExecuteType_SELECTED", new BigInteger(1) << (int)BitType.SELECTED, BitType.SELECTED) { }
		}
		public static DetailCmdExecuteType MOVE_PCBLIBRARY = new MovePcbLibraryCommand();
		private class MovePcbLibraryCommand : DetailCmdExecuteType {
			public MovePcbLibraryCommand()
				: base("Create.movePCBLibrary", "BLB_DetailCmdExecuteType_MOVE_PCBLIBRARY", new BigInteger(1) << (int)BitType.MOVE_PCBLIBRARY, BitType.MOVE_PCBLIBRARY) { }
		}
		/// <summary>
		/// BitType value 38, mask 274877906944.
		/// </summary>
		public static DetailCmdExecuteType SET_NCPIN = new SetNcPinCommand();
		private class SetNcPinCommand : DetailCmdExecuteType {
			public SetNcPinCommand()
				: base("Set.nc", "BLB_DetailCmdExecuteType_SET_NCPIN", new BigInteger(1) << (int)BitType.SET_NCPIN, BitType.SET_NCPIN) { }
		}
		public static DetailCmdExecuteType CAPTURE = new CaptureCommand();
		private class CaptureCommand : DetailCmdExecuteType {
			public CaptureCommand()
				: base("Create.capture", "BLB_DetailCmdExecuteType_CAPTURE", new BigInteger(1) << (int)BitType.CAPTURE, BitType.CAPTURE) { }
		}
		/// <summary>
		/// BitType value 40, mask 2^40. The enum also has a mixed-case Copy member (value 45) after
		/// __END_OF_ENUM; this entry uses COPY.
		/// </summary>
		public static DetailCmdExecuteType COPY = new CopyCommand();
		private class CopyCommand : DetailCmdExecuteType {
			public CopyCommand()
				: base("Copy", "BLB_DetailCmdExecuteType_COPY", new BigInteger(1) << (int)BitType.COPY, BitType.COPY) { }
		}
		public static DetailCmdExecuteType CREATE_CHECK_BOX = new CreateCheckBoxCommand();
		private class CreateCheckBoxCommand  : DetailCmdExecuteType {
			public CreateCheckBoxCommand()
				: base("Create.createCheckBox", "BLB_DetailCmdExecuteType_CREATE_CHECK_BOX", new BigInteger(1) << (int)BitType.CREATE_CHECK_BOX, BitType.CREATE_CHECK_BOX) { }
		}
		public static DetailCmdExecuteType CREATE_RADIO_BUTTON = new CreateRadioButtonCommand();
		private class CreateRadioButtonCommand : DetailCmdExecuteType {
			public CreateRadioButtonCommand()
				: base("Create.createRadioButton", "BLB_DetailCmdExecuteType_CREATE_RADIO_BUTTON", new BigInteger(1) << (int)BitType.CREATE_RADIO_BUTTON, BitType.CREATE_RADIO_BUTTON) { }
		}
		/// <summary>
		/// Last entry: BitType value 43, mask 2^43 = 8796093022208.
		/// </summary>
		public static DetailCmdExecuteType CREATE_PCB_IMAGE = new CreatePcbImageCommand();
		private class CreatePcbImageCommand : DetailCmdExecuteType {
			public CreatePcbImageCommand()
				: base("Create.PCBImage", "BLB_DetailCmdExecuteType_CREATE_PCB_IMAGE", new BigInteger(1) << (int)BitType.CREATE_PCB_IMAGE, BitType.CREATE_PCB_IMAGE) { }
		}

		/// <summary>
		/// Members take implicit values from 0 in declaration order, and each entry's mask is
		/// derived from its member's value. Inserting or reordering a member therefore changes the
		/// mask of every entry after it, and BigIntDictionary would then map a previously used mask
		/// to a different entry.
		/// </summary>
		public enum BitType {
			NONE_SELECTED,
			MOVE_OBJECT,
			PASTE,
			CREATE_LINE, 
			CREATE_CIRCLE,
			CREATE_CIRCLE3,
			CREATE_ARC,
			CREATE_ARC3,
			CREATE_RECTANGLE,
			CREATE_POLYGON,
			CREATE_TEXT,
			CREATE_ATTRIBUTETEXT,
			CREATE_IMAGE,
			CREATE_CONNECTIONPOINT,
			SET_ORIGIN,
			CREATE_LIBRARY,
			CREATE_SYMBOL,
			temp1,
			CREATE_PIN,
			CREATE_SIGNALWIRE,
			CREATE_JUNCTION,
			CREATE_LABEL,
			CREATE_BUS,
			CREATE_DEVICEBLOCK,
			CREATE_AUTOSIGNALWIRE,
			CREATE_CONNECTOR,
			CREATE_PROBE,
			CREATE_PORT,
			CREATE_POWERPIN,
			CREATE_TRIANGLE_POLYGON,
			CREATE_ISOSCELES_TRIANGLE_POLYGON,
			CREATE_EQUILATERAL_TRIANGLE_POLYGON,
			CREATE_PARALLELSIGNALWIRE,
			CREATE_NOTE,
			CREATE_ARROW,
			CREATE_FREELINE,
			SELECTED,
			MOVE_PCBLIBRARY,
			SET_NCPIN,
			CAPTURE,
			COPY,
			CREATE_CHECK_BOX,
			CREATE_RADIO_BUTTON,
			CREATE_PCB_IMAGE,
			/// <summary>
			/// Value 44: one past CREATE_PCB_IMAGE and equal to the number of entries in each
			/// lookup table.
			/// </summary>
			__END_OF_ENUM,
			// Kinds that the drawing engines (072) name; no entry carries them, so they sit after the end and leave its value as it was.
			Copy,
			CursorMove,
			Delete,
			Drag,
			Move,
			RotateLeft,
			Select,
			// Kinds that the schematic commands (064) name; no entry carries them.
			CREATE_ELLIPSE,
			ConstructedInputLibrary,
			ENTRY,
			Group,
			ReservedInputLibrary,
			// The layout command kind that 089's library inspector skips its refresh for.
			Layout,
			// In-place text editing, during which 095's item window leaves the selection alone; no entry carries it.
			EditText
		}
		/// <summary>
		/// Built once at type initialization and keyed by each entry's ToString() text. It must
		/// stay declared after all the entry fields: static initializers run in textual order, so
		/// above them the array would hold nulls and a.ToString() would throw. ToDictionary also
		/// throws on a repeated key, so two entries with equal text would stop the type from
		/// initializing.
		/// </summary>
		public static Dictionary<string, DetailCmdExecuteType> Dictionary { get; private set; } = new DetailCmdExecuteType[]{
			NONE_SELECTED,
			MOVE_OBJECT,
			PASTE,
			CREATE_LINE,
			CREATE_CIRCLE,
			CREATE_CIRCLE3,
			CREATE_ARC,
			CREATE_ARC3,
			CREATE_RECTANGLE,
			CREATE_POLYGON,
			CREATE_TEXT,
			CREATE_ATTRIBUTETEXT,
			CREATE_IMAGE,
			CREATE_CONNECTIONPOINT,
			SET_ORIGIN,
			CREATE_LIBRARY,
			CREATE_SYMBOL,
			temp1,
			CREATE_PIN,
			CREATE_SIGNALWIRE,
			CREATE_JUNCTION,
			CREATE_LABEL,
			CREATE_BUS,
			CREATE_DEVICEBLOCK,
			CREATE_AUTOSIGNALWIRE,
			CREATE_CONNECTOR,
			CREATE_PROBE,
			CREATE_PORT,
			CREATE_POWERPIN,
			CREATE_TRIANGLE_POLYGON,
			CREATE_ISOSCELES_TRIANGLE_POLYGON,
			CREATE_EQUILATERAL_TRIANGLE_POLYGON,
			CREATE_PARALLELSIGNALWIRE,
			CREATE_NOTE,
			CREATE_ARROW,
			CREATE_FREELINE,
			SELECTED,
			MOVE_PCBLIBRARY,
			SET_NCPIN,
			CAPTURE,
			COPY,
			CREATE_CHECK_BOX,
			CREATE_RADIO_BUTTON,
			CREATE_PCB_IMAGE,
		}.ToDictionary(a => a.ToString());
		/// <summary>
		/// Maps each mask back to its entry; the keys cannot clash because every mask is a
		/// different power of two. A value with more than one bit set, such as 8 | 16 = 24, is not
		/// a key here.
		/// </summary>
		public static Dictionary<BigInteger, DetailCmdExecuteType> BigIntDictionary { get; private set; } = new DetailCmdExecuteType[]{
			NONE_SELECTED,
			MOVE_OBJECT,
			PASTE,
			CREATE_LINE,
			CREATE_CIRCLE,
			CREATE_CIRCLE3,
			CREATE_ARC,
			CREATE_ARC3,
			CREATE_RECTANGLE,
			CREATE_POLYGON,
			CREATE_TEXT,
			CREATE_ATTRIBUTETEXT,
			CREATE_IMAGE,
			CREATE_CONNECTIONPOINT,
			SET_ORIGIN,
			CREATE_LIBRARY,
			CREATE_SYMBOL,
			temp1,
			CREATE_PIN,
			CREATE_SIGNALWIRE,
			CREATE_JUNCTION,
			CREATE_LABEL,
			CREATE_BUS,
			CREATE_DEVICEBLOCK,
			CREATE_AUTOSIGNALWIRE,
			CREATE_CONNECTOR,
			CREATE_PROBE,
			CREATE_PORT,
			CREATE_POWERPIN,
			CREATE_TRIANGLE_POLYGON,
			CREATE_ISOSCELES_TRIANGLE_POLYGON,
			CREATE_EQUILATERAL_TRIANGLE_POLYGON,
			CREATE_PARALLELSIGNALWIRE,
			CREATE_NOTE,
			CREATE_ARROW,
			CREATE_FREELINE,
			SELECTED,
			MOVE_PCBLIBRARY,
			SET_NCPIN,
			CAPTURE,
			COPY,
			CREATE_CHECK_BOX,
			CREATE_RADIO_BUTTON,
			CREATE_PCB_IMAGE,
		}.ToDictionary(a => a.ToBit());
		/// <summary>
		/// Passes name and description on to QType and stores the mask and member as given. Nothing
		/// here checks that bit equals 1 &lt;&lt; bitType, so each subclass must pass a matching
		/// pair.
		/// </summary>
		protected DetailCmdExecuteType(string name, string description, BigInteger bit, BitType bitType)
			: base(name, description) {
			_bit = bit;
			_bitType = bitType;
		}
		/// <summary>
		/// Returns the stored mask, for example 8 for CREATE_LINE.
		/// </summary>
		public BigInteger ToBit() {
			return _bit;
		}
		/// <summary>
		/// Returns the member whose value is the position of the one set bit in ToBit().
		/// </summary>
		public BitType ToBitType() {
			return _bitType;
		}
		/// <summary>
		/// Reads Dictionary with its indexer, so text that matches no key throws
		/// KeyNotFoundException. The default string comparer is case-sensitive: "Create.note" and
		/// "CREATE.note" are different keys.
		/// </summary>
		public static DetailCmdExecuteType GetType(string type) {
			return Dictionary[type];
		}
		/// <summary>
		/// Goes through Dictionary's keys, looks each entry up again and collects its
		/// ToDescription() result, so the list has one item per entry in the dictionary's key
		/// enumeration order. A new collection is made on each call, so changes to it do not touch
		/// the table.
		/// </summary>
		public static System.Collections.ObjectModel.ObservableCollection<string> GetDescriptions() {
			return new System.Collections.ObjectModel.ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}
	}
}
