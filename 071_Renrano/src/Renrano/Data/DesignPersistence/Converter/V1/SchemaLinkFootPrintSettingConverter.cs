/*
 * Maps footprint-link settings between the DTO and its version-1 MessagePack schema, field by
 * field in both directions. Exclusion references change container type along the way, from list to
 * array when saving and from array to list when loading. A missing collection turns into an empty
 * one, so a null list and an empty list look the same after a round trip.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Associates this converter with the footprint-link schema type at version 1, matching the
    /// Version it writes.
    /// </summary>
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackSettingLinkFootPrint, 1)]
    public class SchemaLinkFootPrintSettingConverter : ISchemaConverter<MessagePackSerializeSchemaLinkFootPrint, LinkFootPrintSettingDto>
    {
        /// <summary>
        /// Stamps Version 1, and a null ExcludeRefs is saved as an empty array, so a null list and
        /// an empty list give identical output.
        /// </summary>
        public MessagePackSerializeSchemaLinkFootPrint Convert(LinkFootPrintSettingDto item) => new MessagePackSerializeSchemaLinkFootPrint {
                   Version = 1,
                   SelectedUpdateArea = item.SelectedUpdateArea,
                   SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                   SelectedUpdateFootPrint = item.SelectedUpdateFootPrint,
                   ExcludeRefs = item.ExcludeRefs?.ToArray() ?? new string[0],
                   SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                   SelectedIsKeepAttributeText = item.SelectedIsKeepAttributeText,
                   SelectedLinkKey = item.SelectedLinkKey,
                   SelectedMappingAttribute = item.SelectedMappingAttribute,
                   UseMappingAttribute = item.UseMappingAttribute
               };

        /// <summary>
        /// Version is not read back, and a null ExcludeRefs array becomes an empty List, so the
        /// DTO's list is non-null after loading.
        /// </summary>
        public LinkFootPrintSettingDto Convert(MessagePackSerializeSchemaLinkFootPrint item) => new LinkFootPrintSettingDto {
                       SelectedUpdateArea = item.SelectedUpdateArea,
                       SelectedUpdateAttribute = item.SelectedUpdateAttribute,
                       SelectedUpdateFootPrint = item.SelectedUpdateFootPrint,
                       ExcludeRefs = item.ExcludeRefs?.ToList() ?? new List<string>(),
                       SelectedExcludeRefHead = item.SelectedExcludeRefHead,
                       SelectedIsKeepAttributeText = item.SelectedIsKeepAttributeText,
                       SelectedLinkKey = item.SelectedLinkKey,
                       SelectedMappingAttribute = item.SelectedMappingAttribute,
                       UseMappingAttribute = item.UseMappingAttribute
                   };
    }
}
