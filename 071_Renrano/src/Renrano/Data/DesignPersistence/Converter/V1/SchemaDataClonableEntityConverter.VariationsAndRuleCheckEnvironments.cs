/*
 * Converts design model objects to and from their MessagePack schema records, and back again. The
 * objects covered are variations, implementations, library keys, BOM export settings, rule-check
 * filters, per-project rule-check environments and file identifiers. Most model types have a pair
 * of methods: the write method builds a record stamped Version 1, and the read method copies the
 * same fields back without consulting Version. Both directions turn null into null, and each
 * nested object goes through its own pair, so the record tree mirrors the model tree. Collections
 * become arrays on write and RaiseEventList instances on read, where a null array loads as an
 * empty list. The shown methods keep no fields of their own.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using System;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
#pragma warning disable
    /* 
     * # Version 1
     *  ### Updated Versions
     *  - **[ver.1]**
     *  - MessagePackSerializeSchemaデータを格納するために適したスキーマセットへの変換を実施
     */

    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        #region 独自定義の変換メソッド
        /// <summary>
        /// Write direction for one variation. Name is passed through ToSchemaVariationName rather
        /// than copied, while BlockName is copied unchanged. ImplementValue and each set go through
        /// their own converters. A null Sets list stays null in the record. A null element inside
        /// Sets becomes a null array entry, because VariationSetToSchema returns null for it.
        /// Example: a variation with two sets yields a record whose Sets array has length 2, each
        /// entry stamped Version 1.
        /// </summary>
        private MessagePackSerializeSchemaVariation? VariationToSchema(Variation? schema)
            => schema != null ? new MessagePackSerializeSchemaVariation() {
                Version = 1,
                Name = ToSchemaVariationName(schema.Name),
                ImplementValue = ImplementationToSchema(schema.ImplementValue),
                Sets = schema.Sets?.Select(v => VariationSetToSchema(v)).ToArray(),
                BlockName = schema.BlockName,
            } : (MessagePackSerializeSchemaVariation?)null;

        /// <summary>
        /// Read counterpart of VariationToSchema. Name goes through ToVariationName, which pairs
        /// with ToSchemaVariationName on write, so changing one without the other alters names
        /// across a save and load. Unlike the write side, a null Sets array loads as an empty
        /// RaiseEventList. A variation saved with Sets null therefore comes back with zero sets
        /// rather than null.
        /// </summary>
        private Variation? SchemaToVariation(MessagePackSerializeSchemaVariation? schema)
            => schema != null ? new Variation() {
                Name = ToVariationName(schema.Name),
                ImplementValue = SchemaToImplementation(schema.ImplementValue),
                Sets = new RaiseEventList<VariationSet>(schema.Sets?.Select(v => SchemaToVariationSet(v)) ?? Array.Empty<VariationSet>()),
                BlockName = schema.BlockName
            } : (Variation?)null;

        /// <summary>
        /// Write direction for one variation set. Name is copied as is, with no name conversion,
        /// unlike Variation.Name. ImplementValue reuses the same implementation converter as the
        /// parent variation.
        /// </summary>
        private MessagePackSerializeSchemaVariationSet? VariationSetToSchema(VariationSet? schema)
            => schema != null ? new MessagePackSerializeSchemaVariationSet() {
                Version = 1,
                Name = schema.Name,
                ImplementValue = ImplementationToSchema(schema.ImplementValue)
            } : (MessagePackSerializeSchemaVariationSet?)null;

        /// <summary>
        /// Read direction for one variation set, mirroring VariationSetToSchema field by field. A
        /// field added to one method must be added to the other, or it is lost in the save and load
        /// round trip.
        /// </summary>
        private VariationSet? SchemaToVariationSet(MessagePackSerializeSchemaVariationSet? schema)
            => schema != null ? new VariationSet() {
                Name = schema.Name,
                ImplementValue = SchemaToImplementation(schema.ImplementValue)
            } : (VariationSet?)null;

        /// <summary>
        /// Shared by variations and variation sets for their ImplementValue. It copies Status,
        /// Value, AlternateQID and AlternatePath directly. A null implementation is stored as null,
        /// not as a record with empty fields.
        /// </summary>
        private MessagePackSerializeSchemaImplementation? ImplementationToSchema(Implementation? schema) => schema != null ? new MessagePackSerializeSchemaImplementation() {
            Version = 1,
            Status = schema.Status,
            Value = schema.Value,
            AlternateQID = schema.AlternateQID,
            AlternatePath = schema.AlternatePath
        } : (MessagePackSerializeSchemaImplementation?)null;

        /// <summary>
        /// Read direction of the implementation. The record's Version is ignored, and the four
        /// fields come back unchanged, so the round trip keeps them as they were.
        /// </summary>
        private Implementation? SchemaToImplementation(MessagePackSerializeSchemaImplementation? schema) => schema != null ? new Implementation() {
            Status = schema.Status,
            Value = schema.Value,
            AlternateQID = schema.AlternateQID,
            AlternatePath = schema.AlternatePath
        } : (Implementation?)null;

        /// <summary>
        /// Library key record that carries only Value, plus the Version 1 stamp common to every
        /// record written in this file.
        /// </summary>
        private MessagePackSerializeSchemaVariationLibraryKey? VariationLibraryKeyToSchema(VariationLibraryKey? schema)
            => schema != null ? new MessagePackSerializeSchemaVariationLibraryKey() {
                Version = 1,
                Value = schema.Value,
            } : (MessagePackSerializeSchemaVariationLibraryKey?)null;

        /// <summary>
        /// Read direction of the library key. A null record gives a null key, not a key with an
        /// empty Value.
        /// </summary>
        private VariationLibraryKey? SchemaToVariationLibraryKey(MessagePackSerializeSchemaVariationLibraryKey? schema)
            => schema != null ? new VariationLibraryKey() {
                Value = schema.Value
            } : (VariationLibraryKey?)null;

        /// <summary>
        /// Write direction for BOM export settings. Sixteen model properties map one to one. The
        /// only spelling difference is IsExportPCB in the model versus IsExportPcb in the record.
        /// ExportColumnsForAlternativeLibrary is copied with ToArray, so the record holds a fresh
        /// array that later edits to the model list do not reach.
        /// </summary>
        private MessagePackSerializeSchemaExcelBomSetting? ExcelBomSettingToSchema(ExcelBomSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaExcelBomSetting() {
                Version = 1,
                FormatFilePath = schema.FormatFilePath,
                ExportPath = schema.ExportPath,
                IsCountNoMountLibrary = schema.IsCountNoMountLibrary,
                IsExportNoMountLibrary = schema.IsExportNoMountLibrary,
                IsGroupingSameAttribute = schema.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = schema.IsGroupingViewFormatListing,
                IsExportPcb = schema.IsExportPCB,
                IsUpdateAttribute = schema.IsUpdateAttribute,
                IsUpdateLinkedPcbAttribute = schema.IsUpdateLinkedPcbAttribute,
                LinkedPcbId = schema.LinkedPcbId,
                IsUpdateConditionalAttribute = schema.IsUpdateConditionalAttribute,
                IsRefreshPartMatchID = schema.IsRefreshPartMatchID,
                IsExportAlternativeLibrary = schema.IsExportAlternativeLibrary,
                ExportColumnsForAlternativeLibrary = schema.ExportColumnsForAlternativeLibrary.ToArray(),
                IsFetchSecretAttribute = schema.IsFetchSecretAttribute,
                IsUseLatestAttribute = schema.IsUseLatestAttribute,
            } : (MessagePackSerializeSchemaExcelBomSetting?)null;

        /// <summary>
        /// Read direction for BOM export settings, covering the same sixteen properties, with
        /// IsExportPcb mapped back to IsExportPCB. The stored column array is wrapped in a new
        /// RaiseEventList&lt;string&gt; rather than assigned, matching how every other list is
        /// rebuilt on read in this file.
        /// </summary>
        private ExcelBomSetting? SchemaToExcelBomSetting(MessagePackSerializeSchemaExcelBomSetting? schema)
            => schema != null ? new ExcelBomSetting() {
                FormatFilePath = schema.FormatFilePath,
                ExportPath = schema.ExportPath,
                IsCountNoMountLibrary = schema.IsCountNoMountLibrary,
                IsExportNoMountLibrary = schema.IsExportNoMountLibrary,
                IsGroupingSameAttribute = schema.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = schema.IsGroupingViewFormatListing,
                IsExportPCB = schema.IsExportPcb,
                IsUpdateAttribute = schema.IsUpdateAttribute,
                IsUpdateLinkedPcbAttribute = schema.IsUpdateLinkedPcbAttribute,
                LinkedPcbId = schema.LinkedPcbId,
                IsUpdateConditionalAttribute = schema.IsUpdateConditionalAttribute,
                IsRefreshPartMatchID = schema.IsRefreshPartMatchID,
                IsExportAlternativeLibrary = schema.IsExportAlternativeLibrary,
                ExportColumnsForAlternativeLibrary = new RaiseEventList<string>(schema.ExportColumnsForAlternativeLibrary),
                IsFetchSecretAttribute = schema.IsFetchSecretAttribute,
                IsUseLatestAttribute = schema.IsUseLatestAttribute,
            } : (ExcelBomSetting?)null;

        /// <summary>
        /// The rule-check filter carries only ActiveFilter. The write adds the Version 1 stamp and
        /// nothing else.
        /// </summary>
        private MessagePackSerializeSchemaRuleCheckFilter? RuleCheckFilterToSchema(RuleCheckFilter? schema)
            => schema != null ? new MessagePackSerializeSchemaRuleCheckFilter() {
                Version = 1,
                ActiveFilter = schema.ActiveFilter
            } : (MessagePackSerializeSchemaRuleCheckFilter?)null;

        /// <summary>
        /// Read direction of the filter, which copies ActiveFilter back. A null record loads as a
        /// null filter.
        /// </summary>
        private RuleCheckFilter? SchemaToRuleCheckFilter(MessagePackSerializeSchemaRuleCheckFilter? schema)
            => schema != null ? new RuleCheckFilter() {
                ActiveFilter = schema.ActiveFilter
            } : (RuleCheckFilter?)null;

        /// <summary>
        /// Write direction for the FRC environment. Each of its four library settings is converted
        /// independently through FRCSettingToSchema. Any one of them can therefore be null in the
        /// record while the others are present.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentFRC? ProjectEnvironmentFRCToSchema(ProjectEnvironmentFRC? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentFRC() {
                Version = 1,
                UseLocalLibrary = FRCSettingToSchema(schema.UseLocalLibrary),
                UseAlertLibrary = FRCSettingToSchema(schema.UseAlertLibrary),
                UseShareLibrary = FRCSettingToSchema(schema.UseShareLibrary),
                UseUnApprovedLibrary = FRCSettingToSchema(schema.UseUnApprovedLibrary)
            } : (MessagePackSerializeSchemaProjectEnvironmentFRC?)null;

        /// <summary>
        /// Read direction for the FRC environment. Each of the four settings maps back through
        /// SchemaToFRCSetting, so a setting absent from the record loads as null rather than as a
        /// default setting.
        /// </summary>
        private ProjectEnvironmentFRC? SchemaToProjectEnvironmentFRC(MessagePackSerializeSchemaProjectEnvironmentFRC? schema)
            => schema != null ? new ProjectEnvironmentFRC() {
                UseLocalLibrary = SchemaToFRCSetting(schema.UseLocalLibrary),
                UseAlertLibrary = SchemaToFRCSetting(schema.UseAlertLibrary),
                UseShareLibrary = SchemaToFRCSetting(schema.UseShareLibrary),
                UseUnApprovedLibrary = SchemaToFRCSetting(schema.UseUnApprovedLibrary)
            } : (ProjectEnvironmentFRC?)null;

        /// <summary>
        /// One FRC setting: ErrorType and IsEnabled are copied and Version 1 is added. All four
        /// library slots of the FRC environment use this same method.
        /// </summary>
        private MessagePackSerializeSchemaFRCSetting? FRCSettingToSchema(FRCSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaFRCSetting() {
                Version = 1,
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (MessagePackSerializeSchemaFRCSetting?)null;

        /// <summary>
        /// Read direction of one FRC setting. The same two fields are copied back, and the stored
        /// Version is not checked.
        /// </summary>
        private FRCSetting? SchemaToFRCSetting(MessagePackSerializeSchemaFRCSetting? schema)
            => schema != null ? new FRCSetting() {
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (FRCSetting?)null;

        /// <summary>
        /// Write direction for the DRC environment. Five clearance settings go through
        /// ClearanceSettingToSchema and two distance settings through DistanceSettingToSchema. Each
        /// of the seven is converted on its own, so a null setting stays null without affecting the
        /// rest.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentDRC? ProjectEnvironmentDRCToSchema(ProjectEnvironmentDRC? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentDRC() {
                Version = 1,
                ClearanceLibraryToLibrary = ClearanceSettingToSchema(schema.ClearanceLibraryToLibrary),
                ClearanceLibraryToWire = ClearanceSettingToSchema(schema.ClearanceLibraryToWire),
                ClearanceTextToOther = ClearanceSettingToSchema(schema.ClearanceTextToOther),
                ClearanceTextToText = ClearanceSettingToSchema(schema.ClearanceTextToText),
                ClearanceWireToWire = ClearanceSettingToSchema(schema.ClearanceWireToWire),
                DistancePinAttribute = DistanceSettingToSchema(schema.DistancePinAttribute),
                DistanceLibraryAttribute = DistanceSettingToSchema(schema.DistanceLibraryAttribute)
            } : (MessagePackSerializeSchemaProjectEnvironmentDRC?)null;

        /// <summary>
        /// Read direction for the DRC environment. The seven properties each use their matching
        /// read converter, so a sub-record missing from storage loads as null.
        /// </summary>
        private ProjectEnvironmentDRC? SchemaToProjectEnvironmentDRC(MessagePackSerializeSchemaProjectEnvironmentDRC? schema)
            => schema != null ? new ProjectEnvironmentDRC() {
                ClearanceLibraryToLibrary = SchemaToClearanceSetting(schema.ClearanceLibraryToLibrary),
                ClearanceLibraryToWire = SchemaToClearanceSetting(schema.ClearanceLibraryToWire),
                ClearanceTextToOther = SchemaToClearanceSetting(schema.ClearanceTextToOther),
                ClearanceTextToText = SchemaToClearanceSetting(schema.ClearanceTextToText),
                ClearanceWireToWire = SchemaToClearanceSetting(schema.ClearanceWireToWire),
                DistancePinAttribute = SchemaToDistanceSetting(schema.DistancePinAttribute),
                DistanceLibraryAttribute = SchemaToDistanceSetting(schema.DistanceLibraryAttribute)
            } : (ProjectEnvironmentDRC?)null;

        /// <summary>
        /// Distance setting: copies Distance, ErrorType and IsEnabled, and adds Version 1. It is
        /// used for both DistancePinAttribute and DistanceLibraryAttribute.
        /// </summary>
        private MessagePackSerializeSchemaDistanceSetting? DistanceSettingToSchema(DistanceSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaDistanceSetting() {
                Version = 1,
                Distance = schema.Distance,
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (MessagePackSerializeSchemaDistanceSetting?)null;

        /// <summary>
        /// Read direction of a distance setting. The three fields are copied back unchanged.
        /// </summary>
        private DistanceSetting? SchemaToDistanceSetting(MessagePackSerializeSchemaDistanceSetting? schema)
            => schema != null ? new DistanceSetting() {
                Distance = schema.Distance,
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (DistanceSetting?)null;

        /// <summary>
        /// Clearance setting: the same shape as the distance setting, but the numeric field is
        /// Clearance. It is used for all five clearance entries of the DRC environment.
        /// </summary>
        private MessagePackSerializeSchemaClearanceSetting? ClearanceSettingToSchema(ClearanceSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaClearanceSetting() {
                Version = 1,
                Clearance = schema.Clearance,
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (MessagePackSerializeSchemaClearanceSetting?)null;

        /// <summary>
        /// Read direction of a clearance setting. The three fields are copied back unchanged.
        /// </summary>
        private ClearanceSetting? SchemaToClearanceSetting(MessagePackSerializeSchemaClearanceSetting? schema)
            => schema != null ? new ClearanceSetting() {
                Clearance = schema.Clearance,
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (ClearanceSetting?)null;

        /// <summary>
        /// Write direction for electrical rule checks. The two lists keep null when the model list
        /// is null. Every single rule must appear both here and in SchemaToProjectEnvironmentSOLDAFEN,
        /// otherwise it is silently dropped on save or on load. UnCheckedPCBDirection in the model
        /// maps to UnCheckedPcbDirection in the record.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN? ProjectEnvironmentSOLDAFENToSchema(ProjectEnvironmentSOLDAFEN? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN() {
                Version = 1,
                PinToPinSetting = schema.PinToPinSetting?.Select(v => PinToPinSettingToSchema(v)).ToArray(),
                AllowableVoltageSetting = schema.AllowableVoltageSetting?.Select(v => AllowableVoltageSettingToSchema(v)).ToArray(),
                BusRuleSetting = BusRuleSettingToSchema(schema.BusRuleSetting),
                BusRule = SOLDAFENSettingToSchema(schema.BusRule),
                ConnectionNCPin = SOLDAFENSettingToSchema(schema.ConnectionNCPin),
                ConnectionUnExportNetlistPin = SOLDAFENSettingToSchema(schema.ConnectionUnExportNetlistPin),
                ConnectorPinRule = SOLDAFENSettingToSchema(schema.ConnectorPinRule),
                DanglingAssignPin = SOLDAFENSettingToSchema(schema.DanglingAssignPin),
                MultipleGate = SOLDAFENSettingToSchema(schema.MultipleGate),
                MultiplePinNoAtConnectorPin = SOLDAFENSettingToSchema(schema.MultiplePinNoAtConnectorPin),
                MultiplePinNoAtOtherGate = SOLDAFENSettingToSchema(schema.MultiplePinNoAtOtherGate),
                MultiplePinNoAtSameGate = SOLDAFENSettingToSchema(schema.MultiplePinNoAtSameGate),
                MultipleReference = SOLDAFENSettingToSchema(schema.MultipleReference),
                SingleConnectionWireToBus = SOLDAFENSettingToSchema(schema.SingleConnectionWireToBus),
                SinglePortPin = SOLDAFENSettingToSchema(schema.SinglePortPin),
                UnConnectionConnectorPin = SOLDAFENSettingToSchema(schema.UnConnectionConnectorPin),
                UnConnectionPin = SOLDAFENSettingToSchema(schema.UnConnectionPin),
                UnConnectionPinUse = SOLDAFENSettingToSchema(schema.UnConnectionPinUse),
                UnConnectionPortPin = SOLDAFENSettingToSchema(schema.UnConnectionPortPin),
                UnConnectionPowerPin = SOLDAFENSettingToSchema(schema.UnConnectionPowerPin),
                UnConnectionWire = SOLDAFENSettingToSchema(schema.UnConnectionWire),
                UnDefinedPinNo = SOLDAFENSettingToSchema(schema.UnDefinedPinNo),
                UnPlacedConnectorPinParentLibrary = SOLDAFENSettingToSchema(schema.UnPlacedConnectorPinParentLibrary),
                UnUseGate = SOLDAFENSettingToSchema(schema.UnUseGate),
                UseGhostSymbol = SOLDAFENSettingToSchema(schema.UseGhostSymbol),
                UnCheckedPcbDirection = SOLDAFENSettingToSchema(schema.UnCheckedPCBDirection),
                UseZenkakuNetName = SOLDAFENSettingToSchema(schema.UseZenkakuNetName),
                AssignedFootPrint_Exists = SOLDAFENSettingToSchema(schema.AssignedFootPrint_Exists),
                AssignedFootPrint_Readable = SOLDAFENSettingToSchema(schema.AssignedFootPrint_Readable),
                AssignedFootPrint_MatchedPin = SOLDAFENSettingToSchema(schema.AssignedFootPrint_MatchedPin),
                PowerSymboleAtSameNet = SOLDAFENSettingToSchema(schema.PowerSymboleAtSameNet),
                SamePinsWithDifferentNetNames = SOLDAFENSettingToSchema(schema.SamePinsWithDifferentNetNames),
                UseViolationTextReference = SOLDAFENSettingToSchema(schema.UseViolationTextReference),
                UseViolationTextPinNo = SOLDAFENSettingToSchema(schema.UseViolationTextPinNo),
                SinglePinNet = SOLDAFENSettingToSchema(schema.SinglePinNet),
                LabelsInOtherSheets = SOLDAFENSettingToSchema(schema.LabelsInOtherSheets),
                DifferentNetDifineObjectsOnSameNet = SOLDAFENSettingToSchema(schema.DifferentNetDifineObjectsOnSameNet),
                DuplicationNetNamesOfClosedConnections = SOLDAFENSettingToSchema(schema.DuplicationNetNamesOfClosedConnections),
                ConnectedPowerPinAndPortPin = SOLDAFENSettingToSchema(schema.ConnectedPowerPinAndPortPin)
            } : (MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN?)null;

        /// <summary>
        /// Read direction for electrical rule checks. A null PinToPinSetting or
        /// AllowableVoltageSetting array loads as an empty list rather than null, as Sets does for
        /// variations. Each single rule maps through SchemaToSOLDAFENSetting, so a rule missing from the
        /// record loads as null, not as a default setting.
        /// </summary>
        private ProjectEnvironmentSOLDAFEN? SchemaToProjectEnvironmentSOLDAFEN(MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN? schema)
            => schema != null ? new ProjectEnvironmentSOLDAFEN() {
                PinToPinSetting = new RaiseEventList<ProjectEnvironmentSOLDAFENPinToPinSetting>(schema.PinToPinSetting?.Select(v => SchemaToPinToPinSetting(v)) ?? Array.Empty<ProjectEnvironmentSOLDAFENPinToPinSetting>()),
                AllowableVoltageSetting = new RaiseEventList<ProjectEnvironmentSOLDAFENAllowableVoltageSetting>(schema.AllowableVoltageSetting?.Select(v => SchemaToAllowableVoltageSetting(v)) ?? Array.Empty<ProjectEnvironmentSOLDAFENAllowableVoltageSetting>()),
                BusRuleSetting = SchemaToBusRuleSetting(schema.BusRuleSetting),
                BusRule = SchemaToSOLDAFENSetting(schema.BusRule),
                ConnectionNCPin = SchemaToSOLDAFENSetting(schema.ConnectionNCPin),
                ConnectionUnExportNetlistPin = SchemaToSOLDAFENSetting(schema.ConnectionUnExportNetlistPin),
                ConnectorPinRule = SchemaToSOLDAFENSetting(schema.ConnectorPinRule),
                DanglingAssignPin = SchemaToSOLDAFENSetting(schema.DanglingAssignPin),
                MultipleGate = SchemaToSOLDAFENSetting(schema.MultipleGate),
                MultiplePinNoAtConnectorPin = SchemaToSOLDAFENSetting(schema.MultiplePinNoAtConnectorPin),
                MultiplePinNoAtOtherGate = SchemaToSOLDAFENSetting(schema.MultiplePinNoAtOtherGate),
                MultiplePinNoAtSameGate = SchemaToSOLDAFENSetting(schema.MultiplePinNoAtSameGate),
                MultipleReference = SchemaToSOLDAFENSetting(schema.MultipleReference),
                SingleConnectionWireToBus = SchemaToSOLDAFENSetting(schema.SingleConnectionWireToBus),
                SinglePortPin = SchemaToSOLDAFENSetting(schema.SinglePortPin),
                UnConnectionConnectorPin = SchemaToSOLDAFENSetting(schema.UnConnectionConnectorPin),
                UnConnectionPin = SchemaToSOLDAFENSetting(schema.UnConnectionPin),
                UnConnectionPinUse = SchemaToSOLDAFENSetting(schema.UnConnectionPinUse),
                UnConnectionPortPin = SchemaToSOLDAFENSetting(schema.UnConnectionPortPin),
                UnConnectionPowerPin = SchemaToSOLDAFENSetting(schema.UnConnectionPowerPin),
                UnConnectionWire = SchemaToSOLDAFENSetting(schema.UnConnectionWire),
                UnDefinedPinNo = SchemaToSOLDAFENSetting(schema.UnDefinedPinNo),
                UnPlacedConnectorPinParentLibrary = SchemaToSOLDAFENSetting(schema.UnPlacedConnectorPinParentLibrary),
                UnUseGate = SchemaToSOLDAFENSetting(schema.UnUseGate),
                UseGhostSymbol = SchemaToSOLDAFENSetting(schema.UseGhostSymbol),
                UnCheckedPCBDirection = SchemaToSOLDAFENSetting(schema.UnCheckedPcbDirection),
                UseZenkakuNetName = SchemaToSOLDAFENSetting(schema.UseZenkakuNetName),
                AssignedFootPrint_Exists = SchemaToSOLDAFENSetting(schema.AssignedFootPrint_Exists),
                AssignedFootPrint_Readable = SchemaToSOLDAFENSetting(schema.AssignedFootPrint_Readable),
                AssignedFootPrint_MatchedPin = SchemaToSOLDAFENSetting(schema.AssignedFootPrint_MatchedPin),
                PowerSymboleAtSameNet = SchemaToSOLDAFENSetting(schema.PowerSymboleAtSameNet),
                SamePinsWithDifferentNetNames = SchemaToSOLDAFENSetting(schema.SamePinsWithDifferentNetNames),
                UseViolationTextReference = SchemaToSOLDAFENSetting(schema.UseViolationTextReference),
                UseViolationTextPinNo = SchemaToSOLDAFENSetting(schema.UseViolationTextPinNo),
                SinglePinNet = SchemaToSOLDAFENSetting(schema.SinglePinNet),
                LabelsInOtherSheets = SchemaToSOLDAFENSetting(schema.LabelsInOtherSheets),
                DifferentNetDifineObjectsOnSameNet = SchemaToSOLDAFENSetting(schema.DifferentNetDifineObjectsOnSameNet),
                DuplicationNetNamesOfClosedConnections = SchemaToSOLDAFENSetting(schema.DuplicationNetNamesOfClosedConnections),
                ConnectedPowerPinAndPortPin = SchemaToSOLDAFENSetting(schema.ConnectedPowerPinAndPortPin)
            } : (ProjectEnvironmentSOLDAFEN?)null;

        /// <summary>
        /// Converts one individual rule of the SOLDAFEN environment to a record: ErrorType and
        /// IsEnabled, plus Version 1. Each rule calls this separately, so the environment record
        /// holds one small sub-record per rule. Any of those sub-records can be null.
        /// </summary>
        private MessagePackSerializeSchemaSOLDAFENSetting? SOLDAFENSettingToSchema(SOLDAFENSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaSOLDAFENSetting() {
                Version = 1,
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (MessagePackSerializeSchemaSOLDAFENSetting?)null;

        /// <summary>
        /// Read direction of one rule setting, and the point where every stored rule becomes a
        /// SOLDAFENSetting again. A field added to SOLDAFENSetting needs a line here and in
        /// SOLDAFENSettingToSchema.
        /// </summary>
        private SOLDAFENSetting? SchemaToSOLDAFENSetting(MessagePackSerializeSchemaSOLDAFENSetting? schema)
            => schema != null ? new SOLDAFENSetting() {
                ErrorType = schema.ErrorType,
                IsEnabled = schema.IsEnabled
            } : (SOLDAFENSetting?)null;

        /// <summary>
        /// Bus rule setting that carries UsingBusRule. It is a separate object from the BusRule
        /// entry, which is an ordinary rule setting converted through SOLDAFENSettingToSchema.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting? BusRuleSettingToSchema(ProjectEnvironmentSOLDAFENBusRuleSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting() {
                Version = 1,
                UsingBusRule = schema.UsingBusRule,
            } : (MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting?)null;

        /// <summary>
        /// Read direction of the bus rule setting. It copies UsingBusRule back, and a null record
        /// loads as null.
        /// </summary>
        private ProjectEnvironmentSOLDAFENBusRuleSetting? SchemaToBusRuleSetting(MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting? schema)
            => schema != null ? new ProjectEnvironmentSOLDAFENBusRuleSetting() {
                UsingBusRule = schema.UsingBusRule
            } : (ProjectEnvironmentSOLDAFENBusRuleSetting?)null;

        /// <summary>
        /// One entry of the allowable-voltage list: IsEnabled, ErrorType, NetName and Voltage are
        /// copied. A null entry in the model list becomes a null entry in the record array, because
        /// this method returns null for it.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting? AllowableVoltageSettingToSchema(ProjectEnvironmentSOLDAFENAllowableVoltageSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting() {
                Version = 1,
                IsEnabled = schema.IsEnabled,
                ErrorType = schema.ErrorType,
                NetName = schema.NetName,
                Voltage = schema.Voltage
            } : (MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting?)null;

        /// <summary>
        /// Read direction of an allowable-voltage entry. A null array entry becomes a null element
        /// inside the list that SchemaToProjectEnvironmentSOLDAFEN builds.
        /// </summary>
        private ProjectEnvironmentSOLDAFENAllowableVoltageSetting? SchemaToAllowableVoltageSetting(MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting? schema)
            => schema != null ? new ProjectEnvironmentSOLDAFENAllowableVoltageSetting() {
                IsEnabled = schema.IsEnabled,
                ErrorType = schema.ErrorType,
                NetName = schema.NetName,
                Voltage = schema.Voltage
            } : (ProjectEnvironmentSOLDAFENAllowableVoltageSetting?)null;

        /// <summary>
        /// One pin-to-pin entry: ElectricType1 and ElectricType2 paired with an ErrorType. The two
        /// types keep their order, so an entry written as (A, B) stays distinct from (B, A) in the
        /// record.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting? PinToPinSettingToSchema(ProjectEnvironmentSOLDAFENPinToPinSetting? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting() {
                Version = 1,
                ElectricType1 = schema.ElectricType1,
                ElectricType2 = schema.ElectricType2,
                ErrorType = schema.ErrorType
            } : (MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting?)null;

        /// <summary>
        /// Read direction of a pin-to-pin entry. It keeps the same order of the two electric types
        /// and the same ErrorType.
        /// </summary>
        private ProjectEnvironmentSOLDAFENPinToPinSetting? SchemaToPinToPinSetting(MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting? schema)
            => schema != null ? new ProjectEnvironmentSOLDAFENPinToPinSetting() {
                ElectricType1 = schema.ElectricType1,
                ElectricType2 = schema.ElectricType2,
                ErrorType = schema.ErrorType
            } : (ProjectEnvironmentSOLDAFENPinToPinSetting?)null;

        /// <summary>
        /// Master switches for the three rule-check kinds: EnableSOLDAFEN, EnableDRC and EnableFRC
        /// are copied. The environment converters in this file do not read these flags, so detailed
        /// settings are stored whether or not a check is enabled.
        /// </summary>
        private MessagePackSerializeSchemaProjectEnvironmentRuleCheck? ProjectEnvironmentRuleCheckToSchema(ProjectEnvironmentRuleCheck? schema)
            => schema != null ? new MessagePackSerializeSchemaProjectEnvironmentRuleCheck() {
                Version = 1,
                EnableSOLDAFEN = schema.EnableSOLDAFEN,
                EnableDRC = schema.EnableDRC,
                EnableFRC = schema.EnableFRC
            } : (MessagePackSerializeSchemaProjectEnvironmentRuleCheck?)null;

        /// <summary>
        /// Read direction of the master switches. The three flags are copied back unchanged.
        /// </summary>
        private ProjectEnvironmentRuleCheck? SchemaToProjectEnvironmentRuleCheck(MessagePackSerializeSchemaProjectEnvironmentRuleCheck? schema)
            => schema != null ? new ProjectEnvironmentRuleCheck() {
                EnableSOLDAFEN = schema.EnableSOLDAFEN,
                EnableDRC = schema.EnableDRC,
                EnableFRC = schema.EnableFRC
            } : (ProjectEnvironmentRuleCheck?)null;

        /// <summary>
        /// Write direction for file identifiers, which dispatches on the runtime type rather than
        /// on the declared type. Cases are tested top to bottom. An identifier whose type matches
        /// none of the three subtype cases falls through to the base record.
        /// </summary>
        private MessagePackSerializeSchemaFileIdentifier? FileIdentifierToSchema(FileIdentifier? schema) {
            switch (schema) {
                // Panel, PCB and schematic identifiers are handed to their own converters, which
                // build the record for that subtype instead of the base record below.
                case PanelFileIdentifier v:
                    return ToSchemaPanelFileIdentifier(v);
                case PCBFileIdentifier v2:
                    return ToSchemaPcbFileIdentifier(v2);
                case SchematicFileIdentifier v3:
                    return ToSchemaSchematicFileIdentifier(v3);
                // A null identifier lands here, because type patterns never match null.
                // Setting.Break is called before null is returned.
                case null:
                    Setting.Break();
                    return null;
                // Fallback for any other FileIdentifier. Only HexBinary, UpdatedAt, CreatedAt,
                // FixPath and FixName are written, so a further subclass would lose its own fields
                // here. Such a subclass needs its own case placed above this one.
                default:
                    return new MessagePackSerializeSchemaFileIdentifier() {
                        Version = 1,
                        HexBinary = schema.HexBinary,
                        UpdatedAt = schema.UpdatedAt,
                        CreatedAt = schema.CreatedAt,
                        FixPath = schema.FixPath,
                        FixName = schema.FixName
                    };
            }
        }

        #endregion
    }
}
