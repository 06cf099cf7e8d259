/*
 * Defines a closed set of 65 component and sheet-frame attribute singletons, each with a name, a
 * description, a one-bit BigInteger and a BitType kind. The static constructor creates them and
 * indexes them by name and by bit. It then moves the five kinds flagged IsNotUsed into separate
 * "including not used" tables, so the plain tables hold only the 60 usable ones. Static helpers
 * translate between stored names, display (view) names, names prefixed with UCR, CCM or SPICE, and
 * the flag names and values written on export and read on import. Per-instance properties classify
 * each kind for library use, netlists, read-only editing and its edit control.
 */
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Renrano.Runtime.Serialization.Extension;
using Renrano.Resources;

namespace Renrano.Type {
	// 定義済み属性.
	public abstract class DefinitionedAttribute : QType {
		/// <summary>
		/// Every kind up to IsHiddenGateNumber belongs to exactly one instance, and its ordinal
		/// equals the shift of that instance's bit. So Frame_SheetName is 0 with bit 1&lt;&lt;0,
		/// and IsHiddenGateNumber is 64 with bit 1&lt;&lt;64. That makes __END_OF_ENUM 65, the
		/// number of instances. No instance in this class carries a kind that comes after the end
		/// mark.
		/// </summary>
		public enum BitType {
			Frame_SheetName,
			Frame_DirectoryAndSheetName,
			Frame_ColumnNumber,
			Frame_RowNumber,
			Frame_MaxSheetNo,
			Frame_SheetNo,
			Frame_ProjectName,
			Frame_PaperSize,
			Frame_UpdateDate,
			Frame_PrintDate,
			ElectricType,
			NoMount,										// BOMへ搭載しない.
			ExportBom,
			ExportNet,
			IsUnAnnotateReference,
			ComponentFileName,
			PinName,
			PinNo,
			Quantity,
			Reference,
			PortAddress,
			IsVisibleAssemblyArea,
			IsLocked,
			Jumper,
			MechanismElement,
			SymbolFileName,
			FootPrintFileName,
			ComponentSide,									// 未使用.
			PanelName,
			DeviceBlockName,
			PinCount,										// 未使用.
			Digi_Key_Part_Number,
			Chip1Stop_Part_Number,
			RS_Components_Part_Number,
			Value,
			ElectricalPartType,
			MountType,
			PCBFootprint,
			IsVisibleReference,
			IsVisibleSilk,
			ComponentHeight,
			Item,
			Mouser_Part_Number,
			Link,
			UCR_ID,
			CoreStaff_Part_Number,
			CCM_ID,
			CategoryID,
			CCM,
			Workspace,
			ComponentMaxHeight,
			CCMComponentLink,
			OutputBom,
			MaxHeightTop,
			MaxHeightBottom,
			PlacementSide,
			PlacementAngle,
			PlacementX,
			PlacementY,
			VariationComponent,
			FootprintFileName_Top,							// PCBフットプリント表裏対応用.
			FootprintFileName_Bottom,						// PCBフットプリント表裏対応用.
			UseBottomFootprint,								// PCBフットプリント表裏対応用.
			PartMatchID,
			IsHiddenGateNumber,

			__END_OF_ENUM,
			// Kinds that the design data code names; no entry carries them, so they sit after the end mark
			// and leave its value as it was.
			BatchUpdate,
			BomGroupName,
			CCMLinkComponent,
			CCMWorkspace,
			CompareInformation,
			Count,
			DeviceSheetPath,
			FilePath,
			Footprint,
			Footprint1C,
			Footprint1T,
			Footprint2T,
			GenericHref,
			GenericLink,
			IO_Ccm2_Is_Active,
			IO_Ccm2_Link_Component,
			IO_Ccm2_Placement_Side,
			IO_Ccm2_Use_Bottom_Footprint,
			IO_Ccm2_Workspace,
			IsOnlyExportBase,
			IsVariationComponent,
			KiCAD_Proxy,
			Libraly_Reference,
			Library_3rd_Pmf_Data_Path,
			Library_3rd_Pmf_Data_Path_Temp,
			Library_3rd_Pmf_PKG_b,
			Library_3rd_Scm_Data_Path,
			Library_Name,
			PartsName,
			Parts_Team_ID,
			PlacedPart,
			SymbolLink,
			Symbol_Name,
			Symbol_RW,
			Type,
			UseCCM,
			UseCCM2,
			View,
			// Names the PCB commands (062) use.
			BodyHeight,
			FootPrintType,
			MaxHeight,
			// The kind the schematic text command (064) starts from before it knows the attribute; no entry carries it.
			None,
			// Kinds the project BOM export (063) leaves out of its grouping key; no entry carries them.
			ColladaNameString,
			LibraryPathName,
			// Kinds the editable BOM's cell chooser (089 EditableBomDialogViewModel_Cell) names; no entry carries them.
			Checked,
			ManufacturerPartNumber_One,
			ManufacturerPartNumber_DK,
			ManufacturerPartNumber_RS,
			ManufacturerPartNumber_Me,
			ManufacturerPartNumber_Mo,
			ManufacturerPartNumber_Co,
			PcbManufacturerPartNumber_DK,
			PcbManufacturerPartNumber_RS,
			PcbManufacturerPartNumber_Mo,
			PcbManufacturerPartNumber_Co,
			PcbManufacturerPartNumber_1Stop,
			MountName,
			MountTypeContainer,
			ElectricalPartTypeContainer
		}

		/// <summary>
		/// FromViewName prepends this sign to look up a name. SetName prepends the same "." literal
		/// to the three kinds whose ExcludeDotFromKey is false, so the two must stay the same
		/// character.
		/// </summary>
		public const char ATTRIBUTE_SIGN = '.';
		/// <summary>
		/// ToUcrAttribute and ToCcmAttribute add these prefixes and ToViewName strips them. For
		/// example, "Maker" becomes ".UCR.Maker" and ToViewName turns it back into "Maker".
		/// </summary>
		public const string PREFIX_UCR_ATTRIBUTE = ".UCR.";
		public const string PREFIX_CCM_ATTRIBUTE = ".CCM.";
		// Keys of the CCM parts service's standard attributes (id, category levels) that 089's library editor switches on.
		public const string CCM_ID_KEY = "id";
		public const string CCM_Category1_KEY = "category1";
		public const string CCM_Category2_KEY = "category2";
		public const string CCM_Category3_KEY = "category3";
		/// <summary>
		/// This prefix is only tested by IsSpiceAttribute and stripped by ToViewName; nothing here
		/// adds it.
		/// </summary>
		public const string PREFIX_SPICE_ATTRIBUTE = ".SPICE.";
		public const string PREFIX_REVISION_ATTRIBUTE = "改訂";
		public const string FORMAT_VARIATION_REVISION_ATTRIBUTE = "{0}({1})";

		/// <summary>
		/// Both tables are keyed by ToString() and by ToBit() respectively. Once
		/// InitializeUsableAttributes has run, they hold only the 60 attributes whose IsNotUsed is
		/// false, so a lookup of ComponentHeight or PinCount here misses.
		/// </summary>
		public static Dictionary<string, DefinitionedAttribute> Dictionary { get; private set; }
		public static Dictionary<BigInteger, DefinitionedAttribute> BigIntDictionary { get; private set; }

		/// <summary>
		/// These keep all 65 attributes, including the five that were removed from the plain tables
		/// above.
		/// </summary>
		public static Dictionary<string, DefinitionedAttribute> DictionaryIncludingNotUsedAttributes { get; private set; }
		public static Dictionary<BigInteger, DefinitionedAttribute> BigIntDictionaryIncludingNotUsedAttributes { get; private set; }

		/// <summary>
		/// Keyed by ViewName and built only from the usable attributes, so the display names of
		/// those 60 must be distinct or the static constructor throws.
		/// </summary>
		public static Dictionary<string, DefinitionedAttribute> ViewNameToAttributes { get; private set; }

		/// <summary>
		/// Built on the first call and then reused. Callers receive this same list instance, so
		/// anything they add or remove changes what every later call returns.
		/// </summary>
		static List<string> _AttributeOrder = null;
		/// <summary>
		/// The 18 names added first fix the head of the order, and every other usable name follows.
		/// ComponentHeight is among the fixed head even though IsNotUsed removes it from
		/// Dictionary, so the list can name a key that Dictionary does not hold.
		/// </summary>
		public static List<string> GetSortOrder() {
			if (_AttributeOrder == null) {
				_AttributeOrder = new List<string>();
				_AttributeOrder.Add(Reference.ToString());
				_AttributeOrder.Add(ComponentHeight.ToString());
				_AttributeOrder.Add(IsVisibleReference.ToString());
				_AttributeOrder.Add(IsVisibleSilk.ToString());
				_AttributeOrder.Add(IsUnAnnotateReference.ToString());
				_AttributeOrder.Add(IsHiddenGateNumber.ToString());
				_AttributeOrder.Add(MechanismElement.ToString());
				_AttributeOrder.Add(ExportNet.ToString());
				_AttributeOrder.Add(NoMount.ToString());
				_AttributeOrder.Add(ExportBom.ToString());
				_AttributeOrder.Add(OutputBom.ToString());
				_AttributeOrder.Add(IsLocked.ToString());
				_AttributeOrder.Add(UseBottomFootprint.ToString());
				_AttributeOrder.Add(ElectricalPartType.ToString());
				_AttributeOrder.Add(MountType.ToString());
				_AttributeOrder.Add(PCBFootprint.ToString());
				_AttributeOrder.Add(PlacementSide.ToString());
				_AttributeOrder.Add(VariationComponent.ToString());
				// Except also drops repeated keys, so no name appears twice; the remaining keys
				// follow Dictionary's enumeration order.
				_AttributeOrder.AddRange(Dictionary.Keys.Except(_AttributeOrder).ToArray());
			}
			return _AttributeOrder;
		}

		/// <summary>
		/// Collected once from the usable attributes whose IsNecessaryForLibrary is true. None of
		/// those nine kinds is flagged IsNotUsed, so the cached array holds nine names.
		/// </summary>
		public static string[] NecessaryAttributesForLibrary {
			get {
				if (_NecessaryAttributesForLibrary == null) {
					var attributes = new List<string>();
					foreach (var attribute in Dictionary.Values) {
						if (attribute.IsNecessaryForLibrary) {
							attributes.Add(attribute.ToString());
						}
					}
					_NecessaryAttributesForLibrary = attributes.ToArray();
				}
				return _NecessaryAttributesForLibrary;
			}
		}
		static string[] _NecessaryAttributesForLibrary = null;

		/// <summary>
		/// Unlike the two neighbouring lists, this one holds ViewName values (without any leading
		/// dot) rather than ToString() keys. The array is created once and shared with every
		/// caller.
		/// </summary>
		public static string[] ExcludedAttributesFromDB {
			get {
				if (_ExcludedAttributesFromDB == null) {
					_ExcludedAttributesFromDB = new string[] {
						PlacementSide.ViewName,
						PartMatchID.ViewName
					};
				}
				return _ExcludedAttributesFromDB;
			}
		}
		static string[] _ExcludedAttributesFromDB = null;

		/// <summary>
		/// These are ToString() keys of five attributes. The array is created once and the same
		/// instance is handed to every caller.
		/// </summary>
		public static string[] BomGroupingIgnoreAttributes {
			get {
				if (_BomGroupingIgnoreAttributes == null) {
					_BomGroupingIgnoreAttributes = new string[] {
						IsHiddenGateNumber.ToString(),
						IsUnAnnotateReference.ToString(),
						ExportNet.ToString(),
						IsLocked.ToString(),
						PartMatchID.ToString(),
					};
				}
				return _BomGroupingIgnoreAttributes;
			}
		}
		static string[] _BomGroupingIgnoreAttributes = null;

		// エクスポート用文字列変換.
		public static string ConvertAttributeNameToExport(string attribute) {
			// Replaces the positive flag names with the negative names used on export: ExportBOM
			// becomes NoMount's name and ExportNet becomes MechanismElement's name. Any other
			// name, known or not, comes back unchanged. ConvertAttributeNameToImport maps the two
			// back. A null name throws from ContainsKey.
			if (Dictionary.ContainsKey(attribute)) {
				switch (Dictionary[attribute].ToBitType()) {
					case BitType.ExportBom:
						return DefinitionedAttribute.NoMount.ToString();
					case BitType.ExportNet:
						return DefinitionedAttribute.MechanismElement.ToString();
				}
			}

			return attribute;
		}

		// エクスポート用文字列変換.
		public static (string Attribute, string Value) ConvertAttributeNameToExport(string attribute, string value) {
			// Renames the flag as the one-argument overload does and also inverts the value. The
			// value is compared with bool's "False" using current-culture, case-insensitive
			// comparison. So ExportBOM "false" yields (NoMount, "True"), while "True", "" or any
			// other text yields "False".
			if (Dictionary.ContainsKey(attribute)) {
				switch (Dictionary[attribute].ToBitType()) {
					case BitType.ExportBom:
						return (DefinitionedAttribute.NoMount.ToString(), value.Equals(false.ToString(), System.StringComparison.CurrentCultureIgnoreCase).ToString());
					case BitType.ExportNet:
						return (DefinitionedAttribute.MechanismElement.ToString(), value.Equals(false.ToString(), System.StringComparison.CurrentCultureIgnoreCase).ToString());
				}
			}
			return (attribute, value);
		}

		// エクスポート用文字列変換.
		public static string ConvertValueToExportString(string attribute, string value) {
			// Turns the two negative flags into text for export. A value equal to "True" in any
			// case becomes the attribute's own name; anything else becomes "". For example,
			// NoMount "TRUE" gives NoMount's name and NoMount "False" gives "". Every other
			// attribute's value passes through as given.
			if (Dictionary.ContainsKey(attribute)) {
				switch (Dictionary[attribute].ToBitType()) {
					case BitType.NoMount:
						if (value.Equals(true.ToString(), System.StringComparison.CurrentCultureIgnoreCase) == false) {
							return "";
						}
						return DefinitionedAttribute.NoMount.ToString();
					case BitType.MechanismElement:
						if (value.Equals(true.ToString(), System.StringComparison.CurrentCultureIgnoreCase) == false) {
							return "";
						}
						return DefinitionedAttribute.MechanismElement.ToString();
				}
			}
			return value;
		}

		// インポート用文字列変換.
		public static string ConvertAttributeNameToImport(string attribute) {
			// Inverse of ConvertAttributeNameToExport: NoMount's name becomes ExportBom's name and
			// MechanismElement's name becomes ExportNet's name. Any other name is returned
			// unchanged.
			if (Dictionary.ContainsKey(attribute)) {
				switch (Dictionary[attribute].ToBitType()) {
					case BitType.NoMount:
						return DefinitionedAttribute.ExportBom.ToString();
					case BitType.MechanismElement:
						return DefinitionedAttribute.ExportNet.ToString();
				}
			}
			return attribute;
		}

		// インポート用文字列変換.
		public static (string Attribute, string Value) ConvertAttributeNameToImport(string attribute, string value) {
			// Renames as the overload above does and inverts the boolean text the same way as the
			// export pair. For example, NoMount "False" becomes (ExportBOM, "True"), so an export
			// followed by an import gives back the original value.
			if (Dictionary.ContainsKey(attribute)) {
				switch (Dictionary[attribute].ToBitType()) {
					case BitType.NoMount:
						return (DefinitionedAttribute.ExportBom.ToString(), value.Equals(false.ToString(), System.StringComparison.CurrentCultureIgnoreCase).ToString());
					case BitType.MechanismElement:
						return (DefinitionedAttribute.ExportNet.ToString(), value.Equals(false.ToString(), System.StringComparison.CurrentCultureIgnoreCase).ToString());
				}
			}
			return (attribute, value);
		}

		// インポート用文字列変換.
		public static string ConvertValueToImportString(string attribute, string value) {
			// Reverses ConvertValueToExportString. A value equal to the flag's own name in any
			// case gives "True", and anything else, including "", gives "False". So "True"
			// exported as NoMount's name imports as "True", and "False" exported as "" imports as
			// "False".
			if (Dictionary.ContainsKey(attribute)) {
				switch (Dictionary[attribute].ToBitType()) {
					case BitType.NoMount:
						if (value.Equals(DefinitionedAttribute.NoMount.ToString(), System.StringComparison.CurrentCultureIgnoreCase) == false) {
							return false.ToString();
						}
						return true.ToString();
					case BitType.MechanismElement:
						if (value.Equals(DefinitionedAttribute.MechanismElement.ToString(), System.StringComparison.CurrentCultureIgnoreCase) == false) {
							return false.ToString();
						}
						return true.ToString();
				}
			}
			return value;
		}

		#region Inner Class Instances

		/// <summary>
		/// These are assigned only by the static constructor. The lookup tables hold these same
		/// instances, so reference equality with them identifies a kind.
		/// </summary>
		public static DefinitionedAttribute Frame_SheetName;
		public static DefinitionedAttribute Frame_DirectoryAndSheetName;
		public static DefinitionedAttribute Frame_ColumnNumber;
		public static DefinitionedAttribute Frame_RowNumber;
		public static DefinitionedAttribute Frame_MaxSheetNo;
		public static DefinitionedAttribute Frame_SheetNo;
		public static DefinitionedAttribute Frame_ProjectName;
		public static DefinitionedAttribute Frame_PaperSize;
		public static DefinitionedAttribute Frame_UpdateDate;
		public static DefinitionedAttribute Frame_PrintDate;
		public static DefinitionedAttribute ElectricType;
		public static DefinitionedAttribute NoMount;							// BOMへ搭載しない.
		public static DefinitionedAttribute ExportBom;
		public static DefinitionedAttribute ExportNet;
		public static DefinitionedAttribute IsUnAnnotateReference;
		public static DefinitionedAttribute ComponentFileName;
		public static DefinitionedAttribute PinName;
		public static DefinitionedAttribute PinNo;
		public static DefinitionedAttribute Quantity;
		public static DefinitionedAttribute Reference;
		public static DefinitionedAttribute PortAddress;
		public static DefinitionedAttribute IsVisibleAssemblyArea;
		public static DefinitionedAttribute IsLocked;
		public static DefinitionedAttribute Jumper;
		public static DefinitionedAttribute MechanismElement;
		public static DefinitionedAttribute SymbolFileName;
		public static DefinitionedAttribute FootPrintFileName;
		public static DefinitionedAttribute ComponentSide;						// 未使用.
		public static DefinitionedAttribute PanelName;
		public static DefinitionedAttribute DeviceBlockName;
		public static DefinitionedAttribute PinCount;							// 未使用.
		public static DefinitionedAttribute Digi_Key_Part_Number;
		public static DefinitionedAttribute Chip1Stop_Part_Number;
		public static DefinitionedAttribute RS_Components_Part_Number;
		public static DefinitionedAttribute Value;
		public static DefinitionedAttribute ElectricalPartType;
		public static DefinitionedAttribute MountType;
		public static DefinitionedAttribute PCBFootprint;
		public static DefinitionedAttribute IsVisibleReference;
		public static DefinitionedAttribute IsVisibleSilk;
		public static DefinitionedAttribute ComponentHeight;
		public static DefinitionedAttribute Item;
		public static DefinitionedAttribute Mouser_Part_Number;
		public static DefinitionedAttribute Link;
		public static DefinitionedAttribute UCR_ID;
		public static DefinitionedAttribute CoreStaff_Part_Number;
		public static DefinitionedAttribute CCM_ID;
		public static DefinitionedAttribute CategoryID;
		public static DefinitionedAttribute CCM;
		public static DefinitionedAttribute Workspace;
		public static DefinitionedAttribute ComponentMaxHeight;
		public static DefinitionedAttribute CCMComponentLink;
		public static DefinitionedAttribute OutputBom;
		public static DefinitionedAttribute MaxHeightTop;
		public static DefinitionedAttribute MaxHeightBottom;
		public static DefinitionedAttribute PlacementSide;
		public static DefinitionedAttribute PlacementAngle;
		public static DefinitionedAttribute PlacementX;
		public static DefinitionedAttribute PlacementY;
		public static DefinitionedAttribute VariationComponent;
		public static DefinitionedAttribute FootprintFileName_Top;				// PCBフットプリント表裏対応用.
		public static DefinitionedAttribute FootprintFileName_Bottom;			// PCBフットプリント表裏対応用.
		public static DefinitionedAttribute UseBottomFootprint;				// PCBフットプリント表裏対応用.
		public static DefinitionedAttribute PartMatchID;
		public static DefinitionedAttribute IsHiddenGateNumber;

		#endregion

		/// <summary>
		/// Each nested class fixes one attribute's name, description, bit and kind. The bit shift
		/// always equals the kind's ordinal, and SetName may still rewrite the name given here.
		/// </summary>
		class FrameSheetNameAttribute : DefinitionedAttribute { public FrameSheetNameAttribute() : base("SheetName", "シート名", new BigInteger(1L) << 0, BitType.Frame_SheetName) { } }
		class FrameDirectoryAndSheetNameAttribute : DefinitionedAttribute { public FrameDirectoryAndSheetNameAttribute() : base("DirectoryAndSheetName", "ディレクトリ + シート名", new BigInteger(1L) << 1, BitType.Frame_DirectoryAndSheetName) { } }
		class FrameColumnNumberAttribute : DefinitionedAttribute { public FrameColumnNumberAttribute() : base("ColumnNumber", "現在の列番号", new BigInteger(1L) << 2, BitType.Frame_ColumnNumber) { } }
		class FrameRowNumberAttribute : DefinitionedAttribute { public FrameRowNumberAttribute() : base("RowNumber", "現在の行番号", new BigInteger(1L) << 3, BitType.Frame_RowNumber) { } }
		class FrameMaxSheetNoAttribute : DefinitionedAttribute { public FrameMaxSheetNoAttribute() : base("MaxSheetNo", "最大シート番号", new BigInteger(1L) << 4, BitType.Frame_MaxSheetNo) { } }
		class FrameSheetNoAttribute : DefinitionedAttribute { public FrameSheetNoAttribute() : base("SheetNo", "現在のシート番号", new BigInteger(1L) << 5, BitType.Frame_SheetNo) { } }
		class FrameProjectNameAttribute : DefinitionedAttribute { public FrameProjectNameAttribute() : base("ProjectName", "プロジェクト名", new BigInteger(1L) << 6, BitType.Frame_ProjectName) { } }
		class FramePaperSizeAttribute : DefinitionedAttribute { public FramePaperSizeAttribute() : base("PaperSize", "用紙サイズ", new BigInteger(1L) << 7, BitType.Frame_PaperSize) { } }
		class FrameUpdateDateAttribute : DefinitionedAttribute { public FrameUpdateDateAttribute() : base("UpdateDate", "更新日", new BigInteger(1L) << 8, BitType.Frame_UpdateDate) { } }
		class FramePrintDateAttribute : DefinitionedAttribute { public FramePrintDateAttribute() : base("PrintDate", "印刷日", new BigInteger(1L) << 9, BitType.Frame_PrintDate) { } }
		class ElectricTypeAttribute : DefinitionedAttribute { public ElectricTypeAttribute() : base("ElectricType", "電気種類", new BigInteger(1L) << 10, BitType.ElectricType) { } }
		class NoMountAttribute : DefinitionedAttribute { public NoMountAttribute() : base("NoMount", "未搭載", new BigInteger(1L) << 11, BitType.NoMount) { } }
		class ExportBomAttribute : DefinitionedAttribute { public ExportBomAttribute() : base("ExportBOM", "出力対象", new BigInteger(1L) << 12, BitType.ExportBom) { } }
		class ExportNetAttribute : DefinitionedAttribute { public ExportNetAttribute() : base("ExportNet", "NL出力", new BigInteger(1L) << 13, BitType.ExportNet) { } }
		class IsUnAnnotateReferenceAttribute : DefinitionedAttribute { public IsUnAnnotateReferenceAttribute() : base("IsUnAnnotateReference", "参照指示子が手動指定", new BigInteger(1L) << 14, BitType.IsUnAnnotateReference) { } }
		class ComponentFileNameAttribute : DefinitionedAttribute { public ComponentFileNameAttribute() : base("ComponentFileName", "部品ファイル名", new BigInteger(1L) << 15, BitType.ComponentFileName) { } }
		class PinNameAttribute : DefinitionedAttribute { public PinNameAttribute() : base("PinName", "シンボルピン番号", new BigInteger(1L) << 16, BitType.PinName) { } }
		class PinNoAttribute : DefinitionedAttribute { public PinNoAttribute() : base("PinNo", "部品ピン数", new BigInteger(1L) << 17, BitType.PinNo) { } }
		class QuantityAttribute : DefinitionedAttribute { public QuantityAttribute() : base("Quantity", "実装点数", new BigInteger(1L) << 18, BitType.Quantity) { } }
		class ReferenceAttribute : DefinitionedAttribute { public ReferenceAttribute() : base("Reference", "参照指示子", new BigInteger(1L) << 19, BitType.Reference) { } }
		class PortAddressAttribute : DefinitionedAttribute { public PortAddressAttribute() : base("PortAddress", "ネット名", new BigInteger(1L) << 20, BitType.PortAddress) { } }
		class IsVisibleAssemblyAreaAttribute : DefinitionedAttribute { public IsVisibleAssemblyAreaAttribute() : base("IsVisibleAssemblyArea", "実装エリアを可視化", new BigInteger(1L) << 21, BitType.IsVisibleAssemblyArea) { } }
		class IsLockedAttribute : DefinitionedAttribute { public IsLockedAttribute() : base("IsLocked", "ロック", new BigInteger(1L) << 22, BitType.IsLocked) { } }
		class JumperAttribute : DefinitionedAttribute { public JumperAttribute() : base("Jumper", "ジャンパー線", new BigInteger(1L) << 23, BitType.Jumper) { } }
		class MechanismElementAttribute : DefinitionedAttribute { public MechanismElementAttribute() : base("MechanismElement", "へたまき除外", new BigInteger(1L) << 24, BitType.MechanismElement) { } }
		class SymbolFileNameAttribute : DefinitionedAttribute { public SymbolFileNameAttribute() : base("SymbolFileName", "シンボルファイル名", new BigInteger(1L) << 25, BitType.SymbolFileName) { } }
		class FootPrintFileNameAttribute : DefinitionedAttribute { public FootPrintFileNameAttribute() : base("FootPrintFileName", "部品フットプリント名", new BigInteger(1L) << 26, BitType.FootPrintFileName) { } }
		class ComponentSideAttribute : DefinitionedAttribute { public ComponentSideAttribute() : base("ComponentSide", "実装面", new BigInteger(1L) << 27, BitType.ComponentSide) { } }
		class PanelNameAttribute : DefinitionedAttribute { public PanelNameAttribute() : base("PanelName", "パネル名", new BigInteger(1L) << 28, BitType.PanelName) { } }
		class DeviceBlockNameAttribute : DefinitionedAttribute { public DeviceBlockNameAttribute() : base("DeviceBlockName", "デバイスブロック名", new BigInteger(1L) << 29, BitType.DeviceBlockName) { } }
		class PinCountAttribute : DefinitionedAttribute { public PinCountAttribute() : base("PinCount", "ピン数", new BigInteger(1L) << 30, BitType.PinCount) { } }
		/// <summary>
		/// SetName assigns these spaced part-number names again by kind, so the strings here and
		/// there must match.
		/// </summary>
		class DigiKeyPartNumberAttribute : DefinitionedAttribute { public DigiKeyPartNumberAttribute() : base("Digi-Key Part Number", "DigiKey品番", new BigInteger(1L) << 31, BitType.Digi_Key_Part_Number) { } }
		class Chip1StopPartNumberAttribute : DefinitionedAttribute { public Chip1StopPartNumberAttribute() : base("Chip1Stop Part Number", "ChipOne品番", new BigInteger(1L) << 32, BitType.Chip1Stop_Part_Number) { } }
		class RsComponentsPartNumberAttribute : DefinitionedAttribute { public RsComponentsPartNumberAttribute() : base("RS Components Part Number", "RS Components品番", new BigInteger(1L) << 33, BitType.RS_Components_Part_Number) { } }
		class ValueAttribute : DefinitionedAttribute { public ValueAttribute() : base("Value", "値", new BigInteger(1L) << 34, BitType.Value) { } }
		class ElectricalPartTypeAttribute : DefinitionedAttribute { public ElectricalPartTypeAttribute() : base("ElectricalPartType", "回路部品タイプ", new BigInteger(1L) << 35, BitType.ElectricalPartType) { } }
		class MountTypeAttribute : DefinitionedAttribute { public MountTypeAttribute() : base("MountType", "実装部品タイプ", new BigInteger(1L) << 36, BitType.MountType) { } }
		class PcbFootprintAttribute : DefinitionedAttribute { public PcbFootprintAttribute() : base("PCBFootprint", "実装形態", new BigInteger(1L) << 37, BitType.PCBFootprint) { } }
		class IsVisibleReferenceAttribute : DefinitionedAttribute { public IsVisibleReferenceAttribute() : base("IsVisibleReference", "参照指示子を可視化", new BigInteger(1L) << 38, BitType.IsVisibleReference) { } }
		class IsVisibleSilkAttribute : DefinitionedAttribute { public IsVisibleSilkAttribute() : base("IsVisibleSilk", "シルク印刷を可視化", new BigInteger(1L) << 39, BitType.IsVisibleSilk) { } }
		class ComponentHeightAttribute : DefinitionedAttribute { public ComponentHeightAttribute() : base("ComponentHeight", "立ち上がり高さ", new BigInteger(1L) << 40, BitType.ComponentHeight) { } }
		class ItemAttribute : DefinitionedAttribute { public ItemAttribute() : base("Item", "項目", new BigInteger(1L) << 41, BitType.Item) { } }
		class MouserPartNumberAttribute : DefinitionedAttribute { public MouserPartNumberAttribute() : base("Mouser Part Number", "Mouser品番", new BigInteger(1L) << 42, BitType.Mouser_Part_Number) { } }
		class LinkAttribute : DefinitionedAttribute { public LinkAttribute() : base("Link", "リンク", new BigInteger(1L) << 43, BitType.Link) { } }
		class UcrIdAttribute : DefinitionedAttribute { public UcrIdAttribute() : base("UCR_ID", "UCR_ID", new BigInteger(1L) << 44, BitType.UCR_ID) { } }
		class CoreStaffPartNumberAttribute : DefinitionedAttribute { public CoreStaffPartNumberAttribute() : base("CoreStaff Part Number", "CoreStaff品番", new BigInteger(1L) << 45, BitType.CoreStaff_Part_Number) { } }
		class CcmIdAttribute : DefinitionedAttribute { public CcmIdAttribute() : base("CCM_ID", "CCM_ID", new BigInteger(1L) << 46, BitType.CCM_ID) { } }
		class CategoryIdAttribute : DefinitionedAttribute { public CategoryIdAttribute() : base("CategoryID", "CategoryID", new BigInteger(1L) << 47, BitType.CategoryID) { } }
		class CcmAttribute : DefinitionedAttribute { public CcmAttribute() : base("CCM", "CCM", new BigInteger(1L) << 48, BitType.CCM) { } }
		class WorkspaceAttribute : DefinitionedAttribute { public WorkspaceAttribute() : base("Workspace", "ワークスペース", new BigInteger(1L) << 49, BitType.Workspace) { } }
		class ComponentMaxHeightAttribute : DefinitionedAttribute { public ComponentMaxHeightAttribute() : base("ComponentMaxHeight", "部品最大高さ", new BigInteger(1L) << 50, BitType.ComponentMaxHeight) { } }
		class CcmComponentLinkAttribute : DefinitionedAttribute { public CcmComponentLinkAttribute() : base("CCMComponentLink", "CCM部品リンク", new BigInteger(1L) << 51, BitType.CCMComponentLink) { } }
		class OutputBomAttribute : DefinitionedAttribute { public OutputBomAttribute() : base("OutputBOM", "出力対象", new BigInteger(1L) << 52, BitType.OutputBom) { } }
		class MaxHeightTopAttribute : DefinitionedAttribute { public MaxHeightTopAttribute() : base("MaxHeightTop", "表の最大部品高さ", new BigInteger(1L) << 53, BitType.MaxHeightTop) { } }
		class MaxHeightBottomAttribute : DefinitionedAttribute { public MaxHeightBottomAttribute() : base("MaxHeightBottom", "裏の最大部品高さ", new BigInteger(1L) << 54, BitType.MaxHeightBottom) { } }
		class PlacementSideAttribute : DefinitionedAttribute { public PlacementSideAttribute() : base("PlacementSide", "実装面", new BigInteger(1L) << 55, BitType.PlacementSide) { } }
		class PlacementAngleAttribute : DefinitionedAttribute { public PlacementAngleAttribute() : base("PlacementAngle", "配置角度", new BigInteger(1L) << 56, BitType.PlacementAngle) { } }
		class PlacementXAttribute : DefinitionedAttribute { public PlacementXAttribute() : base("PlacementX", "配置X位置", new BigInteger(1L) << 57, BitType.PlacementX) { } }
		class PlacementYAttribute : DefinitionedAttribute { public PlacementYAttribute() : base("PlacementY", "配置Y位置", new BigInteger(1L) << 58, BitType.PlacementY) { } }
		class VariationComponentAttribute : DefinitionedAttribute { public VariationComponentAttribute() : base("VariationComponent", "基板バリエーション部品", new BigInteger(1L) << 59, BitType.VariationComponent) { } }
		/// <summary>
		/// The name is given with an underscore, but SetName's default branch replaces underscores
		/// with spaces, so the final name is "FootPrintFileName Top".
		/// </summary>
		class FootprintFileNameTopAttribute : DefinitionedAttribute { public FootprintFileNameTopAttribute() : base("FootPrintFileName_Top", "部品フットプリント名（表）", new BigInteger(1L) << 60, BitType.FootprintFileName_Top) { } }
		class FootprintFileNameBottomAttribute : DefinitionedAttribute { public FootprintFileNameBottomAttribute() : base("FootPrintFileName_Bottom", "部品フットプリント名（裏）", new BigInteger(1L) << 61, BitType.FootprintFileName_Bottom) { } }
		class UseBottomFootprintAttribute : DefinitionedAttribute { public UseBottomFootprintAttribute() : base("UseBottomFootprint", "裏面のフットプリント/シンボル情報を使用", new BigInteger(1L) << 62, BitType.UseBottomFootprint) { } }
		class PartMatchIdAttribute : DefinitionedAttribute { public PartMatchIdAttribute() : base("PartMatchID", "DBの部品とのマッチングID", new BigInteger(1L) << 63, BitType.PartMatchID) { } }
		/// <summary>
		/// A shift of 64 lies outside any 64-bit integer, which is why bits are BigInteger values
		/// rather than long flags.
		/// </summary>
		class IsHiddenGateNumberAttribute : DefinitionedAttribute { public IsHiddenGateNumberAttribute() : base("IsHiddenGateNumber", "ゲート番号非表示", new BigInteger(1L) << 64, BitType.IsHiddenGateNumber) { } }

		/// <summary>
		/// The runtime runs this once, before the first use of any static member. So every lookup
		/// and helper below sees fully built tables.
		/// </summary>
		static DefinitionedAttribute()
		{
			Frame_SheetName = new FrameSheetNameAttribute();
			Frame_DirectoryAndSheetName = new FrameDirectoryAndSheetNameAttribute();
			Frame_ColumnNumber = new FrameColumnNumberAttribute();
			Frame_RowNumber = new FrameRowNumberAttribute();
			Frame_MaxSheetNo = new FrameMaxSheetNoAttribute();
			Frame_SheetNo = new FrameSheetNoAttribute();
			Frame_ProjectName = new FrameProjectNameAttribute();
			Frame_PaperSize = new FramePaperSizeAttribute();
			Frame_UpdateDate = new FrameUpdateDateAttribute();
			Frame_PrintDate = new FramePrintDateAttribute();
			ElectricType = new ElectricTypeAttribute();
			NoMount = new NoMountAttribute();
			ExportBom = new ExportBomAttribute();
			ExportNet = new ExportNetAttribute();
			IsUnAnnotateReference = new IsUnAnnotateReferenceAttribute();
			ComponentFileName = new ComponentFileNameAttribute();
			PinName = new PinNameAttribute();
			PinNo = new PinNoAttribute();
			Quantity = new QuantityAttribute();
			Reference = new ReferenceAttribute();
			PortAddress = new PortAddressAttribute();
			IsVisibleAssemblyArea = new IsVisibleAssemblyAreaAttribute();
			IsLocked = new IsLockedAttribute();
			Jumper = new JumperAttribute();
			MechanismElement = new MechanismElementAttribute();
			SymbolFileName = new SymbolFileNameAttribute();
			FootPrintFileName = new FootPrintFileNameAttribute();
			ComponentSide = new ComponentSideAttribute();
			PanelName = new PanelNameAttribute();
			DeviceBlockName = new DeviceBlockNameAttribute();
			PinCount = new PinCountAttribute();
			Digi_Key_Part_Number = new DigiKeyPartNumberAttribute();
			Chip1Stop_Part_Number = new Chip1StopPartNumberAttribute();
			RS_Components_Part_Number = new RsComponentsPartNumberAttribute();
			Value = new ValueAttribute();
			ElectricalPartType = new ElectricalPartTypeAttribute();
			MountType = new MountTypeAttribute();
			PCBFootprint = new PcbFootprintAttribute();
			IsVisibleReference = new IsVisibleReferenceAttribute();
			IsVisibleSilk = new IsVisibleSilkAttribute();
			ComponentHeight = new ComponentHeightAttribute();
			Item = new ItemAttribute();
			Mouser_Part_Number = new MouserPartNumberAttribute();
			Link = new LinkAttribute();
			UCR_ID = new UcrIdAttribute();
			CoreStaff_Part_Number = new CoreStaffPartNumberAttribute();
			CCM_ID = new CcmIdAttribute();
			CategoryID = new CategoryIdAttribute();
			CCM = new CcmAttribute();
			Workspace = new WorkspaceAttribute();
			ComponentMaxHeight = new ComponentMaxHeightAttribute();
			CCMComponentLink = new CcmComponentLinkAttribute();
			OutputBom = new OutputBomAttribute();
			MaxHeightTop = new MaxHeightTopAttribute();
			MaxHeightBottom = new MaxHeightBottomAttribute();
			PlacementSide = new PlacementSideAttribute();
			PlacementAngle = new PlacementAngleAttribute();
			PlacementX = new PlacementXAttribute();
			PlacementY = new PlacementYAttribute();
			VariationComponent = new VariationComponentAttribute();
			FootprintFileName_Top = new FootprintFileNameTopAttribute();
			FootprintFileName_Bottom = new FootprintFileNameBottomAttribute();
			UseBottomFootprint = new UseBottomFootprintAttribute();
			PartMatchID = new PartMatchIdAttribute();
			IsHiddenGateNumber = new IsHiddenGateNumberAttribute();

			// The order of this array sets the insertion order of the dictionaries. Each
			// ToString() and each bit must be unique, because ToDictionary throws on a duplicate
			// key.
			var definitions = new DefinitionedAttribute[] {
				Frame_SheetName,
				Frame_DirectoryAndSheetName,
				Frame_ColumnNumber,
				Frame_RowNumber,
				Frame_MaxSheetNo,
				Frame_SheetNo,
				Frame_ProjectName,
				Frame_PaperSize,
				Frame_UpdateDate,
				Frame_PrintDate,
				ElectricType,
				NoMount,
				ExportBom,
				ExportNet,
				IsUnAnnotateReference,
				ComponentFileName,
				PinName,
				PinNo,
				Quantity,
				Reference,
				PortAddress,
				IsVisibleAssemblyArea,
				IsLocked,
				Jumper,
				MechanismElement,
				SymbolFileName,
				FootPrintFileName,
				ComponentSide,
				PanelName,
				DeviceBlockName,
				PinCount,
				Digi_Key_Part_Number,
				Chip1Stop_Part_Number,
				RS_Components_Part_Number,
				Value,
				ElectricalPartType,
				MountType,
				PCBFootprint,
				IsVisibleReference,
				IsVisibleSilk,
				ComponentHeight,
				Item,
				Mouser_Part_Number,
				Link,
				UCR_ID,
				CoreStaff_Part_Number,
				CCM_ID,
				CategoryID,
				CCM,
				Workspace,
				ComponentMaxHeight,
				CCMComponentLink,
				OutputBom,
				MaxHeightTop,
				MaxHeightBottom,
				PlacementSide,
				PlacementAngle,
				PlacementX,
				PlacementY,
				VariationComponent,
				FootprintFileName_Top,
				FootprintFileName_Bottom,
				UseBottomFootprint,
				PartMatchID,
				IsHiddenGateNumber
			};

			// At this point both tables hold all 65 attributes. InitializeUsableAttributes then
			// narrows them.
			Dictionary = definitions.ToDictionary(a => a.ToString());
			BigIntDictionary = definitions.ToDictionary(a => a.ToBit());

			// This must come after both dictionaries exist, because it copies them and removes
			// entries from them in place.
			InitializeUsableAttributes();
		}

		/// <summary>
		/// _bit and _bitType are stored before SetName runs, because SetName and ExcludeDotFromKey
		/// both switch on _bitType. Calling SetName earlier would leave every kind at the default
		/// enum value.
		/// </summary>
		protected DefinitionedAttribute(string name, string description, BigInteger bit, DefinitionedAttribute.BitType bitType) : base(name, description) {
			_bit = bit;
			_bitType = bitType;
			SetName();
		}

		/// <summary>
		/// Copies every entry into the "including not used" tables, then removes from the plain
		/// tables the five kinds whose IsNotUsed is true: IsVisibleAssemblyArea, ComponentSide,
		/// PinCount, ComponentHeight and ComponentMaxHeight. That leaves 60 entries in each plain
		/// table.
		/// </summary>
		private static void InitializeUsableAttributes() {
			DictionaryIncludingNotUsedAttributes = new Dictionary<string, DefinitionedAttribute>();
			BigIntDictionaryIncludingNotUsedAttributes = new Dictionary<BigInteger, DefinitionedAttribute>();

			// The keys are copied to an array first, because removing from a Dictionary while
			// enumerating its own Keys would throw.
			foreach (string key in Dictionary.Keys.ToArray()) {
				DefinitionedAttribute attribute = Dictionary[key];
				DictionaryIncludingNotUsedAttributes[key] = attribute;
				if (attribute.IsNotUsed) {
					Dictionary.Remove(key);
				}
			}

			foreach (BigInteger key in BigIntDictionary.Keys.ToArray()) {
				DefinitionedAttribute attribute = BigIntDictionary[key];
				BigIntDictionaryIncludingNotUsedAttributes[key] = attribute;
				if (attribute.IsNotUsed) {
					BigIntDictionary.Remove(key);
				}
			}

			// Built only after the removals, so view names of unused attributes are neither
			// indexed nor checked for clashes.
			ViewNameToAttributes = Dictionary.ToDictionary(a => a.Value.ViewName, a => a.Value);
		}

		/// <summary>
		/// Both fields are set once in the constructor. _bitType drives every classification switch
		/// in this class.
		/// </summary>
		protected BigInteger _bit;
		protected BitType _bitType;

		public bool IsDefinitionedAttribute { get { return true; } }

		/// <summary>
		/// True for the five part-number kinds plus Value, ElectricalPartType, MountType and
		/// PCBFootprint, nine kinds in all. IsCreateAttribute includes this set.
		/// </summary>
		public bool IsNecessaryForLibrary {
			get {
				switch (_bitType) {
					case BitType.Digi_Key_Part_Number:
					case BitType.Chip1Stop_Part_Number:
					case BitType.RS_Components_Part_Number:
					case BitType.Value:
					case BitType.ElectricalPartType:
					case BitType.MountType:
					case BitType.PCBFootprint:
					case BitType.Mouser_Part_Number:
					case BitType.CoreStaff_Part_Number: {
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// False only for ElectricalPartType, MountType and Item. For those three, SetName prefixes
		/// the name with "." and ViewName strips it off again.
		/// </summary>
		public bool ExcludeDotFromKey {
			get {
				switch (_bitType) {
					case BitType.ElectricalPartType:
					case BitType.MountType:
					case BitType.Item: {
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>
		/// The static constructor uses this to move these five kinds out of Dictionary,
		/// BigIntDictionary and ViewNameToAttributes.
		/// </summary>
		public bool IsNotUsed {
			get {
				switch (_bitType) {
					case BitType.IsVisibleAssemblyArea:
					case BitType.ComponentSide:
					case BitType.PinCount:
					case BitType.ComponentHeight:
					case BitType.ComponentMaxHeight:
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Flags IsLocked and Jumper only; every other kind reports false.
		/// </summary>
		public bool IsNotUsedInSch {
			get {
				switch (_bitType) {
					case BitType.IsLocked:
					case BitType.Jumper:
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Flags the two export flags ExportNet and MechanismElement, the top and bottom footprint
		/// names, and IsHiddenGateNumber.
		/// </summary>
		public bool IsNotUsedInPCB {
			get {
				switch (_bitType) {
					case BitType.ExportNet:
					case BitType.MechanismElement:
					case BitType.FootprintFileName_Top:
					case BitType.FootprintFileName_Bottom:
					case BitType.IsHiddenGateNumber:
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// True for the component file name, footprint file name and PCBFootprint kinds; only Value
		/// counts as the netlist value below.
		/// </summary>
		public bool IsNetListPartName {
			get {
				switch (_bitType) {
					case BitType.ComponentFileName:
					case BitType.FootPrintFileName:
					case BitType.PCBFootprint: {
						return true;
					}
				}

				return false;
			}
		}

		public bool IsNetListValue {
			get {
				switch (_bitType) {
					case BitType.Value: {
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// True for Reference, Value, UCR_ID and CCM_ID. Otherwise it falls back to
		/// IsNecessaryForLibrary, which adds the nine library kinds for 13 kinds in all.
		/// </summary>
		public bool IsCreateAttribute {
			get {
				switch (_bitType) {
					case BitType.Reference:
					case BitType.Value:
					case BitType.UCR_ID:
					case BitType.CCM_ID: {
						return true;
					}
				}

				return IsNecessaryForLibrary;
			}
		}

		/// <summary>
		/// For the three dotted kinds this drops the first character of _typeName, turning
		/// ".MountType" into "MountType". All other kinds return _typeName as it is.
		/// </summary>
		public string ViewName {
			get {
				string viewName = _typeName;
				if (!ExcludeDotFromKey) {
					viewName = _typeName.Substring(1);
				}
				return viewName;
			}
		}

		/// <summary>
		/// A null name gives an empty string. A usable dictionary key gives its ViewName. A name
		/// starting with the UCR, CCM or SPICE prefix loses that prefix, so ".CCM.Maker" gives
		/// "Maker". Anything else is returned unchanged. The dictionary test comes first, so exact
		/// names such as UCR_ID and CCM_ID get their ViewName rather than having prefix characters
		/// cut off.
		/// </summary>
		public static string ToViewName(string attribute) {
			if (attribute == null) {
				return string.Empty;
			}

			string viewName = attribute;
			if (Dictionary.ContainsKey(attribute)) {
				var definition = Dictionary[attribute];
				viewName = definition.ViewName;
			} else if (IsUcrAttribute(attribute)) {
				viewName = attribute.Substring(PREFIX_UCR_ATTRIBUTE.Length);
			} else if (IsCcmAttribute(attribute)) {
				viewName = attribute.Substring(PREFIX_CCM_ATTRIBUTE.Length);
			} else if (IsSpiceAttribute(attribute)) {
				viewName = attribute.Substring(PREFIX_SPICE_ATTRIBUTE.Length);
			}
			return viewName;
		}

		/// <summary>
		/// Undoes ViewName for the dotted kinds. "MountType" becomes ".MountType" when Dictionary
		/// holds that key; otherwise the input is returned as given, so "Reference" stays
		/// "Reference".
		/// </summary>
		public static string FromViewName(string attribute) {
			string name = string.Format("{0}{1}", ATTRIBUTE_SIGN, attribute);
			if (Dictionary.ContainsKey(name) == false) {
				return attribute;
			}
			return name;
		}

		/// <summary>
		/// Accepts a view name or a key: FromViewName first tries adding the dot and otherwise
		/// keeps the input. For example, "MountType" maps to the MountType attribute, while
		/// "UCR_ID" finds no dotted key and is looked up as is. Only ElectricalPartType, MountType,
		/// UCR_ID and CCM_ID are read-only; unknown names give false.
		/// </summary>
		public static bool IsReadOnlyAttribute(string attribute) {
			string definitionAttribute = DefinitionedAttribute.FromViewName(attribute);
			if (Dictionary.ContainsKey(definitionAttribute)) {
				var definition = Dictionary[definitionAttribute];
				switch (definition.ToBitType()) {
					case BitType.ElectricalPartType:
					case BitType.MountType:
					case BitType.UCR_ID:
					case BitType.CCM_ID: {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Passes the ten Frame_ attribute names to EqualsAny.
		/// </summary>
		public static bool IsFrameAttribute(string attribute) {
			return
				attribute.EqualsAny(
					Frame_SheetName.ToString(),
					Frame_DirectoryAndSheetName.ToString(),
					Frame_ColumnNumber.ToString(),
					Frame_RowNumber.ToString(),
					Frame_MaxSheetNo.ToString(),
					Frame_SheetNo.ToString(),
					Frame_ProjectName.ToString(),
					Frame_PaperSize.ToString(),
					Frame_UpdateDate.ToString(),
					Frame_PrintDate.ToString());
		}

		/// <summary>
		/// True when either the UCR or the CCM test below accepts the name, so an exact UCR_ID or
		/// CCM_ID name counts as well as a prefixed one.
		/// </summary>
		public static bool IsUcrOrCcmAttribute(string attribute) {
			if (IsUcrAttribute(attribute)) {
				return true;
			} else if (IsCcmAttribute(attribute)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts a name that starts with ".UCR." or that equals UCR_ID's own name. So
		/// ".UCR.Maker" and "UCR_ID" are both accepted, while "UCR.Maker" is not. A null name
		/// throws from StartsWith.
		/// </summary>
		public static bool IsUcrAttribute(string attribute) {
			if (attribute.StartsWith(PREFIX_UCR_ATTRIBUTE)) {
				return true;
			}
			if (attribute == UCR_ID.ToString()) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same rule as IsUcrAttribute, using the CCM prefix and CCM_ID's name.
		/// </summary>
		public static bool IsCcmAttribute(string attribute) {
			if (attribute.StartsWith(PREFIX_CCM_ATTRIBUTE)) {
				return true;
			}
			if (attribute == CCM_ID.ToString()) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Unlike the UCR and CCM tests, only the prefix counts here, because there is no SPICE ID
		/// attribute.
		/// </summary>
		public static bool IsSpiceAttribute(string attribute) {
			if (attribute.StartsWith(PREFIX_SPICE_ATTRIBUTE)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Tests the plain names that may also be stored under a UCR or CCM prefix. Both helpers
		/// below check the same six names, so this returns true exactly for those six.
		/// </summary>
		public static bool IsMaybeUcrOrCcmAttribute(string attribute) {
			if (IsMaybeUcrAttribute(attribute)) {
				return true;
			} else if (IsMaybeCcmAttribute(attribute)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a fresh set of the five part-number names and Value on every call. The match is
		/// an exact, case-sensitive lookup of the plain name, never a prefixed one.
		/// </summary>
		public static bool IsMaybeUcrAttribute(string attribute) {
			var ucrAttributes = new HashSet<string>() {
				CoreStaff_Part_Number.ToString(),
				Mouser_Part_Number.ToString(),
				Digi_Key_Part_Number.ToString(),
				RS_Components_Part_Number.ToString(),
				Chip1Stop_Part_Number.ToString(),
				Value.ToString(),
			};
			if (ucrAttributes.Contains(attribute)) {
				return true;
			}
			return false;
		}

		public static bool IsMaybeCcmAttribute(string attribute) {
			var ucrAttributes = new HashSet<string>() {
				CoreStaff_Part_Number.ToString(),
				Mouser_Part_Number.ToString(),
				Digi_Key_Part_Number.ToString(),
				RS_Components_Part_Number.ToString(),
				Chip1Stop_Part_Number.ToString(),
				Value.ToString(),
			};
			if (ucrAttributes.Contains(attribute)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Prepends the prefix unconditionally, so an already prefixed name gets it twice.
		/// </summary>
		public static string ToUcrAttribute(string attribute) {
			return PREFIX_UCR_ATTRIBUTE + attribute;
		}

		public static string ToCcmAttribute(string attribute) {
			return PREFIX_CCM_ATTRIBUTE + attribute;
		}

		/// <summary>
		/// Compares the type string with four entries from EmbeddedStringTable and picks a control
		/// type for the first equal entry. Any other string, including null, falls back to an
		/// editable TextBox.
		/// </summary>
		public static ControlType CcmAttributeTypeToControlType(string type) {
			if (type == EmbeddedStringTable.Lookup(47784)) {
				return ControlType.TextBox;
			} else if (type == EmbeddedStringTable.Lookup(47781)) {
				return ControlType.CheckBox;
			} else if (type == EmbeddedStringTable.Lookup(47778)) {
				return ControlType.ComboBox;
			} else if (type == EmbeddedStringTable.Lookup(46431)) {
				return ControlType.TextBox_ReadOnly;
			}
			return ControlType.TextBox;
		}

		#region IProperty Methods

		/// <summary>
		/// Chooses the editor for each kind. The footprint file names, Quantity and Link are
		/// read-only, the export and negative flags use YesNo_Negative, and each part-number kind
		/// has its own control. The frame kinds and most identifier kinds share TextBox_ReadOnly.
		/// </summary>
		public ControlType EditControlType {
			get {
				switch (_bitType) {
					case BitType.Quantity:
					case BitType.FootPrintFileName:
					case BitType.Link:
					case BitType.FootprintFileName_Top:
					case BitType.FootprintFileName_Bottom: {
						return ControlType.TextBox_ReadOnly;
					}

					case BitType.Reference:
					case BitType.IsVisibleAssemblyArea:
					case BitType.Value:
					case BitType.PCBFootprint: {
						return ControlType.TextBox;
					}

					case BitType.IsVisibleReference:
					case BitType.IsVisibleSilk:
					case BitType.VariationComponent: {
						return ControlType.YesNo;
					}

					case BitType.NoMount:
					case BitType.ExportBom:
					case BitType.ExportNet:
					case BitType.IsLocked:
					case BitType.MechanismElement:
					case BitType.UseBottomFootprint:
					case BitType.IsHiddenGateNumber: {
						return ControlType.YesNo_Negative;
					}

					case BitType.IsUnAnnotateReference: {
						return ControlType.NotApplicable_Negative;
					}

					case BitType.OutputBom: {
						return ControlType.NotApplicable;
					}

					case BitType.ComponentHeight: {
						return ControlType.DuNumber;
					}

					case BitType.ElectricalPartType: {
						return ControlType.ElectricalPartType;
					}

					case BitType.MountType: { return ControlType.MountType; }
					case BitType.Digi_Key_Part_Number: { return ControlType.Digikey; }
					case BitType.Chip1Stop_Part_Number: { return ControlType.ChipOne; }
					case BitType.RS_Components_Part_Number: { return ControlType.RS; }
					case BitType.Mouser_Part_Number: { return ControlType.Mouser; }
					case BitType.CoreStaff_Part_Number: { return ControlType.CoreStaff; }

					case BitType.Frame_SheetName:
					case BitType.Frame_DirectoryAndSheetName:
					case BitType.Frame_ColumnNumber:
					case BitType.Frame_RowNumber:
					case BitType.Frame_MaxSheetNo:
					case BitType.Frame_SheetNo:
					case BitType.Frame_ProjectName:
					case BitType.Frame_PaperSize:
					case BitType.Frame_UpdateDate:
					case BitType.Frame_PrintDate:
					case BitType.ElectricType:
					case BitType.ComponentFileName:
					case BitType.PinName:
					case BitType.PinNo:
					case BitType.PortAddress:
					case BitType.Jumper:
					case BitType.SymbolFileName:
					case BitType.PanelName:
					case BitType.DeviceBlockName:
					case BitType.PinCount:
					case BitType.Item:
					case BitType.UCR_ID:
					case BitType.CCM_ID:
					case BitType.CategoryID:
					case BitType.CCM:
					case BitType.Workspace:
					case BitType.ComponentMaxHeight:
					case BitType.CCMComponentLink:
					case BitType.MaxHeightTop:
					case BitType.MaxHeightBottom:
					case BitType.PlacementSide:
					case BitType.PartMatchID: {
						return ControlType.TextBox_ReadOnly;
					}
				}
				// Reached by kinds with no case above, such as ComponentSide and the
				// PlacementAngle, PlacementX and PlacementY kinds. It stops in an attached
				// debugger and then still returns a read-only text box.
				Debugger.Break();
				return ControlType.TextBox_ReadOnly;
			}
		}

		#endregion

		public enum ControlType {
			TextBox,
			TextBox_ReadOnly,
			DuNumber,
			CheckBox,
			CheckBox_ReadOnly,
			ComboBox,
			ComboBox_ReadOnly,
			YesNo,
			YesNo_Negative,
			NotApplicable,
			NotApplicable_Negative,
			ElectricalPartType,
			MountType,
			Digikey,
			ChipOne,
			RS,
			Mouser,
			CoreStaff,
			// Named by the conditional attribute update page of 089 (ConditionItem); no attribute of this generation has them.
			DispersionComboBox,
			IntComboBox,
			TripleState,
			LabelOnlyCheckBox,
		}

		/// <summary>
		/// This is the single bit given to the constructor and is also the key in BigIntDictionary.
		/// </summary>
		public BigInteger ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		/// <summary>
		/// Looks the name up in the usable Dictionary only, so an unknown name or one of the five
		/// unused names throws KeyNotFoundException.
		/// </summary>
		public static DefinitionedAttribute GetType(string type) {
			return Dictionary[type];
		}

		/// <summary>
		/// Returns a new collection on each call, holding the descriptions of the usable attributes
		/// in key enumeration order.
		/// </summary>
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		/// <summary>
		/// The listed kinds get fixed names that keep their spaces or underscores. Every other kind
		/// has its underscores turned into spaces. The three dotted kinds then get a leading ".",
		/// so ElectricalPartType becomes ".ElectricalPartType".
		/// </summary>
		void SetName()
		{
			switch (_bitType)
			{
				case BitType.Digi_Key_Part_Number: _typeName = "Digi-Key Part Number"; break;
				case BitType.Chip1Stop_Part_Number: _typeName = "Chip1Stop Part Number"; break;
				case BitType.RS_Components_Part_Number: _typeName = "RS Components Part Number"; break;
				case BitType.Mouser_Part_Number: _typeName = "Mouser Part Number"; break;
				case BitType.CoreStaff_Part_Number: _typeName = "CoreStaff Part Number"; break;
				case BitType.UCR_ID: _typeName = "UCR_ID"; break;
				case BitType.CCM_ID: _typeName = "CCM_ID"; break;
				case BitType.CategoryID: _typeName = "CategoryID"; break;
				default: _typeName = _typeName.Replace("_", " "); break;
			}

			// ExcludeDotFromKey reads _bitType, which the constructor has already set by the time
			// SetName runs.
			if (ExcludeDotFromKey == false)
			{
				_typeName = "." + _typeName;
			}
		}
	}
}
