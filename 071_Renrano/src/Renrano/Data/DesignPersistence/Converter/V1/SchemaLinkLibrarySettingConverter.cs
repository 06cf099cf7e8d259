/*
 * Maps library-link settings between the DTO and its version-1 MessagePack schema. The update
 * scopes, keep flags, link key and mapping attribute are assigned unchanged. ExcludeRefs is the
 * only field that is reshaped: list to array on save, array to list on load, with null replaced by
 * an empty collection in each direction.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Associates this converter with the library-link schema type at version 1.
    /// </summary>
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackSettingLinkLibrary, 1)]
    public class SchemaLinkLibrarySettingConverter : ISchemaConverter<MessagePackSerializeSchemaLinkLibrary, LinkLibrarySettingDto>
    {
        /// <summary>
        /// Writes Version 1 alongside the fields, and a null ExcludeRefs is saved as a zero-length
        /// array, so null and an empty list both give the same stored value.
        /// </summary>
        public MessagePackSerializeSchemaLinkLibrary Convert(LinkLibrarySettingDto item) => new MessagePackSerializeSchemaLinkLibrary {
                   Version = 1,
                   SelectedUpdateArea = item.SelectedUpdateArea,
                   SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                   SelectedUpdateSymbol = item.SelectedUpdateSymbol,
                   ExcludeRefs = item.ExcludeRefs?.ToArray() ?? new string[0],
                   SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                   SelectedIsKeepFootprintAssign = item.SelectedIsKeepFootprintAssign,
                   SelectedIsKeepPinAttribute = item.SelectedIsKeepPinAttribute,
                   SelectedLinkKey = item.SelectedLinkKey,
                   SelectedMappingAttribute = item.SelectedMappingAttribute,
                   UseMappingAttribute = item.UseMappingAttribute
               };

        /// <summary>
        /// The schema's Version is not consulted, and a null ExcludeRefs loads as a new empty
        /// List&lt;string&gt;, so loading always yields a non-null list.
        /// </summary>
        public LinkLibrarySettingDto Convert(MessagePackSerializeSchemaLinkLibrary item) => new LinkLibrarySettingDto {
                       SelectedUpdateArea = item.SelectedUpdateArea,
                       SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                       SelectedUpdateSymbol = item.SelectedUpdateSymbol,
                       ExcludeRefs = item.ExcludeRefs?.ToList() ?? new List<string>(),
                       SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                       SelectedIsKeepFootprintAssign = item.SelectedIsKeepFootprintAssign,
                       SelectedIsKeepPinAttribute = item.SelectedIsKeepPinAttribute,
                       SelectedLinkKey = item.SelectedLinkKey,
                       SelectedMappingAttribute = item.SelectedMappingAttribute,
                       UseMappingAttribute = item.UseMappingAttribute
                   };
    }
}
