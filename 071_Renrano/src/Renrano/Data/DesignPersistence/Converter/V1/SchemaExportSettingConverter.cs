/*
 * Converts export and settings DTOs to and from version-1 MessagePack schema objects, with one
 * converter class for each schema type. Each class is tagged with its SchemaType and version 1,
 * and implements ISchemaConverter as a pair of public Convert overloads: DTO to schema writes
 * Version = 1, and schema to DTO never reads Version. Nested pieces such as layer sets, BOM
 * headers and mapping pairs go through private Convert overloads, which C# selects by argument
 * type. Nested ExportSettingOption values are delegated to the shared
 * ExportSettingOptionConverter.GetInstance(). Null collections are handled differently from class
 * to class, as the comments below note.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;


namespace Renrano.Data.DesignPersistence.Converter.V1
{
    
    
    /// <summary>
    /// Registered for SchemaType.MPackExportLayers at version 1; only the PcbExportLayerSetting
    /// subtree is carried across.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportLayers, 1)]
    public class SchemaExportLayersConverter : ISchemaConverter<MessagePackSerializeSchemaExportLayers, ExportLayersDto>
    {
        /// <summary>
        /// dto.PcbExportLayerSetting must be non-null, because the private overload reads its
        /// Layers property directly.
        /// </summary>
        public MessagePackSerializeSchemaExportLayers Convert(ExportLayersDto dto)
        {
            return new MessagePackSerializeSchemaExportLayers()
            {
                Version = 1,
                PcbExportLayerSetting = Convert(dto.PcbExportLayerSetting)
            };
        }

        /// <summary>
        /// Version is not checked here, so a schema with any Version value is read with the
        /// version-1 field layout.
        /// </summary>
        public ExportLayersDto Convert(MessagePackSerializeSchemaExportLayers schema)
        {
            return new ExportLayersDto
            {
                PcbExportLayerSetting = Convert(schema.PcbExportLayerSetting)
            };
        }

        /// <summary>
        /// A null Layers stays null in the schema through the ?. operator; otherwise each
        /// ExportLayerSet is mapped by the ExportLayerSet overload, keeping its order.
        /// </summary>
        private MessagePackSerializeSchemaPcbExportLayerSetting Convert(PcbExportLayerSetting settings)
        {
            return new MessagePackSerializeSchemaPcbExportLayerSetting
            {
                Layers = settings.Layers?.Select(Convert).ToArray()
            };
        }

        /// <summary>
        /// A null Layers array is read back as an empty RaiseEventList rather than null. Writing
        /// null and reading it back therefore yields an empty list, not the original null.
        /// </summary>
        private PcbExportLayerSetting Convert(MessagePackSerializeSchemaPcbExportLayerSetting settings)
        {
            return new PcbExportLayerSetting
            {
                Layers = new RaiseEventList<ExportLayerSet>(settings.Layers?.Select(Convert) ??
                                                    Enumerable.Empty<ExportLayerSet>())
            };
        }

        /// <summary>
        /// Field-for-field copy; LayerNo, LayerType and InnerLayerType are written with the types
        /// they have on ExportLayerSet.
        /// </summary>
        private MessagePackSerializeSchemaExportLayerSet Convert(ExportLayerSet set)
        {
            return new MessagePackSerializeSchemaExportLayerSet()
            {
                LayerNo = set.LayerNo,
                LayerType = set.LayerType,
                InnerLayerType = set.InnerLayerType
            };
        }

        /// <summary>
        /// Mirror of the ExportLayerSet-to-schema overload, so a single layer set survives a round
        /// trip unchanged.
        /// </summary>
        private ExportLayerSet Convert(MessagePackSerializeSchemaExportLayerSet set)
        {
            return new ExportLayerSet
            {
                LayerNo = set.LayerNo,
                LayerType = set.LayerType,
                InnerLayerType = set.InnerLayerType
            };
        }
    }
    
    /// <summary>
    /// Registered for SchemaType.MPackExportSettingSchDxfDwg at version 1; flattens the nested
    /// ExportSchDxfDwgSetting into top-level schema fields.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchDxfDwg, 1)]
    public class SchemaExportSchDxfDwgOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportSchDxfDwgOption, ExportSchDxfDwgOptionDto>
    {
        /// <summary>
        /// item.ExportSchDxfDwgSetting must be non-null. The three enum selections are stored as
        /// their int values, so the schema depends on the numeric values of the enum members, not
        /// their names.
        /// </summary>
        public MessagePackSerializeSchemaExportSchDxfDwgOption Convert(ExportSchDxfDwgOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchDxfDwgOption()
            {
                Version = 1,
                BlockMode = item.ExportSchDxfDwgSetting.BlockMode,
                ObjectList = Convert(item.ExportSchDxfDwgSetting.ObjectList),
                RouteCapMode = item.ExportSchDxfDwgSetting.RouteCapMode,
                SelectedDwgVersion = (int)item.ExportSchDxfDwgSetting.SelectedDwgVersion,
                SelectedMeasurementValue = (int)item.ExportSchDxfDwgSetting.SelectedMeasurementValue,
                SelectedSaveType = (int)item.ExportSchDxfDwgSetting.SelectedSaveType,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// The stored ints are cast back to the ExportDXFDialog enums without a range check, so an
        /// int with no matching member becomes an unnamed enum value. The constructor arguments are
        /// positional and must stay in this order: block mode, object list, route-cap mode, DWG
        /// version, measurement value, save type.
        /// </summary>
        public ExportSchDxfDwgOptionDto Convert(MessagePackSerializeSchemaExportSchDxfDwgOption item)
        {
            return new ExportSchDxfDwgOptionDto(
                new ExportSchDxfDwgSetting(
                    item.BlockMode,
                    Convert(item.ObjectList),
                    item.RouteCapMode,
                    (ExportDXFDialog_DwgVersion)item.SelectedDwgVersion,
                    (ExportDXFDialog_MeasurementValue)item.SelectedMeasurementValue,
                    (ExportDXFDialog_SaveType)item.SelectedSaveType))
            {
                // ExportSettingOption is set after construction through the initializer, using the
                // same shared converter as the write path.
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// objects must be non-null, because Select throws on a null source. Each element's
        /// BigInteger goes through getBytes; the read path rebuilds it with new BigInteger(byte[]),
        /// which expects little-endian two's-complement bytes, so the two must agree on that
        /// layout.
        /// </summary>
        private MessagePackSerializeSchemaExportSchDxfDwgObject[] Convert(ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> objects)
        {
            return objects.Select(a => new MessagePackSerializeSchemaExportSchDxfDwgObject()
            {
                Version = 1,
                BigIntegerBytes = a.Type1.getBytes(),
                TypeName = a.Type2,
                TypeDescription = a.Type3,
                IsVisible = a.Type4,
                Color = a.Type5
            }).ToArray();
        }

        /// <summary>
        /// Each schema object becomes one NotifyPair in the same order: Type1 from the bytes, Type2
        /// from the name, Type3 from the description, Type4 from the visibility flag, Type5 from
        /// the colour. A null schema array throws inside Select.
        /// </summary>
        private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Convert(MessagePackSerializeSchemaExportSchDxfDwgObject[] schema)
        {
            return new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>(schema.Select(a=>new NotifyPair<BigInteger, string, string, bool, uint>()
            {
                Type1 = new BigInteger(a.BigIntegerBytes),
                Type2 = a.TypeName,
                Type3 = a.TypeDescription,
                Type4 = a.IsVisible,
                Type5 = a.Color
            }));
        }
    }

    /// <summary>
    /// Registered for SchemaType.MPackExportSettingPcbBom at version 1; wraps a single
    /// ExportPcbBomListSetting.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbBom, 1)]
    public class SchemaExportPcbBomListOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbBomListOption, ExportPcbBomListOptionDto>
    {
        /// <summary>
        /// BomSetting is mapped by the private overload, which reads its properties directly, so it
        /// must be non-null.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbBomListOption Convert(ExportPcbBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbBomListOption()
            {
                Version = 1,
                BomSetting = Convert(item.BomSetting)
            };
        }

        /// <summary>
        /// Unlike the DXF and Excel converters, this class carries no ExportSettingOption in either
        /// direction.
        /// </summary>
        public ExportPcbBomListOptionDto Convert(MessagePackSerializeSchemaExportPcbBomListOption item)
        {
            return new ExportPcbBomListOptionDto
            {
                BomSetting = Convert(item.BomSetting)
            };
        }

        /// <summary>
        /// A null AttributeHeader stays null in the schema. Otherwise each header is mapped by the
        /// BomSettingAttributeHeader overload, and the schema entry also gets Version = 1.
        /// </summary>
        private MessagePackSerializeSchemaExportPcbBomListSetting Convert(ExportPcbBomListSetting item)
        {
            return new MessagePackSerializeSchemaExportPcbBomListSetting()
            {
                Version = 1,
                ExcludeHeader = item.ExcludeHeader,
                UseOutputBom = item.UseOutputBom,
                ExportPath = item.ExportPath,
                IsCountNoMountParts = item.IsCountNoMountParts,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = item.IsGroupingViewFormatListing,
                IsExportNoMountLibrary = item.IsExportNoMountLibrary,
                VariationName = item.VariationName,
                AttributeHeader = item.AttributeHeader?.Select(Convert).ToArray()
            };
        }

        /// <summary>
        /// Nine positional constructor arguments, several of them adjacent bools, so a reorder
        /// would still compile. A null AttributeHeader array is passed on as a null sequence, and a
        /// non-null one as a lazy Select that is not yet enumerated here.
        /// </summary>
        private ExportPcbBomListSetting Convert(MessagePackSerializeSchemaExportPcbBomListSetting item)
        {
            return new ExportPcbBomListSetting(item.ExportPath, item.AttributeHeader?.Select(Convert), item.IsCountNoMountParts, item.IsGroupingSameAttribute, item.IsGroupingViewFormatListing, item.IsExportNoMountLibrary, item.VariationName, item.ExcludeHeader, item.UseOutputBom);
        }


        /// <summary>
        /// Copies name, visibility and column length, and stamps Version = 1 on each header.
        /// </summary>
        private MessagePackSerializeSchemaBomSettingAttributeHeader Convert(BomSettingAttributeHeader header)
        {
            return new MessagePackSerializeSchemaBomSettingAttributeHeader()
            {
                Version = 1,
                AttributeName = header.AttributeName,
                IsVisible = header.IsVisible,
                ColumnLength = header.ColumnLength
            };
        }

        /// <summary>
        /// Version is dropped on read; only the three data fields are restored.
        /// </summary>
        private BomSettingAttributeHeader Convert(MessagePackSerializeSchemaBomSettingAttributeHeader schema)
        {
            return new BomSettingAttributeHeader
            {
                AttributeName = schema.AttributeName,
                IsVisible = schema.IsVisible,
                ColumnLength = schema.ColumnLength
            };
        }
    }

    /// <summary>
    /// Registered for SchemaType.MPackExportSettingSchExcelBom at version 1; maps the Excel BOM
    /// setting plus the shared ExportSettingOption.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchExcelBom, 1)]
    public class SchemaExportSchematicsExcelBomOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsExcelBomOption, ExportSchematicsExcelBomOptionDto>
    {
        /// <summary>
        /// ExcelBomSetting must be non-null, because the private overload reads its properties
        /// directly.
        /// </summary>
        public MessagePackSerializeSchemaExportSchematicsExcelBomOption Convert(ExportSchematicsExcelBomOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsExcelBomOption()
            {
                Version = 1,
                ExcelBomSetting = Convert(item.ExcelBomSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// Both nested parts are converted on read, the option through the same shared converter
        /// instance used on write.
        /// </summary>
        public ExportSchematicsExcelBomOptionDto Convert(MessagePackSerializeSchemaExportSchematicsExcelBomOption item)
        {
            return new ExportSchematicsExcelBomOptionDto
            {
                ExcelBomSetting = Convert(item.ExcelBomSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// A flat copy of sixteen scalar fields with no collections, so nothing here is
        /// null-propagated.
        /// </summary>
        private MessagePackSerializeSchemaExportSchematicsExcelBomSetting Convert(ExportSchematicsExcelBomSetting setting)
        {
            return new MessagePackSerializeSchemaExportSchematicsExcelBomSetting
            {
                Version = 1,
                ExportPath = setting.ExportPath,
                FormatFilePath = setting.FormatFilePath,
                IsCountNoMountLibrary = setting.IsCountNoMountLibrary,
                IsExportNoMountLibrary = setting.IsExportNoMountLibrary,
                IsGroupingSameAttribute = setting.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = setting.IsGroupingViewFormatListing,
                IsExportPCB = setting.IsExportPCB,
                IsUpdateAttribute = setting.IsUpdateAttribute,
                IsUpdateLinkedPcbAttribute = setting.IsUpdateLinkedPcbAttribute,
                LinkedPcbId = setting.LinkedPcbId,
                IsUpdateConditionalAttribute = setting.IsUpdateConditionalAttribute,
                IsRefreshPartMatchID = setting.IsRefreshPartMatchID,
                IsFetchSecretAttribute = setting.IsFetchSecretAttribute,
                IsUsedLatestAttribute = setting.IsUsedLatestAttribute,
                IsExportAlternativeLibrary = setting.IsExportAlternativeLibrary,
                ExportColumnsForAlternativeLibrary = setting.ExportColumnsForAlternativeLibrary
            };
        }

        /// <summary>
        /// Sixteen positional arguments, most of them bools, so the order must exactly match the
        /// ExportSchematicsExcelBomSetting constructor parameters. A swapped pair of bools compiles
        /// without error and silently exchanges two settings.
        /// </summary>
        private ExportSchematicsExcelBomSetting Convert(MessagePackSerializeSchemaExportSchematicsExcelBomSetting setting)
        {
            return new ExportSchematicsExcelBomSetting(setting.ExportPath, setting.FormatFilePath,
                setting.IsCountNoMountLibrary,
                setting.IsExportNoMountLibrary, setting.IsGroupingSameAttribute, setting.IsGroupingViewFormatListing,
                setting.IsExportPCB,
                setting.IsUpdateAttribute, setting.IsUpdateLinkedPcbAttribute, setting.LinkedPcbId,
                setting.IsUpdateConditionalAttribute, setting.IsRefreshPartMatchID, setting.IsFetchSecretAttribute,
                setting.IsUsedLatestAttribute, setting.IsExportAlternativeLibrary,
                setting.ExportColumnsForAlternativeLibrary);
        }
    }

    /// <summary>
    /// Registered for SchemaType.MPackExportSettingSchBom at version 1; the schematic counterpart
    /// of the PCB BOM converter, with the same field set on write.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchBom, 1)]
    public class SchemaExportSchematicsBomListOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsBomListOption, ExportSchematicsBomListOptionDto>
    {
        /// <summary>
        /// BomSetting must be non-null, as in the PCB BOM converter.
        /// </summary>
        public MessagePackSerializeSchemaExportSchematicsBomListOption Convert(ExportSchematicsBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsBomListOption()
            {
                Version = 1,
                BomSetting = Convert(item.BomSetting)
            };
        }

        /// <summary>
        /// The schema's BomSetting is passed to the private overload, which dereferences it.
        /// </summary>
        public ExportSchematicsBomListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsBomListOption item)
        {
            return new ExportSchematicsBomListOptionDto
            {
                BomSetting = Convert(item.BomSetting)
            };
        }

        /// <summary>
        /// Same shape as the PCB BOM mapping: Version = 1, and a null AttributeHeader stays null.
        /// </summary>
        private MessagePackSerializeSchemaExportSchematicsBomListSetting Convert(ExportSchematicsBomListSetting item)
        {
            return new MessagePackSerializeSchemaExportSchematicsBomListSetting()
            {
                Version = 1,
                ExcludeHeader = item.ExcludeHeader,
                UseOutputBom = item.UseOutputBom,
                ExportPath = item.ExportPath,
                IsCountNoMountParts = item.IsCountNoMountParts,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = item.IsGroupingViewFormatListing,
                IsExportNoMountLibrary = item.IsExportNoMountLibrary,
                VariationName = item.VariationName,
                AttributeHeader = item.AttributeHeader?.Select(Convert).ToArray()
            };
        }

        /// <summary>
        /// Eight positional arguments are passed to the ExportSchematicsBomListSetting constructor;
        /// the order must match its parameter list, and null headers arrive as a null sequence.
        /// </summary>
        private ExportSchematicsBomListSetting Convert(MessagePackSerializeSchemaExportSchematicsBomListSetting item)
        {
            return new ExportSchematicsBomListSetting(item.ExportPath, item.AttributeHeader?.Select(Convert), item.IsCountNoMountParts, item.IsGroupingSameAttribute, item.IsGroupingViewFormatListing, item.IsExportNoMountLibrary, item.VariationName, item.ExcludeHeader);
        }


        /// <summary>
        /// Same header mapping as the PCB BOM converter, repeated here because the helpers are
        /// private to each class.
        /// </summary>
        private MessagePackSerializeSchemaBomSettingAttributeHeader Convert(BomSettingAttributeHeader header)
        {
            return new MessagePackSerializeSchemaBomSettingAttributeHeader()
            {
                Version = 1,
                AttributeName = header.AttributeName,
                IsVisible = header.IsVisible,
                ColumnLength = header.ColumnLength
            };
        }

        /// <summary>
        /// Restores only the three data fields; the header's Version is discarded.
        /// </summary>
        private BomSettingAttributeHeader Convert(MessagePackSerializeSchemaBomSettingAttributeHeader schema)
        {
            return new BomSettingAttributeHeader
            {
                AttributeName = schema.AttributeName,
                IsVisible = schema.IsVisible,
                ColumnLength = schema.ColumnLength
            };
        }
    }

    /// <summary>
    /// Registered for SchemaType.MPackSettingAttributeMapping at version 1; maps a two-level
    /// structure of named settings, each holding attribute-name pairs.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackSettingAttributeMapping, 1)]
    public class SchemaAttributeMappingSettingConverter : ISchemaConverter<MessagePackSerializeSchemaAttributeMappingSetting, AttributeMappingSettingDto>
    {
        /// <summary>
        /// Both levels go through list-building overloads that treat a null input as empty, so the
        /// schema always gets a non-null list.
        /// </summary>
        public MessagePackSerializeSchemaAttributeMappingSetting Convert(AttributeMappingSettingDto item)
        {
            var settings = Convert(item.Settings);

            return new MessagePackSerializeSchemaAttributeMappingSetting()
            {
                Version = 1,
                Settings = settings
            };
        }

        /// <summary>
        /// On read the same null-to-empty rule applies, so the DTO's Settings is never null, even
        /// if the stored schema had none.
        /// </summary>
        public AttributeMappingSettingDto Convert(MessagePackSerializeSchemaAttributeMappingSetting item)
        {
            var settings = Convert(item.Settings);
            return new AttributeMappingSettingDto()
            {
                Settings = settings
            };
        }

        /// <summary>
        /// DTO cast 
        /// </summary>
        private List<MessagePackSerializeSchemaMappingSettingItem> Convert(IEnumerable<MappingSettingItemDto> mappingSettingItemDtos)
        {
            // The result list is created before the null check, so a null input returns an empty
            // list rather than null.
            var mappingSettingItems = new List<MessagePackSerializeSchemaMappingSettingItem>();

            if (mappingSettingItemDtos == null)
            {
                return mappingSettingItems;
            }

            foreach (var mappingSettingItemDto in mappingSettingItemDtos)
            {
                // Each item's pairs are converted first by the AttributeMappingPairDto overload,
                // which also maps null to empty. For example, an item with null pairs is written
                // as an entry whose AttributeMappingPairs has a count of zero.
                var attributeMappingPairs =
                    Convert(mappingSettingItemDto.AttributeMappingPairs);
                mappingSettingItems.Add(new MessagePackSerializeSchemaMappingSettingItem
                {
                    SettingName = mappingSettingItemDto.SettingName,
                    AttributeMappingPairs = attributeMappingPairs
                });
            }

            return mappingSettingItems;
        }

        /// <summary>
        /// DTO cast 
        /// </summary>
        private List<MessagePackSerializeSchemaAttributeMappingPair> Convert(
            IEnumerable<AttributeMappingPairDto> dtos)
        {
            // Pairs are copied in input order; duplicates are kept, not merged.
            var attributeMappingPairs = new List<MessagePackSerializeSchemaAttributeMappingPair>();

            if (dtos == null)
            {
                return attributeMappingPairs;
            }

            foreach (var attributeMappingPairDto in dtos)
            {
                attributeMappingPairs.Add(new MessagePackSerializeSchemaAttributeMappingPair
                {
                    CcmAttributeName = attributeMappingPairDto.CcmAttributeName,
                    UploadAttributeName = attributeMappingPairDto.UploadAttributeName
                });
            }

            return attributeMappingPairs;
        }

        /// <summary>
        /// Schema cast 
        /// </summary>
        private List<MappingSettingItemDto> Convert(
            IEnumerable<MessagePackSerializeSchemaMappingSettingItem> mappingSettingItems)
        {
            // Mirror of the DTO-to-schema direction. For example, a schema with two settings,
            // holding three and zero pairs, becomes two MappingSettingItemDto objects with lists
            // of three and zero pairs.
            var mappingSettingItemDtos = new List<MappingSettingItemDto>();

            if (mappingSettingItems == null)
            {
                return mappingSettingItemDtos;
            }

            foreach (var mappingSettingItem in mappingSettingItems)
            {
                var attributeMappingPairs = Convert(mappingSettingItem.AttributeMappingPairs);

                // The DTO is built through its constructor, with setting name first and pairs
                // second.
                mappingSettingItemDtos.Add(new MappingSettingItemDto(mappingSettingItem.SettingName,
                    attributeMappingPairs));
            }

            return mappingSettingItemDtos;
        }

        /// <summary>
        /// Schema cast 
        /// </summary>
        private List<AttributeMappingPairDto> Convert(
            IEnumerable<MessagePackSerializeSchemaAttributeMappingPair> attributeMappingPairs)
        {
            // A null pair list on read gives an empty list, matching the write path.
            var attributeMappingPairDtos = new List<AttributeMappingPairDto>();

            if (attributeMappingPairs == null)
            {
                return attributeMappingPairDtos;
            }

            foreach (var attributeMappingPair in attributeMappingPairs)
            {
                // Constructor arguments are positional: the Ccm name first, then the upload name.
                attributeMappingPairDtos.Add(new AttributeMappingPairDto(attributeMappingPair.CcmAttributeName,
                    attributeMappingPair.UploadAttributeName));
            }

            return attributeMappingPairDtos;
        }
    }

    /// <summary>
    /// Registered for SchemaType.MPackFrameAttributes at version 1; the smallest converter, with no
    /// nested mapping.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackFrameAttributes, 1)]
    public class SchemaFrameAttributesConverter : ISchemaConverter<MessagePackSerializeSchemaFrameAttributes, FrameAttributesDto>
    {
        /// <summary>
        /// Attributes is assigned as it stands, with no per-element conversion and no null
        /// handling, so it is stored in whatever form the DTO holds it.
        /// </summary>
        public MessagePackSerializeSchemaFrameAttributes Convert(FrameAttributesDto item)
        {
            return new MessagePackSerializeSchemaFrameAttributes()
            {
                Version = 1,
                Attributes = item.Attributes
            };
        }

        /// <summary>
        /// The reverse assignment is likewise direct; Version is ignored on read, as in the other
        /// converters.
        /// </summary>
        public FrameAttributesDto Convert(MessagePackSerializeSchemaFrameAttributes item)
        {
            return new FrameAttributesDto()
            {
                Attributes = item.Attributes
            };
        }
    }

}
