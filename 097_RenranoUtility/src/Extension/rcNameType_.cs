using System.Collections.Generic;
using static System.LM;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	/// <summary>
	/// Maps check results to an icon resource key and a localized text. Either lookup returns
	/// string.Empty for an unmapped type. MultipleGate, both multiple-pin-number types,
	/// ConnectionNCPin and DistanceBusRule have a text but no icon.
	/// </summary>
	public static class RCNameType_
	{
		private static Dictionary<RCNameType, string> icon_dic;
		/// <summary>
		/// Texts are resolved once during type initialization, and the cached strings are returned
		/// after that. A key listed twice makes the initializer throw, and the failed type
		/// initialization then breaks every member of this class.
		/// </summary>
		private static Dictionary<RCNameType, string> view_text_dic = new Dictionary<RCNameType, string>()
		{
			{ RCNameType.MultipleGate, GetResource(Message.求720_321_複数ゲート設定) },
			{ RCNameType.MultiplePinNoAtSameGate, GetResource(Message.求720_323_同一ゲート内複数ピン番号設定) },
			{ RCNameType.MultiplePinNoAtOtherGate, GetResource(Message.求720_322_他ゲート複数ピン番号設定) },
			{ RCNameType.UnUseGate, GetResource(Message.求720_324_未使用ゲート) },
			{ RCNameType.BusRule, GetResource(Message.求720_36_ネットリストだせない) },
			{ RCNameType.UseZenkakuNetName, GetResource(Message.求720_326_ネット名に全角使用) },
			{ RCNameType.SingleConnectionWireToBus, GetResource(Message.求720_313_単線がバスに結線される) },
			{ RCNameType.SinglePortPin, GetResource(Message.求720_314_単端ネット) },
			{ RCNameType.UnDefinedPinNo, GetResource(Message.求720_315_ピン番号未定義) },
			{ RCNameType.UnConnectionPin, GetResource(Message.求720_316_未結線ピン) },
			{ RCNameType.UnConnectionPowerPin, GetResource(Message.求720_317_未結線パワーピン) },
			{ RCNameType.UnConnectionPortPin, GetResource(Message.求720_318_未結線ポートピン) },
			{ RCNameType.UnConnectionWire, GetResource(Message.求720_319_未結線線分) },
			{ RCNameType.ConnectionNCPin, GetResource(Message.求720_311_NC設定ビンに結線されたピン) },
			{ RCNameType.ConnectionUnExportNetlistPin, GetResource(Message.求720_312_ネットリスト非出力ピンに接続) },
			{ RCNameType.ClearanceLibraryToLibrary, GetResource(Message.求720_31_クリアランス不足ライブラリ間隔違反) },
			{ RCNameType.ClearanceLibraryToWire, GetResource(Message.求720_32_クリアランス不足線ライブラリ間隔違反) },
			{ RCNameType.ClearanceWireToWire, GetResource(Message.求720_335_クリアランス不足線間隔違反) },
			{ RCNameType.ClearanceTextToText, GetResource(Message.求720_333_文字間のクリアランス不足) },
			{ RCNameType.ClearanceTextToOther, GetResource(Message.求720_334_他間隔違反_文字間隔) },
			{ RCNameType.DistanceLibraryAttribute, GetResource(Message.求720_33_距離違反_DRCライブラリ属性) },
			{ RCNameType.DistancePinAttribute, GetResource(Message.求720_34_距離違反_DRCピン属性) },
			{ RCNameType.DistanceBusRule, GetResource(Message.求720_35_距離違反_バスルール) },

			{ RCNameType.DanglingAssignPin, Renrano_.Message(Message.求720_310_ぶら下がり属性設定ピン) },
			{ RCNameType.MultipleReference, Renrano_.Message(Message.求720_320_同一電気ネット名指定複数) },
			{ RCNameType.UnConnectionPinUse, Renrano_.Message(Message.求720_327_未結線ピン使用) },
			{ RCNameType.UseGhostSymbol, Renrano_.Message(Message.求720_328_ゴーストシンボル使用) },
			{ RCNameType.UnCheckedPCBDirection, Renrano_.Message(Message.求720_42_PCB方向未確認) },
			{ RCNameType.AssignedFootPrint_Exists, Renrano_.Message(Message.求720_325_指定フットプリント存在) },
			{ RCNameType.AssignedFootPrint_Readable, Renrano_.Message(Message.求720_325_指定フットプリント読込みだけ存在) },
			{ RCNameType.AssignedFootPrint_MatchedPin, Renrano_.Message(Message.求720_325_指定フットプリントピン数不整合) },
			{ RCNameType.PowerSymboleAtSameNet, Renrano_.Message(Message.求720_329_パワーシンボルが同一ネット上に複数) },
			{ RCNameType.SamePinsWithDifferentNetNames, Renrano_.Message(Message.求720_329_線属性ネット名違) },
			{ RCNameType.SinglePinNet, Renrano_.Message(Message.求720_329_単端ネット) },
			{ RCNameType.UseViolationTextReference, Renrano_.Message(Message.求720_329_リファレンス名に違) },
			{ RCNameType.UseViolationTextPinNo, Renrano_.Message(Message.求720_329_ピン) },
			{ RCNameType.LabelsInOtherSheets, Renrano_.Message(Message.求720_329_ラベル_異なるシート) },
			{ RCNameType.DifferentNetDifineObjectsOnSameNet, Renrano_.Message(Message.求720_329_線属) },
			{ RCNameType.DuplicationNetNamesOfClosedConnections, Renrano_.Message(Message.求720_329_ネット複数) },
			{ RCNameType.ConnectedPowerPinAndPortPin, Renrano_.Message(Message.求720_329_パワー) },
		};

		/// <summary>
		/// ContainsKey guards the indexer, which throws KeyNotFoundException for an unmapped type.
		/// </summary>
		public static string GetIconKey(this RCNameType type)
			=> icon_dic.ContainsKey(type) ? icon_dic[type] : string.Empty;
		public static string GetViewText(this RCNameType type)
			=> view_text_dic.ContainsKey(type) ? view_text_dic[type] : string.Empty;

		/// <summary>
		/// The static constructor body runs after the field initializer, so both dictionaries are
		/// filled before any extension method runs.
		/// </summary>
		static RCNameType_()
		{
			icon_dic = new Dictionary<RCNameType, string>()
			{
				{ RCNameType.MultipleReference, "GCA_REF_MULTIPLE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UseGhostSymbol, "GCA_GHOST_SYMBOL_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnUseGate, "GCA_UN_USED_GATE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.DanglingAssignPin, "GEA_DANGLING_ASSIGN_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.AssignedFootPrint_Exists, "GEA_ASSIGNED_FOOTPRINT_EXISTS_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.AssignedFootPrint_Readable, "GEA_ASSIGNED_FOOTPRINT_EXISTS_READONLY_FILE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.AssignedFootPrint_MatchedPin, "GEA_ASSIGNED_FOOTPRINT_EXISTS_MATCHED_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UseViolationTextReference, "GEA_TEXT_VIOLATION_REF_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UseViolationTextPinNo, "GEA_VIOLATION_PIN_TEXT_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.BusRule, "GEA_BUS_RULE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UseZenkakuNetName, "GCA_ZENKAKU_NET_NAME_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.PowerSymboleAtSameNet, "GCA_POWER_SYMBOL_SAME_NET_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.SamePinsWithDifferentNetNames, "GCA_ELECTRICAL_ATTRIBUTE_NET_NAME_DIFFERENT_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.SinglePinNet, "GEA_SINGLE_ELECTRICAL_NET_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.LabelsInOtherSheets, "GCA_LABEL_IN_OTHER_SHEET_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.DifferentNetDifineObjectsOnSameNet, "GEA_DIFFRENT_NET_DEFINE_OBJECTS_ON_SAME_NET_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.DuplicationNetNamesOfClosedConnections, "GEA_MULTIPLE_NETNAME_DEFINE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ConnectedPowerPinAndPortPin, "GEA_CONNECTED_PORT_PIN_AND_POWER_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.SingleConnectionWireToBus, "GEA_SINGLE_CONNECTION_WIRE_TO_BUS_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.SinglePortPin, "GEA_SINGLE_PORT_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnDefinedPinNo, "GEA_UNDEFINED_PIN_NO_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnConnectionPin, "GEA_UNCONNECTED_GATE_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnConnectionPinUse, "GEA_UNUSED_PIN_CONNECTION_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnConnectionPowerPin, "GEA_UNCONNECTED_POWER_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnConnectionPortPin, "GEA_UNCONNECTED_PORT_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnConnectionWire, "GEA_UNCONNECTED_WIRE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ConnectionUnExportNetlistPin, "GEA_CONNECTION_UN_EXPORT_NETLIST_PIN_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.UnCheckedPCBDirection, "GEA_UNASSIGNED_PCB_DIRECTION_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ClearanceLibraryToLibrary, "GEA_CLEARANCE_LIBRARY_TO_LIBRARY_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ClearanceLibraryToWire, "GEA_CLEARANCE_LIBRARY_TO_WIRE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ClearanceWireToWire, "GEA_CLEARANCE_WIRE_TO_WIRE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ClearanceTextToText, "GEA_CLEARANCE_TEXT_TO_TEXT_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.ClearanceTextToOther, "GEA_CLEARANCE_TEXT_TO_OTHER_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.DistanceLibraryAttribute, "GEA_DISTANCE_LIBRARY_ATTRIBUTE_CIRCLE_DRAWING_IMAGE" },
				{ RCNameType.DistancePinAttribute, "GEA_DISTANCE_PIN_ATTRIBUTE_CIRCLE_DRAWING_IMAGE" },
			};
		}

		/// <summary>
		/// DistanceBusRule counts as a distance type though it has no icon entry.
		/// </summary>
		public static bool IsDistanceType(this RCNameType type)
			=> Object_.EqualsAny(type, RCNameType.DistanceBusRule, RCNameType.DistanceLibraryAttribute, RCNameType.DistancePinAttribute);
	}
}
