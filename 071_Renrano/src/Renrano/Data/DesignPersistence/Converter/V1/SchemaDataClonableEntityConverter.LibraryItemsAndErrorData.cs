/*
 * Converts design entities to their MessagePack schema records and back: SPICE library attributes,
 * footprints, library attributes, PCB image and export-layer settings, checkable objects, device
 * blocks, the rule check view filter, and error data. Each Write method maps a null input to null
 * and stamps a Version on each record it builds. Each Read method copies the same fields back and
 * never looks at Version. Nested children go through the sibling Write or Read for their type, for
 * example spice item to attribute to value to attribute value. Error data and checkable objects
 * are dispatched on their runtime type.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using MessagePackSerializeSchemaExportLayerSet = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportLayerSet;
using MessagePackSerializeSchemaPcbExportLayerSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbExportLayerSetting;
using MessagePackSerializeSchemaPcbImageKey = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbImageKey;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter :
        ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>, ISchemaConverter
    {
        #region LibraryHasSpiceItem

        /// <summary>
        /// Each schema attribute goes through ReadLibraryHasSpiceAttribute, so a null element stays
        /// a null element in the list. A null Attributes array becomes an empty RaiseEventList
        /// rather than null. For example, a schema with attributes [a, null, b] reads back as a
        /// three-item list whose middle item is null.
        /// </summary>
        LibraryHasSpiceItem ReadLibraryHasSpiceItem(MessagePackSerializeSchemaDataLibraryHasSpiceItem schema) =>
            schema == null
                ? null
                : new LibraryHasSpiceItem
                {
                    Attributes = new RaiseEventList<LibraryHasSpiceAttribute>(schema.Attributes?.Select(ReadLibraryHasSpiceAttribute) ??
                                                                              Enumerable
                                                                                  .Empty<
                                                                                      LibraryHasSpiceAttribute>())
                };

        /// <summary>
        /// Key is copied as-is. Value goes through WriteLibraryHasSpiceValue, so a missing value is
        /// written as a null nested record rather than an empty one.
        /// </summary>
        MessagePackSerializeSchemaDataLibraryHasSpiceAttribute WriteLibraryHasSpiceAttribute(LibraryHasSpiceAttribute obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaDataLibraryHasSpiceAttribute
                {
                    Version = 1,
                    Key = obj.Key,
                    Value = WriteLibraryHasSpiceValue(obj.Value)
                };

        /// <summary>
        /// Mirror of WriteLibraryHasSpiceAttribute; a null nested Value record reads back as a null
        /// Value.
        /// </summary>
        LibraryHasSpiceAttribute ReadLibraryHasSpiceAttribute(MessagePackSerializeSchemaDataLibraryHasSpiceAttribute schema) =>
            schema == null
                ? null
                : new LibraryHasSpiceAttribute
                {
                    Key = schema.Key,
                    Value = ReadLibraryHasSpiceValue(schema.Value)
                };

        /// <summary>
        /// ValueType is copied unchanged and is not used to pick which inner field to write. The
        /// inner Value keeps its own record through WriteSpiceAttributeValue, so the two levels of
        /// nesting survive in the written data.
        /// </summary>
        MessagePackSerializeSchemaDataLibraryHasSpiceValue WriteLibraryHasSpiceValue(LibraryHasSpiceValue obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaDataLibraryHasSpiceValue
                {
                    Version = 1,
                    ValueType = obj.ValueType,
                    Value = WriteSpiceAttributeValue(obj.Value)
                };

        /// <summary>
        /// Mirror of WriteLibraryHasSpiceValue; the inner value is rebuilt through
        /// ReadSpiceAttributeValue.
        /// </summary>
        LibraryHasSpiceValue ReadLibraryHasSpiceValue(MessagePackSerializeSchemaDataLibraryHasSpiceValue schema) =>
            schema == null
                ? null
                : new LibraryHasSpiceValue
                {
                    ValueType = schema.ValueType,
                    Value = ReadSpiceAttributeValue(schema.Value)
                };

        /// <summary>
        /// StringValue and BooleanValue are both written whichever one the surrounding ValueType
        /// makes meaningful, so both survive a round trip.
        /// </summary>
        MessagePackSerializeSchemaDataSpiceAttributeValue WriteSpiceAttributeValue(SpiceAttributeValue obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaDataSpiceAttributeValue
                {
                    Version = 1,
                    StringValue = obj.StringValue,
                    BooleanValue = obj.BooleanValue
                };

        /// <summary>
        /// Restores both StringValue and BooleanValue unchanged; nothing here checks them against
        /// the enclosing ValueType.
        /// </summary>
        SpiceAttributeValue ReadSpiceAttributeValue(MessagePackSerializeSchemaDataSpiceAttributeValue schema) =>
            schema == null
                ? null
                : new SpiceAttributeValue
                {
                    StringValue = schema.StringValue,
                    BooleanValue = schema.BooleanValue
                };

        #endregion LibraryHasSpiceItem

        #region IPCFootPrint

        /// <summary>
        /// The IPC footprint is written by reference only: its path and name strings are copied
        /// with the instance ID and the two prohibited-layer values, and nothing is resolved or
        /// loaded.
        /// </summary>
        MessagePackSerializeSchemaLibraryHasIPCFootPrint WriteLibraryHasIPCFootPrint(LibraryHasIPCFootPrint obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaLibraryHasIPCFootPrint
                {
                    Version = 1,
                    InstanceID = obj.InstanceID,
                    IPCFootPrintPath = obj.IPCFootPrintPath,
                    IPCFootPrintName = obj.IPCFootPrintName,
                    ProhibitedTopLayer = obj.ProhibitedTopLayer,
                    ProhibitedBottomLayer = obj.ProhibitedBottomLayer
                };

        /// <summary>
        /// Field-for-field mirror of WriteLibraryHasIPCFootPrint. A field added to the entity has
        /// to be added to both methods, or it is lost on a round trip.
        /// </summary>
        LibraryHasIPCFootPrint ReadLibraryHasIPCFootPrint(MessagePackSerializeSchemaLibraryHasIPCFootPrint schema) =>
            schema == null
                ? null
                : new LibraryHasIPCFootPrint
                {
                    InstanceID = schema.InstanceID,
                    IPCFootPrintPath = schema.IPCFootPrintPath,
                    IPCFootPrintName = schema.IPCFootPrintName,
                    ProhibitedTopLayer = schema.ProhibitedTopLayer,
                    ProhibitedBottomLayer = schema.ProhibitedBottomLayer
                };

        #endregion IPCFootPrint

        #region FootPrint

        /// <summary>
        /// Same shape as the IPC footprint record but with FootPrintPath and FootPrintName; the
        /// values are copied unchanged.
        /// </summary>
        MessagePackSerializeSchemaLibraryHasFootPrint WriteLibraryHasFootPrint(LibraryHasFootPrint obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaLibraryHasFootPrint
                {
                    Version = 1,
                    InstanceID = obj.InstanceID,
                    FootPrintPath = obj.FootPrintPath,
                    FootPrintName = obj.FootPrintName,
                    ProhibitedTopLayer = obj.ProhibitedTopLayer,
                    ProhibitedBottomLayer = obj.ProhibitedBottomLayer
                };

        /// <summary>
        /// Mirror of WriteLibraryHasFootPrint, restoring the five copied fields.
        /// </summary>
        LibraryHasFootPrint ReadLibraryHasFootPrint(MessagePackSerializeSchemaLibraryHasFootPrint schema) =>
            schema == null
                ? null
                : new LibraryHasFootPrint
                {
                    InstanceID = schema.InstanceID,
                    FootPrintPath = schema.FootPrintPath,
                    FootPrintName = schema.FootPrintName,
                    ProhibitedTopLayer = schema.ProhibitedTopLayer,
                    ProhibitedBottomLayer = schema.ProhibitedBottomLayer
                };

        #endregion FootPrint

        #region Attribute

        /// <summary>
        /// The six scalar fields are copied directly. Type is nested and goes through
        /// WriteLibraryHasAttributeType, so a null Type stays null in the record.
        /// </summary>
        MessagePackSerializeSchemaLibraryHasAttribute WriteLibraryHasAttribute(LibraryHasAttribute obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaLibraryHasAttribute
                {
                    Version = 1,
                    Path = obj.Path,
                    InputType = obj.InputType,
                    Name = obj.Name,
                    Value = obj.Value,
                    Visible = obj.Visible,
                    Local = obj.Local,
                    Type = WriteLibraryHasAttributeType(obj.Type)
                };

        /// <summary>
        /// Mirror of WriteLibraryHasAttribute; Type is rebuilt through ReadLibraryHasAttributeType.
        /// </summary>
        LibraryHasAttribute ReadLibraryHasAttribute(MessagePackSerializeSchemaLibraryHasAttribute schema) =>
            schema == null
                ? null
                : new LibraryHasAttribute
                {
                    Path = schema.Path,
                    InputType = schema.InputType,
                    Name = schema.Name,
                    Value = schema.Value,
                    Visible = schema.Visible,
                    Local = schema.Local,
                    Type = ReadLibraryHasAttributeType(schema.Type)
                };

        /// <summary>
        /// Category, Type and Key are copied unchanged into a Version 1 record.
        /// </summary>
        MessagePackSerializeSchemaLibraryHasAttributeType WriteLibraryHasAttributeType(LibraryHasAttributeType obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaLibraryHasAttributeType
                {
                    Version = 1,
                    Category = obj.Category,
                    Type = obj.Type,
                    Key = obj.Key
                };

        /// <summary>
        /// Mirror of WriteLibraryHasAttributeType.
        /// </summary>
        LibraryHasAttributeType ReadLibraryHasAttributeType(MessagePackSerializeSchemaLibraryHasAttributeType schema) =>
            schema == null
                ? null
                : new LibraryHasAttributeType
                {
                    Category = schema.Category,
                    Type = schema.Type,
                    Key = schema.Key
                };

        #endregion Attribute

        #region PcbImageSetting

        /// <summary>
        /// The two filters are not copied directly. Each goes through the Convert of its converter,
        /// obtained from Instance() on every call. The same Convert name serves both directions,
        /// picked by argument type.
        /// </summary>
        MessagePackSerializeSchemaPcbImageSideViewFilter WritePcbImageSideViewFilter(PcbImageSideViewFilter obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaPcbImageSideViewFilter
                {
                    Version = 1,
                    HeightFilter = HeightFilterConverter.Instance().Convert(obj.HeightFilter),
                    ReferenceFilter = ReferenceFilterConverter.Instance().Convert(obj.ReferenceFilter)
                };

        /// <summary>
        /// Uses the same two converters as WritePcbImageSideViewFilter, in the schema-to-entity
        /// direction.
        /// </summary>
        PcbImageSideViewFilter ReadPcbImageSideViewFilter(MessagePackSerializeSchemaPcbImageSideViewFilter schema) =>
            schema == null
                ? null
                : new PcbImageSideViewFilter
                {
                    HeightFilter = HeightFilterConverter.Instance().Convert(schema.HeightFilter),
                    ReferenceFilter = ReferenceFilterConverter.Instance().Convert(schema.ReferenceFilter)
                };

        /// <summary>
        /// A null Layers collection is written as a null array, not an empty one. Otherwise each
        /// layer goes through WriteExportLayerSet and the results are collected with ToArray.
        /// </summary>
        MessagePackSerializeSchemaPcbExportLayerSetting WritePcbExportLayerSetting(PcbExportLayerSetting obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaPcbExportLayerSetting
                {
                    Version = 2,
                    Layers = obj.Layers?.Select(WriteExportLayerSet).ToArray()
                };

        /// <summary>
        /// Unlike the writer, a null Layers array reads back as an empty RaiseEventList. A setting
        /// written with null Layers therefore comes back with an empty list.
        /// </summary>
        PcbExportLayerSetting ReadPcbExportLayerSetting(MessagePackSerializeSchemaPcbExportLayerSetting schema) =>
            schema == null
                ? null
                : new PcbExportLayerSetting
                {
                    Layers = new RaiseEventList<ExportLayerSet>(
                        schema.Layers?.Select(ReadExportLayerSet) ?? Enumerable.Empty<ExportLayerSet>())
                };

        /// <summary>
        /// LayerNo, LayerType and InnerLayerType are copied into a Version 2 record of the aliased
        /// V2 type.
        /// </summary>
        MessagePackSerializeSchemaExportLayerSet WriteExportLayerSet(ExportLayerSet obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaExportLayerSet
                {
                    Version = 2,
                    LayerNo = obj.LayerNo,
                    LayerType = obj.LayerType,
                    InnerLayerType = obj.InnerLayerType
                };

        /// <summary>
        /// Mirror of WriteExportLayerSet; Version is not checked.
        /// </summary>
        ExportLayerSet ReadExportLayerSet(MessagePackSerializeSchemaExportLayerSet schema) =>
            schema == null
                ? null
                : new ExportLayerSet
                {
                    LayerNo = schema.LayerNo,
                    LayerType = schema.LayerType,
                    InnerLayerType = schema.InnerLayerType
                };

        /// <summary>
        /// Writes the image ID and the referenced PCB ID into a Version 2 record of the aliased V2
        /// type.
        /// </summary>
        MessagePackSerializeSchemaPcbImageKey WritePcbImageKey(PcbImageKey obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaPcbImageKey
                {
                    Version = 2,
                    PcbImageId = obj.PcbImageId,
                    RefPcbID = obj.RefPcbID
                };

        /// <summary>
        /// Mirror of WritePcbImageKey.
        /// </summary>
        PcbImageKey ReadPcbImageKey(MessagePackSerializeSchemaPcbImageKey schema) =>
            schema == null
                ? null
                : new PcbImageKey
                {
                    PcbImageId = schema.PcbImageId,
                    RefPcbID = schema.RefPcbID
                };

        #endregion PcbImageSetting

        #region AlignmentComponent

        /// <summary>
        /// Chooses the record shape from the runtime type of the object. CheckBox and RadioButton go
        /// through their shared converter instances, and everything else falls through to the base record.
        /// </summary>
        MessagePackSerializeSchemaCheckableObject WriteCheckableObject(CheckableObject obj)
        {
            // Type patterns never match null, so a null object skips the CheckBox and RadioButton
            // cases and reaches the explicit null case.
            switch (obj)
            {
                // GetInstance() is called on every write. Whatever the shared converter returns is
                // passed back as the base checkable record.
                case CheckBox checkBox:
                    return CheckBoxConverter.GetInstance().Convert(checkBox);
                case RadioButton radioButton:
                    return RadioButtonConverter.GetInstance().Convert(radioButton);
                // Calls Setting.Break, the same debug hook used for null error entries, and then
                // returns null.
                case null:
                    Setting.Break();
                    return null;
                default:
                    // Copies the twelve common checkable fields plus Version 1. No
                    // subtype-specific data is kept for types other than CheckBox and RadioButton.
                    return new MessagePackSerializeSchemaCheckableObject
                    {
                        Version = 1,
                        Name = obj.Name,
                        IsChecked = obj.IsChecked,
                        Size = obj.Size,
                        Style = obj.Style,
                        Padding = obj.Padding,
                        OutsideThickness = obj.OutsideThickness,
                        OutsideColor = obj.OutsideColor,
                        InsideThickness = obj.InsideThickness,
                        InsideColor = obj.InsideColor,
                        PointX = obj.PointX,
                        PointY = obj.PointY,
                        InstanceID = obj.InstanceID
                    };
            }
        }

        /// <summary>
        /// ID is copied directly. The Objects dictionary is converted by ToSchemaDataDictionary
        /// rather than by a per-entry call in this method.
        /// </summary>
        MessagePackSerializeSchemaDeviceBlockEntity WriteDeviceBlockEntity(DeviceBlockEntity obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaDeviceBlockEntity
                {
                    Version = 1,
                    ID = obj.ID,
                    Objects = ToSchemaDataDictionary(obj.Objects)
                };

        /// <summary>
        /// Mirror of WriteDeviceBlockEntity, rebuilding Objects through FromSchemaDataDictionary.
        /// </summary>
        DeviceBlockEntity ReadDeviceBlockEntity(MessagePackSerializeSchemaDeviceBlockEntity schema) =>
            schema == null
                ? null
                : new DeviceBlockEntity
                {
                    ID = schema.ID,
                    Objects = FromSchemaDataDictionary(schema.Objects)
                };

        #endregion AlignmentComponent

        #region RuleCheck

        /// <summary>
        /// The rule check view filter is held as one XML string, copied verbatim; it is neither
        /// parsed nor checked here.
        /// </summary>
        MessagePackSerializeSchemaRcViewFilter WriteRcViewFilter(RcViewFilter obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaRcViewFilter
                {
                    Version = 1,
                    FilterXmlString = obj.FilterXmlString
                };

        /// <summary>
        /// Restores FilterXmlString unchanged; a null schema gives a null filter.
        /// </summary>
        RcViewFilter ReadRcViewFilter(MessagePackSerializeSchemaRcViewFilter schema) =>
            schema == null
                ? null
                : new RcViewFilter
                {
                    FilterXmlString = schema.FilterXmlString
                };

        #region ErrorData

        /// <summary>
        /// Each concrete writer returns its own derived record type, which is returned here as the
        /// abstract record. WriteErrorDataDictionary depends on this when it projects its three
        /// error lists.
        /// </summary>
        MessagePackSerializeSchemaAbstractErrorData WriteAbstractErrorData(AbstractErrorData obj)
        {
            // Runtime type picks the branch. Because type patterns skip null, a null entry falls
            // through to the explicit null case instead of any typed case.
            switch (obj)
            {
                // Drc entries get their full record, including MeasuredValue and SettingValue.
                case DrcErrorData drc:
                    return this.WriteDrcErrorData(drc);
                // Soldafen entries use a record without the measured and setting values.
                case SoldafenErrorData soldafen:
                    return this.WriteSoldafenErrorData(soldafen);
                // Frc entries carry the same fields as Drc but use their own record type, which is
                // what lets ReadAbstractErrorData tell them apart.
                case FrcErrorData frc:
                    return this.WriteFrcErrorData(frc);
                case null:
                    // A null error entry breaks into the debugger and is then written as null, so
                    // a null in SoldafenErrorDatas, DrcErrorDatas or FrcErrorDatas becomes a null
                    // element in the written array.
                    Setting.Break();
                    return null;
                default:
                    // An AbstractErrorData that is not Drc, Soldafen or Frc is written as a concrete
                    // base record holding only the common fields.
                    return new MessagePackSerializeSchemaConcreteAbstractErrorData
                    {
                        Version = 1,
                        IsPast = obj.IsPast,
                        ErrorType = obj.ErrorType,
                        Index = obj.Index,
                        ErrorDate = obj.ErrorDate
                    };
            }
        }

        /// <summary>
        /// Dispatches on the schema record's runtime type, the reverse of WriteAbstractErrorData.
        /// Only the Drc, Soldafen and Frc record types are rebuilt here.
        /// </summary>
        AbstractErrorData ReadAbstractErrorData(MessagePackSerializeSchemaAbstractErrorData schema)
        {
            // Type patterns skip null, so a null schema reaches the default branch along with any
            // unrecognized record type.
            switch (schema)
            {
                case MessagePackSerializeSchemaDrcErrorData drcSchema:
                    return this.ReadDrcErrorData(drcSchema);
                case MessagePackSerializeSchemaSoldafenErrorData soldafenSchema:
                    return this.ReadSoldafenErrorData(soldafenSchema);
                case MessagePackSerializeSchemaFrcErrorData frcSchema:
                    return this.ReadFrcErrorData(frcSchema);
                // A null record, the concrete base record, or any other type calls Setting.Break
                // and yields null.
                default:
                    Setting.Break();
                    return null;
            }
        }

        /// <summary>
        /// Fifteen fields plus Version 1. ErrorPoints is assigned as-is without per-point
        /// conversion. The last four fields, IsPast, ErrorType, Index and ErrorDate, are the common
        /// fields also kept by the base record.
        /// </summary>
        MessagePackSerializeSchemaDrcErrorData WriteDrcErrorData(DrcErrorData obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaDrcErrorData
                {
                    Version = 1,
                    ErrorPoints = obj.ErrorPoints,
                    CheckType = obj.CheckType,
                    Target1 = obj.Target1,
                    Target2 = obj.Target2,
                    MeasuredValue = obj.MeasuredValue,
                    SettingValue = obj.SettingValue,
                    Sheet = obj.Sheet,
                    Address = obj.Address,
                    StatusType = obj.StatusType,
                    Comment = obj.Comment,
                    Approver = obj.Approver,
                    IsPast = obj.IsPast,
                    ErrorType = obj.ErrorType,
                    Index = obj.Index,
                    ErrorDate = obj.ErrorDate
                };

        /// <summary>
        /// Mirror of WriteDrcErrorData, restoring all fifteen fields, including the measured and
        /// setting values.
        /// </summary>
        DrcErrorData ReadDrcErrorData(MessagePackSerializeSchemaDrcErrorData schema) =>
            schema == null
                ? null
                : new DrcErrorData
                {
                    ErrorPoints = schema.ErrorPoints,
                    CheckType = schema.CheckType,
                    Target1 = schema.Target1,
                    Target2 = schema.Target2,
                    MeasuredValue = schema.MeasuredValue,
                    SettingValue = schema.SettingValue,
                    Sheet = schema.Sheet,
                    Address = schema.Address,
                    StatusType = schema.StatusType,
                    Comment = schema.Comment,
                    Approver = schema.Approver,
                    IsPast = schema.IsPast,
                    ErrorType = schema.ErrorType,
                    Index = schema.Index,
                    ErrorDate = schema.ErrorDate
                };

        /// <summary>
        /// Soldafen records have no MeasuredValue or SettingValue, unlike Drc and Frc, so any such
        /// values on an SoldafenErrorData are not written.
        /// </summary>
        MessagePackSerializeSchemaSoldafenErrorData WriteSoldafenErrorData(SoldafenErrorData obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaSoldafenErrorData
                {
                    Version = 1,
                    ErrorPoints = obj.ErrorPoints,
                    CheckType = obj.CheckType,
                    Target1 = obj.Target1,
                    Target2 = obj.Target2,
                    Sheet = obj.Sheet,
                    Address = obj.Address,
                    StatusType = obj.StatusType,
                    Comment = obj.Comment,
                    Approver = obj.Approver,
                    IsPast = obj.IsPast,
                    ErrorType = obj.ErrorType,
                    Index = obj.Index,
                    ErrorDate = obj.ErrorDate
                };

        /// <summary>
        /// Mirror of WriteSoldafenErrorData. MeasuredValue and SettingValue are not assigned, so
        /// they keep whatever values a new SoldafenErrorData starts with.
        /// </summary>
        SoldafenErrorData ReadSoldafenErrorData(MessagePackSerializeSchemaSoldafenErrorData schema) =>
            schema == null
                ? null
                : new SoldafenErrorData
                {
                    ErrorPoints = schema.ErrorPoints,
                    CheckType = schema.CheckType,
                    Target1 = schema.Target1,
                    Target2 = schema.Target2,
                    Sheet = schema.Sheet,
                    Address = schema.Address,
                    StatusType = schema.StatusType,
                    Comment = schema.Comment,
                    Approver = schema.Approver,
                    IsPast = schema.IsPast,
                    ErrorType = schema.ErrorType,
                    Index = schema.Index,
                    ErrorDate = schema.ErrorDate
                };

        /// <summary>
        /// Field for field the same mapping as WriteDrcErrorData. Only the record type differs, and
        /// the reader depends on that type to rebuild an FrcErrorData rather than a DrcErrorData.
        /// </summary>
        MessagePackSerializeSchemaFrcErrorData WriteFrcErrorData(FrcErrorData obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaFrcErrorData
                {
                    Version = 1,
                    ErrorPoints = obj.ErrorPoints,
                    CheckType = obj.CheckType,
                    Target1 = obj.Target1,
                    Target2 = obj.Target2,
                    MeasuredValue = obj.MeasuredValue,
                    SettingValue = obj.SettingValue,
                    Sheet = obj.Sheet,
                    Address = obj.Address,
                    StatusType = obj.StatusType,
                    Comment = obj.Comment,
                    Approver = obj.Approver,
                    IsPast = obj.IsPast,
                    ErrorType = obj.ErrorType,
                    Index = obj.Index,
                    ErrorDate = obj.ErrorDate
                };

        /// <summary>
        /// Mirror of WriteFrcErrorData. It is reached from ReadAbstractErrorData only when the
        /// schema is an Frc record.
        /// </summary>
        FrcErrorData ReadFrcErrorData(MessagePackSerializeSchemaFrcErrorData schema) =>
            schema == null
                ? null
                : new FrcErrorData
                {
                    ErrorPoints = schema.ErrorPoints,
                    CheckType = schema.CheckType,
                    Target1 = schema.Target1,
                    Target2 = schema.Target2,
                    MeasuredValue = schema.MeasuredValue,
                    SettingValue = schema.SettingValue,
                    Sheet = schema.Sheet,
                    Address = schema.Address,
                    StatusType = schema.StatusType,
                    Comment = schema.Comment,
                    Approver = schema.Approver,
                    IsPast = schema.IsPast,
                    ErrorType = schema.ErrorType,
                    Index = schema.Index,
                    ErrorDate = schema.ErrorDate
                };

        /// <summary>
        /// The Soldafen, Drc and Frc groups are mapped field by field in parallel. A null error list
        /// stays null rather than becoming an empty array. The rule check view filter goes through
        /// WriteRcViewFilter, so a null filter is written as null.
        /// </summary>
        MessagePackSerializeSchemaErrorDataDictionary WriteErrorDataDictionary(ErrorDataDictionary obj) =>
            obj == null
                ? null
                : new MessagePackSerializeSchemaErrorDataDictionary
                {
                    Version = 1,
                    SoldafenObject = obj.SoldafenSection,
                    SoldafenErrorDatas = obj.SoldafenErrorDatas?.Select(this.WriteAbstractErrorData).ToArray(),
                    SoldafenIsVisibleApproved = obj.SoldafenIsVisibleApproved,
                    SoldafenIsVisibleUnsupported = obj.SoldafenIsVisibleUnsupported,
                    SoldafenIsVisibleFalsePositive = obj.SoldafenIsVisibleFalsePositive,
                    SoldafenIsVisibleRevisionRequest = obj.SoldafenIsVisibleRevisionRequest,
                    SoldafenIsVisibleFixed = obj.SoldafenIsVisibleFixed,
                    SoldafenDeletedCount = obj.SoldafenDeletedCount,
                    SoldafenNotice = obj.SoldafenNotice,
                    SoldafenUpdateDate = obj.SoldafenUpdateDate,
                    DrcObject = obj.DrcSection,
                    DrcErrorDatas = obj.DrcErrorDatas?.Select(this.WriteAbstractErrorData).ToArray(),
                    DrcIsVisibleApproved = obj.DrcIsVisibleApproved,
                    DrcIsVisibleUnsupported = obj.DrcIsVisibleUnsupported,
                    DrcIsVisibleFalsePositive = obj.DrcIsVisibleFalsePositive,
                    DrcIsVisibleRevisionRequest = obj.DrcIsVisibleRevisionRequest,
                    DrcIsVisibleFixed = obj.DrcIsVisibleFixed,
                    DrcDeletedCount = obj.DrcDeletedCount,
                    DrcNotice = obj.DrcNotice,
                    DrcUpdateDate = obj.DrcUpdateDate,
                    FrcObject = obj.FrcSection,
                    FrcErrorDatas = obj.FrcErrorDatas?.Select(this.WriteAbstractErrorData).ToArray(),
                    FrcIsVisibleApproved = obj.FrcIsVisibleApproved,
                    FrcIsVisibleUnsupported = obj.FrcIsVisibleUnsupported,
                    FrcIsVisibleFalsePositive = obj.FrcIsVisibleFalsePositive,
                    FrcIsVisibleRevisionRequest = obj.FrcIsVisibleRevisionRequest,
                    FrcIsVisibleFixed = obj.FrcIsVisibleFixed,
                    FrcDeletedCount = obj.FrcDeletedCount,
                    FrcNotice = obj.FrcNotice,
                    FrcUpdateDate = obj.FrcUpdateDate,
                    rule_check = obj.rule_check,
                    RcShowError = obj.RcShowError,
                    RcShowWarning = obj.RcShowWarning,
                    RcShowSOLDAFEN = obj.RcShowSOLDAFEN,
                    RcShowDRC = obj.RcShowDRC,
                    RcShowFRC = obj.RcShowFRC,
                    RcIsVisibleApproved = obj.RcIsVisibleApproved,
                    RcIsVisibleUnsupported = obj.RcIsVisibleUnsupported,
                    RcIsVisibleFalsePositive = obj.RcIsVisibleFalsePositive,
                    RcIsVisibleRevisionRequest = obj.RcIsVisibleRevisionRequest,
                    RcIsVisibleFixed = obj.RcIsVisibleFixed,
                    RcUpdateDate = obj.RcUpdateDate,
                    RcViewFilters = this.WriteRcViewFilter(obj.RcViewFilters)
                };
        #endregion
        #endregion
    }
}
