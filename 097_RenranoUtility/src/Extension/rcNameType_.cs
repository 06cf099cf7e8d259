/*
 * Supplies display data and one classification for RCNameType values: a static text table, an
 * icon-key table built in the static constructor, and IsDistanceType. GetViewText and GetIconKey
 * both return an empty string when a value has no entry. Every value with an icon also has a text.
 * MultipleGate, MultiplePinNoAtSameGate, MultiplePinNoAtOtherGate, ConnectionNCPin and
 * DistanceBusRule have a text but no icon.
 */
using System;
using System.Collections.Generic;
using static System.LM;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class RCNameType_
	{
		/// <summary>
		/// Assigned in the static constructor. C# runs static field initializers before the
		/// constructor body, so view_text_dic is already filled when this table is built, and both
		/// tables exist before any extension method runs.
		/// </summary>
		private static Dictionary<RCNameType, string> icon_dic;
		/// <summary>
		/// The texts come from two sources: the first block through GetResource and the rest
		/// through Renrano_.Message, all resolved once at type initialization. The initializer
		/// calls Add, so a repeated key throws, and that would surface as a
		/// TypeInitializationException on the first use of this class.
		/// </summary>
		private static Dictionary<RCNameType, string> view_text_dic = new Dictionary<RCNameType, string>()
		{
			{ RCNameType.MultipleGate, GetResource(LM.Type.RCNameType_MultipleGate) },
			{ RCNameType.MultiplePinNoAtSameGate, GetResource(LM.Type.RCNameType_MultiplePinNoAtSameGate) },
			{ RCNameType.MultiplePinNoAtOtherGate, GetResource(LM.Type.RCNameType_MultiplePinNoAtOtherGate) },
			{ RCNameType.UnUseGate, GetResource(LM.Type.RCNameType_UnUseGate) },
			{ RCNameType.BusRule, GetResource(LM.Type.RCNameType_BusRule) },
			{ RCNameType.UseZenkakuNetName, GetResource(LM.Type.RCNameType_UseZenkakuNetName) },
			{ RCNameType.SingleConnectionWireToBus, GetResource(LM.Type.RCNameType_SingleConnectionWireToBus) },
			{ RCNameType.SinglePortPin, GetResource(LM.Type.RCNameType_SinglePortPin) },
			{ RCNameType.UnDefinedPinNo, GetResource(LM.Type.RCNameType_UnDefinedPinNo) },
			{ RCNameType.UnConnectionPin, GetResource(LM.Type.RCNameType_UnConnectionPin) },
			{ RCNameType.UnConnectionPowerPin, GetResource(LM.Type.RCNameType_UnConnectionPowerPin) },
			{ RCNameType.UnConnectionPortPin, GetResource(LM.Type.RCNameType_UnConnectionPortPin) },
			{ RCNameType.UnConnectionWire, GetResource(LM.Type.RCNameType_UnConnectionWire) },
			{ RCNameType.ConnectionNCPin, GetResource(LM.Type.RCNameType_ConnectionNCPin) },
			{ RCNameType.ConnectionUnExportNetlistPin, GetResource(LM.Type.RCNameType_ConnectionUnExportNetlistPin) },
			{ RCNameType.ClearanceLibraryToLibrary, GetResource(LM.Type.RCNameType_ClearanceLibraryToLibrary) },
			{ RCNameType.ClearanceLibraryToWire, GetResource(LM.Type.RCNameType_ClearanceLibraryToWire) },
			{ RCNameType.ClearanceWireToWire, GetResource(LM.Type.RCNameType_ClearanceWireToWire) },
			{ RCNameType.ClearanceTextToText, GetResource(LM.Type.RCNameType_ClearanceTextToText) },
			{ RCNameType.ClearanceTextToOther, GetResource(LM.Type.RCNameType_ClearanceTextToOther) },
			{ RCNameType.DistanceLibraryAttribute, GetResource(LM.Type.RCNameType_DistanceLibraryAttribute) },
			{ RCNameType.DistancePinAttribute, GetResource(LM.Type.RCNameType_DistancePinAttribute) },
			{ RCNameType.DistanceBusRule, GetResource(LM.Type.RCNameType_DistanceBusRule) },

			{ RCNameType.DanglingAssignPin, Renrano_.Message(LM.Type.RCNameType_DanglingAssignPin) },
			{ RCNameType.MultipleReference, Renrano_.Message(LM.Type.RCNameType_MultipleReference) },
			{ RCNameType.UnConnectionPinUse, Renrano_.Message(LM.Type.RCNameType_UnConnectionPinUse) },
			{ RCNameType.UseGhostSymbol, Renrano_.Message(LM.Type.RCNameType_UseGhostSymbol) },
			{ RCNameType.UnCheckedPCBDirection, Renrano_.Message(LM.Type.RCNameType_UnCheckedPCBDirection) },
			{ RCNameType.AssignedFootPrint_Exists, Renrano_.Message(LM.Type.RCNameType_AssignedFootPrint_Exists) },
			{ RCNameType.AssignedFootPrint_Readable, Renrano_.Message(LM.Type.RCNameType_AssignedFootPrint_Readable) },
			{ RCNameType.AssignedFootPrint_MatchedPin, Renrano_.Message(LM.Type.RCNameType_AssignedFootPrint_MatchedPin) },
			{ RCNameType.PowerSymboleAtSameNet, Renrano_.Message(LM.Type.RCNameType_PowerSymboleAtSameNet) },
			{ RCNameType.SamePinsWithDifferentNetNames, Renrano_.Message(LM.Type.RCNameType_SamePinsWithDifferentNetNames) },
			{ RCNameType.SinglePinNet, Renrano_.Message(LM.Type.RCNameType_SinglePinNet) },
			{ RCNameType.UseViolationTextReference, Renrano_.Message(LM.Type.RCNameType_UseViolationTextReference) },
			{ RCNameType.UseViolationTextPinNo, Renrano_.Message(LM.Type.RCNameType_UseViolationTextPinNo) },
			{ RCNameType.LabelsInOtherSheets, Renrano_.Message(LM.Type.RCNameType_LabelsInOtherSheets) },
			{ RCNameType.DifferentNetDifineObjectsOnSameNet, Renrano_.Message(LM.Type.RCNameType_DifferentNetDifineObjectsOnSameNet) },
			{ RCNameType.DuplicationNetNamesOfClosedConnections, Renrano_.Message(LM.Type.RCNameType_DuplicationNetNamesOfClosedConnections) },
			{ RCNameType.ConnectedPowerPinAndPortPin, Renrano_.Message(LM.Type.RCNameType_ConnectedPowerPinAndPortPin) },
		};

		/// <summary>
		/// Checks with ContainsKey and then reads through the indexer. A value without an icon
		/// entry, such as DistanceBusRule or ConnectionNCPin, gives an empty string instead of
		/// throwing.
		/// </summary>
		public static string GetIconKey(this RCNameType type)
			=> icon_dic.ContainsKey(type) ? icon_dic[type] : string.Empty;
		/// <summary>
		/// Returns the stored text, or an empty string for a value absent from view_text_dic.
		/// </summary>
		public static string GetViewText(this RCNameType type)
			=> view_text_dic.ContainsKey(type) ? view_text_dic[type] : string.Empty;

		/// <summary>
		/// These keys form a subset of view_text_dic, so a new RCNameType needs an entry in each
		/// table to get both a text and an icon.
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
		/// True only for DistanceBusRule, DistanceLibraryAttribute and DistancePinAttribute. The
		/// Clearance values do not count, and DistanceBusRule counts here even though it has no
		/// icon entry.
		/// </summary>
		public static bool IsDistanceType(this RCNameType type)
			=> Object_.EqualsAny(type, RCNameType.DistanceBusRule, RCNameType.DistanceLibraryAttribute, RCNameType.DistancePinAttribute);
	}
}
