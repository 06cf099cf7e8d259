/*
 * Maps footprint-reload settings between the DTO and its version-1 MessagePack schema. Scalar
 * choices pass straight through. The two string lists and the silk-layer list are rebuilt element
 * by element, into arrays on save and into lists on load. Any of these collections that is null
 * becomes empty, so null and empty cannot be told apart after a round trip.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Tags the converter with the reload-footprint schema type and version 1, matching the Version
    /// it writes.
    /// </summary>
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackSettingReloadFootprint, 1)]
    public class SchemaReloadFootprintSettingConverter : ISchemaConverter<MessagePackSerializeSchemaReloadFootprint, ReloadFootprintSettingDto>
    {
        /// <summary>
        /// Writes Version 1 and saves a null ExcludeRefs or ExcludeAttributes as an empty array.
        /// Each SilkLayerInfo becomes a SilkLayerInfoSchema holding just LayerNo and LayerType, and
        /// a null SilkLayers list is saved as zero entries.
        /// </summary>
        public MessagePackSerializeSchemaReloadFootprint Convert(ReloadFootprintSettingDto item) => new MessagePackSerializeSchemaReloadFootprint {
                   Version = 1,
                   SelectedUpdateArea = item.SelectedUpdateArea,
                   SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                   SelectedUpdateSymbol = item.SelectedUpdateSymbol,
                   ExcludeRefs = item.ExcludeRefs?.ToArray() ?? new string[0],
                   ExcludeAttributes = item.ExcludeAttributes?.ToArray() ?? new string[0],
                   SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                   SelectedIsKeepAttributeText = item.SelectedIsKeepAttributeText,
                   SelectedIsKeepSilkShape = item.SelectedIsKeepSilkShape,
                   SilkLayers = item.SilkLayers?.Select(a => new SilkLayerInfoSchema { LayerNo = a.LayerNo, LayerType = a.LayerType })?.ToArray() ?? new SilkLayerInfoSchema[0],
                   SelectedSourceDB = item.SelectedSourceDB,
                   SourceIsLibraryCache = item.SourceIsLibraryCache,
                   SourceIsDatabase = item.SourceIsDatabase
               };

        /// <summary>
        /// Version is not read back, and each null array becomes an empty list. Silk layers are
        /// rebuilt in stored order as new SilkLayerInfo objects, so two stored entries give a
        /// two-item list.
        /// </summary>
        public ReloadFootprintSettingDto Convert(MessagePackSerializeSchemaReloadFootprint item) => new ReloadFootprintSettingDto {
                       SelectedUpdateArea = item.SelectedUpdateArea,
                       SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                       SelectedUpdateSymbol = item.SelectedUpdateSymbol,
                       ExcludeRefs = item.ExcludeRefs?.ToList() ?? new List<string>(),
                       ExcludeAttributes = item.ExcludeAttributes?.ToList() ?? new List<string>(),
                       SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                       SelectedIsKeepAttributeText = item.SelectedIsKeepAttributeText,
                       SelectedIsKeepSilkShape = item.SelectedIsKeepSilkShape,
                       SilkLayers = item.SilkLayers?.Select(a => new SilkLayerInfo { LayerNo = a.LayerNo, LayerType = a.LayerType }).ToList() ?? new List<SilkLayerInfo>(),
                       SelectedSourceDB = item.SelectedSourceDB,
                       SourceIsLibraryCache = item.SourceIsLibraryCache,
                       SourceIsDatabase = item.SourceIsDatabase
                   };
    }
}
