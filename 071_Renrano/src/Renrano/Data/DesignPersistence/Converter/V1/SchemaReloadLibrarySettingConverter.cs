/*
 * Maps library-reload settings between the DTO and its version-1 MessagePack schema, covering axis
 * type, update scopes, exclusions, keep options and source selection. ExcludeRefs and
 * ExcludeAttributes are the only collections. They are switched between list and array, with null
 * turning into an empty collection in each direction, and every other value is assigned as is.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Marks this converter for the reload-library schema type at version 1.
    /// </summary>
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackSettingReloadLibrary, 1)]
    public class SchemaReloadLibrarySettingConverter : ISchemaConverter<MessagePackSerializeSchemaReloadLibrary, ReloadLibrarySettingDto>
    {
        /// <summary>
        /// Stamps Version 1 and saves a null ExcludeRefs or ExcludeAttributes as a zero-length
        /// array, so the output never holds null for either.
        /// </summary>
        public MessagePackSerializeSchemaReloadLibrary Convert(ReloadLibrarySettingDto item) => new MessagePackSerializeSchemaReloadLibrary {
                   Version = 1,
                   SelectedAxisType = item.SelectedAxisType,
                   SelectedUpdateArea = item.SelectedUpdateArea,
                   SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                   SelectedUpdateSymbol = item.SelectedUpdateSymbol,
                   ExcludeRefs = item.ExcludeRefs?.ToArray() ?? new string[0],
                   ExcludeAttributes = item.ExcludeAttributes?.ToArray() ?? new string[0],
                   SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                   SelectedIsKeepFootprintAssign = item.SelectedIsKeepFootprintAssign,
                   SelectedIsKeepPinAttribute = item.SelectedIsKeepPinAttribute,
                   SelectedKeepUnApprovedLatest = item.SelectedKeepUnApprovedLatest,
                   SelectedSourceDB = item.SelectedSourceDB,
                   SourceIsLibraryCache = item.SourceIsLibraryCache,
                   SourceIsDatabase = item.SourceIsDatabase
               };

        /// <summary>
        /// The stored Version is ignored here. Both exclusion arrays load as new lists that are
        /// empty when the stored array is null, so a null ExcludeAttributes gives a list with Count
        /// 0.
        /// </summary>
        public ReloadLibrarySettingDto Convert(MessagePackSerializeSchemaReloadLibrary item) => new ReloadLibrarySettingDto {
                       SelectedAxisType = item.SelectedAxisType,
                       SelectedUpdateArea = item.SelectedUpdateArea,
                       SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                       SelectedUpdateSymbol = item.SelectedUpdateSymbol,
                       ExcludeRefs = item.ExcludeRefs?.ToList() ?? new List<string>(),
                       ExcludeAttributes = item.ExcludeAttributes?.ToList() ?? new List<string>(),
                       SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                       SelectedIsKeepFootprintAssign = item.SelectedIsKeepFootprintAssign,
                       SelectedIsKeepPinAttribute = item.SelectedIsKeepPinAttribute,
                       SelectedKeepUnApprovedLatest = item.SelectedKeepUnApprovedLatest,
                       SelectedSourceDB = item.SelectedSourceDB,
                       SourceIsLibraryCache = item.SourceIsLibraryCache,
                       SourceIsDatabase = item.SourceIsDatabase
                   };
    }
}
