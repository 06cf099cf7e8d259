/*
 * Maps value rules, CCM2 alerts, project design and mark settings, schematic net settings, memo
 * layers and variation settings between the in-memory design objects and their version-1
 * MessagePack schema records, with one method for each direction per type. The ToSchema methods
 * build schema records and set Version = 1 on each one, while the matching To methods copy the
 * same fields back and never read Version. Nested settings are converted by calling the converter
 * one level down, so a project design setting pulls in two mark settings, and each of those pulls
 * in a frame, a cross and a text mark. A null input gives a null output at every level; lists
 * become arrays going out and RaiseEventList instances coming back.
 */
namespace Renrano.Data.DesignPersistence.Converter.V1
{
    using System.Linq;
    using Interface;
    using Schema.V1;
    using Utility.Collection;
    using Utility.Debug;

    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>
    {
        #region Methods
        /// <summary>
        /// Reads a polymorphic schema value rule back into the matching model subclass, choosing
        /// the converter by the record's runtime type.
        /// </summary>
        private AbstractValueRule ToAbstractValueRule(MessagePackSerializeSchemaAbstractValueRule source)
        {
            switch (source)
            {
                case MessagePackSerializeSchemaInputValueRule schemaInputValueRule:
                    return ToInputValueRule(schemaInputValueRule);
                case MessagePackSerializeSchemaLinkedValueRule schemaLinkedValueRule:
                    return ToLinkedValueRule(schemaLinkedValueRule);
                // Type patterns never match null, so a null record always reaches this case even
                // though it is listed after them; Setting.Break() is called before null is
                // returned.
                case null:
                    Setting.Break();
                    return null;
                // Any other schema subtype, or a plain base record, yields a new empty
                // AbstractValueRule, so fields belonging to an unrecognized subtype are not
                // carried over.
                default:
                    return new AbstractValueRule();
            }
        }
        /// <summary>
        /// Wraps the model's input value in a version-1 record; together with ToInputValueRule this
        /// round-trips InputValue unchanged, and a null rule stays null in both directions.
        /// </summary>
        private MessagePackSerializeSchemaInputValueRule ToSchemaInputValueRule(InputValueRule source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    InputValue = source.InputValue
                };

        /// <summary>
        /// When reached through ToAbstractValueRule, the type test has already ruled out null; the
        /// null check still covers direct calls.
        /// </summary>
        private InputValueRule ToInputValueRule(MessagePackSerializeSchemaInputValueRule source) =>
            source is null
                ? null
                : new()
                {
                    InputValue = source.InputValue
                };

        /// <summary>
        /// Counterpart of the input rule pair for linked rules: only LinkedAttribute is carried,
        /// and Version = 1 marks the record layout written here.
        /// </summary>
        private MessagePackSerializeSchemaLinkedValueRule ToSchemaLinkedValueRule(LinkedValueRule source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    LinkedAttribute = source.LinkedAttribute
                };

        /// <summary>
        /// Restores LinkedAttribute and, like ToInputValueRule, receives a non-null record when
        /// called from ToAbstractValueRule.
        /// </summary>
        private LinkedValueRule ToLinkedValueRule(MessagePackSerializeSchemaLinkedValueRule source) =>
            source is null
                ? null
                : new()
                {
                    LinkedAttribute = source.LinkedAttribute
                };

        /// <summary>
        /// Converts each alert through ToSchemaCcm2Alert and materializes the result with ToArray,
        /// so the written array reflects the list at the time of the call. A null Alerts list is
        /// written as null rather than as an empty array, and a null element becomes a null slot:
        /// three alerts with the second one null give a three-element array with null at index 1.
        /// </summary>
        private MessagePackSerializeSchemaCcm2Setting ToSchemaCcm2Setting(Ccm2Setting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    Alerts = source.Alerts?.Select(ToSchemaCcm2Alert)
                                   .ToArray()
                };

        /// <summary>
        /// On the way back, a missing Alerts array becomes an empty RaiseEventList through
        /// Enumerable.Empty. A setting saved with null Alerts therefore comes back with zero alerts
        /// rather than null, so the difference between null and empty is lost over a round trip.
        /// </summary>
        private Ccm2Setting ToCcm2Setting(MessagePackSerializeSchemaCcm2Setting source) =>
            source is null
                ? null
                : new()
                {
                    Alerts = new RaiseEventList<Ccm2Alert>(source.Alerts?.Select(ToCcm2Alert)
                                                           ?? Enumerable.Empty<Ccm2Alert>())
                };
        /// <summary>
        /// ID, Name and Visible are the whole alert record, and ToCcm2Alert reads the same three
        /// fields back.
        /// </summary>
        private MessagePackSerializeSchemaCcm2Alert ToSchemaCcm2Alert(Ccm2Alert source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    ID = source.ID,
                    Name = source.Name,
                    Visible = source.Visible
                };

        private Ccm2Alert ToCcm2Alert(MessagePackSerializeSchemaCcm2Alert source) =>
            source is null
                ? null
                : new()
                {
                    ID = source.ID,
                    Name = source.Name,
                    Visible = source.Visible
                };

        /// <summary>
        /// Copies the display flags and BoldDirectedNetThickness directly and hands both mark
        /// settings to ToSchemaAbstractMarkSetting, so the no-mount and variation marks share one
        /// record shape and either one may be null on its own.
        /// </summary>
        private MessagePackSerializeSchemaProjectDesignSetting ToSchemaProjectDesignSetting(ProjectDesignSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    VisibleSpiceAttributes = source.VisibleSpiceAttributes,
                    VisibleNetColorSch = source.VisibleNetColorSch,
                    VisibleBoldForDirectionNet = source.VisibleBoldForDirectionNet,
                    BoldDirectedNetThickness = source.BoldDirectedNetThickness,
                    VisibleBalloonOnDirectedComponent = source.VisibleBalloonOnDirectedComponent,
                    VisibleNoMountMark = source.VisibleNoMountMark,
                    VisibleVariationMark = source.VisibleVariationMark,
                    NoMountMarkSetting = ToSchemaAbstractMarkSetting(source.NoMountMarkSetting),
                    VariationMarkSetting = ToSchemaAbstractMarkSetting(source.VariationMarkSetting)
                };

        /// <summary>
        /// Mirrors ToSchemaProjectDesignSetting field for field; a field copied in only one of the
        /// two methods is lost on a save and load round trip.
        /// </summary>
        private ProjectDesignSetting ToProjectDesignSetting(MessagePackSerializeSchemaProjectDesignSetting source) =>
            source is null
                ? null
                : new ProjectDesignSetting()
                {
                    VisibleSpiceAttributes = source.VisibleSpiceAttributes,
                    VisibleNetColorSch = source.VisibleNetColorSch,
                    VisibleBoldForDirectionNet = source.VisibleBoldForDirectionNet,
                    BoldDirectedNetThickness = source.BoldDirectedNetThickness,
                    VisibleBalloonOnDirectedComponent = source.VisibleBalloonOnDirectedComponent,
                    VisibleNoMountMark = source.VisibleNoMountMark,
                    VisibleVariationMark = source.VisibleVariationMark,
                    NoMountMarkSetting = ToAbstractMarkSetting(source.NoMountMarkSetting),
                    VariationMarkSetting = ToAbstractMarkSetting(source.VariationMarkSetting)
                };

        /// <summary>
        /// Groups the frame, cross and text sub-settings, each converted by its own method, so a
        /// mark setting whose frame is null still writes its cross and text parts.
        /// </summary>
        private MessagePackSerializeSchemaAbstractMarkSetting ToSchemaAbstractMarkSetting(AbstractMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    FrameMarkSetting = ToSchemaFrameMarkSetting(source.FrameMarkSetting),
                    CrossMarkSetting = ToSchemaCrossMarkSetting(source.CrossMarkSetting),
                    TextMarkSetting = ToSchemaTextMarkSetting(source.TextMarkSetting)
                };

        /// <summary>
        /// Rebuilds the three sub-marks with the reverse converters; a null sub-record leaves that
        /// property null.
        /// </summary>
        private AbstractMarkSetting ToAbstractMarkSetting(MessagePackSerializeSchemaAbstractMarkSetting source) =>
            source is null
                ? null
                : new AbstractMarkSetting()
                {
                    FrameMarkSetting = ToFrameMarkSetting(source.FrameMarkSetting),
                    CrossMarkSetting = ToCrossMarkSetting(source.CrossMarkSetting),
                    TextMarkSetting = ToTextMarkSetting(source.TextMarkSetting)
                };

        /// <summary>
        /// Carries the text content, font, size, color and position alongside IsActive; values are
        /// copied as they are, with no range check or default applied.
        /// </summary>
        private MessagePackSerializeSchemaTextMarkSetting ToSchemaTextMarkSetting(TextMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    IsActive = source.IsActive,
                    Text = source.Text,
                    FontName = source.FontName,
                    TextSize = source.TextSize,
                    TextColor = source.TextColor,
                    TextPosition = source.TextPosition
                };

        private TextMarkSetting ToTextMarkSetting(MessagePackSerializeSchemaTextMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    IsActive = source.IsActive,
                    Text = source.Text,
                    FontName = source.FontName,
                    TextSize = source.TextSize,
                    TextColor = source.TextColor,
                    TextPosition = source.TextPosition
                };
        /// <summary>
        /// A cross mark holds only its active flag, line width and line color, and
        /// ToCrossMarkSetting reads the same three back.
        /// </summary>
        private MessagePackSerializeSchemaCrossMarkSetting ToSchemaCrossMarkSetting(CrossMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    IsActive = source.IsActive,
                    LineWidth = source.LineWidth,
                    LineColor = source.LineColor
                };

        private CrossMarkSetting ToCrossMarkSetting(MessagePackSerializeSchemaCrossMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    IsActive = source.IsActive,
                    LineWidth = source.LineWidth,
                    LineColor = source.LineColor
                };

        /// <summary>
        /// A frame mark adds line type, fill color and fill type to the cross mark's fields, and
        /// all six are copied one to one.
        /// </summary>
        private MessagePackSerializeSchemaFrameMarkSetting ToSchemaFrameMarkSetting(FrameMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    IsActive = source.IsActive,
                    LineWidth = source.LineWidth,
                    LineColor = source.LineColor,
                    LineType = source.LineType,
                    FilledColor = source.FilledColor,
                    FilledType = source.FilledType
                };

        private FrameMarkSetting ToFrameMarkSetting(MessagePackSerializeSchemaFrameMarkSetting source) =>
            source is null
                ? null
                : new()
                {
                    IsActive = source.IsActive,
                    LineWidth = source.LineWidth,
                    LineColor = source.LineColor,
                    LineType = source.LineType,
                    FilledColor = source.FilledColor,
                    FilledType = source.FilledType
                };

        /// <summary>
        /// As with the alert list, PrioritizedNetNames is written as null when the model list is
        /// null, and otherwise as an array in list order, with each entry converted by
        /// ToSchemaPrioritizedNetName.
        /// </summary>
        private MessagePackSerializeSchemaSCHNetSetting ToSchemaSchNetSetting(SCHNetSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    IsGroupingViewFormatListing = source.IsGroupingViewFormatListing,
                    PrioritizedNetNames = source.PrioritizedNetNames?.Select(ToSchemaPrioritizedNetName)
                                                .ToArray()
                };
        /// <summary>
        /// A null PrioritizedNetNames array reads back as an empty RaiseEventList; entry order is
        /// kept because Select preserves sequence order.
        /// </summary>
        private SCHNetSetting ToSchNetSetting(MessagePackSerializeSchemaSCHNetSetting source) =>
            source is null
                ? null
                : new SCHNetSetting()
                {
                    IsGroupingViewFormatListing = source.IsGroupingViewFormatListing,
                    PrioritizedNetNames = new RaiseEventList<SCHNetSettingPrioritizedNetNames>(source.PrioritizedNetNames?.Select(ToPrioritizedNetName)
                                                                                               ?? Enumerable.Empty<SCHNetSettingPrioritizedNetNames>())
                };
        /// <summary>
        /// Each entry pairs NetName with DefinedNetName, and both are passed through untouched in
        /// either direction.
        /// </summary>
        private MessagePackSerializeSchemaSCHNetSettingPrioritizedNetNames ToSchemaPrioritizedNetName(SCHNetSettingPrioritizedNetNames source)
            => source is null
                ? null
                : new()
                {
                    Version = 1,
                    NetName = source.NetName,
                    DefinedNetName = source.DefinedNetName
                };
        private SCHNetSettingPrioritizedNetNames ToPrioritizedNetName(MessagePackSerializeSchemaSCHNetSettingPrioritizedNetNames source)
            => source is null
                ? null
                : new()
                {
                    NetName = source.NetName,
                    DefinedNetName = source.DefinedNetName
                };

        /// <summary>
        /// The model member named temp is written as ActiveLayerIndex, and ToMemoLayerSetting maps
        /// it back, so the two names hold the same value on either side. Layers are converted one
        /// by one into an array, or left null when the model list is null.
        /// </summary>
        private MessagePackSerializeSchemaMemoLayerSetting ToSchemaMemoLayerSetting(MemoLayerSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    ActiveLayerIndex = source.temp,
                    MemoLayers = source.MemoLayers?.Select(ToSchemaMemoLayerSettingLayer)
                                       .ToArray()
                };

        /// <summary>
        /// ActiveLayerIndex is restored into temp as stored, and a null layer array becomes an
        /// empty list.
        /// </summary>
        private MemoLayerSetting ToMemoLayerSetting(MessagePackSerializeSchemaMemoLayerSetting source) =>
            source is null
                ? null
                : new()
                {
                    temp = source.ActiveLayerIndex,
                    MemoLayers = new RaiseEventList<MemoLayerSettingMemoLayers>(source.MemoLayers?.Select(ToMemoLayerSettingLayer)
                                                                                ?? Enumerable.Empty<MemoLayerSettingMemoLayers>())
                };

        /// <summary>
        /// A layer entry carries its name, visibility and line color.
        /// </summary>
        private MessagePackSerializeSchemaMemoLayerSettingMemoLayers ToSchemaMemoLayerSettingLayer(MemoLayerSettingMemoLayers source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    Name = source.Name,
                    IsVisible = source.IsVisible,
                    LineColor = source.LineColor
                };

        private MemoLayerSettingMemoLayers ToMemoLayerSettingLayer(MessagePackSerializeSchemaMemoLayerSettingMemoLayers source) =>
            source is null
                ? null
                : new()
                {
                    Name = source.Name,
                    IsVisible = source.IsVisible,
                    LineColor = source.LineColor
                };

        /// <summary>
        /// Libraries and VariationNames go through per-element converters, while Attributes holds
        /// plain strings and is copied into an array with ToArray without any per-element
        /// conversion.
        /// </summary>
        private MessagePackSerializeSchemaVariationSetting ToSchemaVariationSetting(VariationSetting source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    Libraries = source.Libraries?.Select(ToSchemaVariationLibrary)
                                      .ToArray(),
                    Attributes = source.Attributes.ToArray(),
                    VariationNames = source.VariationNames?.Select(ToSchemaVariationName)
                                           .ToArray()
                };

        /// <summary>
        /// Libraries and VariationNames fall back to empty lists when their arrays are null; the
        /// Attributes strings go straight to the RaiseEventList constructor.
        /// </summary>
        private VariationSetting ToVariationSetting(MessagePackSerializeSchemaVariationSetting source) =>
            source is null
                ? null
                : new VariationSetting
                {
                    Libraries = new RaiseEventList<VariationLibrary>(source.Libraries?.Select(ToVariationLibrary)
                                                                     ?? Enumerable.Empty<VariationLibrary>()),
                    Attributes = new RaiseEventList<string>(source.Attributes),
                    VariationNames = new RaiseEventList<VariationName>(source.VariationNames?.Select(ToVariationName)
                                                                       ?? Enumerable.Empty<VariationName>())
                };

        /// <summary>
        /// A variation name has its own attribute list, converted by ToSchemaVariationAttribute, so
        /// a variation setting writes its names and then each name's attributes, two levels deep.
        /// </summary>
        private MessagePackSerializeSchemaVariationName ToSchemaVariationName(VariationName source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    Value = source.Value,
                    Identifier = source.Identifier,
                    Attributes = source.Attributes?.Select(ToSchemaVariationAttribute)
                                       .ToArray()
                };

        /// <summary>
        /// Nested attributes come back as an empty list when absent, the same as the top-level
        /// lists.
        /// </summary>
        private VariationName ToVariationName(MessagePackSerializeSchemaVariationName source) =>
            source is null
                ? null
                : new VariationName()
                {
                    Value = source.Value,
                    Identifier = source.Identifier,
                    Attributes = new RaiseEventList<VariationAttribute>(source.Attributes?.Select(ToVariationAttribute)
                                                                        ?? Enumerable.Empty<VariationAttribute>())
                };

        /// <summary>
        /// A variation attribute is a Name and Value pair, and ToVariationAttribute reads the same
        /// pair back.
        /// </summary>
        private MessagePackSerializeSchemaVariationAttribute ToSchemaVariationAttribute(VariationAttribute source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    Name = source.Name,
                    Value = source.Value
                };
        private VariationAttribute ToVariationAttribute(MessagePackSerializeSchemaVariationAttribute source) =>
            source is null
                ? null
                : new()
                {
                    Name = source.Name,
                    Value = source.Value
                };

        /// <summary>
        /// The library key and the variations are converted by VariationLibraryKeyToSchema and
        /// VariationToSchema, while Reference and QID are copied directly.
        /// </summary>
        private MessagePackSerializeSchemaVariationLibrary ToSchemaVariationLibrary(VariationLibrary source) =>
            source is null
                ? null
                : new()
                {
                    Version = 1,
                    Reference = source.Reference,
                    LibraryKey = VariationLibraryKeyToSchema(source.LibraryKey),
                    QID = source.QID,
                    Variations = source.Variations?.Select(VariationToSchema)
                                       .ToArray()
                };

        /// <summary>
        /// Reverses ToSchemaVariationLibrary using SchemaToVariationLibraryKey and
        /// SchemaToVariation; a null Variations array yields an empty list.
        /// </summary>
        private VariationLibrary ToVariationLibrary(MessagePackSerializeSchemaVariationLibrary source) =>
            source is null
                ? null
                : new VariationLibrary()
                {
                    Reference = source.Reference,
                    LibraryKey = SchemaToVariationLibraryKey(source.LibraryKey),
                    QID = source.QID,
                    Variations = new RaiseEventList<Variation>(source.Variations?.Select(SchemaToVariation)
                                                               ?? Enumerable.Empty<Variation>())
                };
        #endregion
    }
}
