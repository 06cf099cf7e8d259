/*
 * Maps a single project node between its DTO form and its MessagePack schema form. Both directions
 * copy parent ID, type, hash and the common metadata fields. Entity hash, directory, modifier,
 * user profile and metas go through their converter singletons. Writing stamps schema Version 1,
 * which reading ignores.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackProjectNode, 1)]
    public class SchemaProjectNodeConverter :
        ISchemaConverter<MessagePackSerializeSchemaProjectNode, ProjectNodeDto>
    {
        /// <summary>
        /// SchemaProjectBoneConverter writes the same schema type from ProjectNode with its own
        /// field list, so a field added here also has to be added there.
        /// </summary>
        public MessagePackSerializeSchemaProjectNode Convert(ProjectNodeDto item)
        {
            // The DTO's Version string goes into VersionString because Version on the schema holds
            // the format number. A null Metas array stays null.
            return new MessagePackSerializeSchemaProjectNode
            {
                Version = 1,
                ParentID = item.ParentID,
                Type = item.Type,
                Hash = item.Hash,
                EntityHash = EntityHashConverter.Instance().Convert(item.EntityHash),
                Breath = item.Breath,
                VersionString = item.Version,
                Directory = DirectoryConverter.Instance().Convert(item.Directory),
                ModifiedAt = item.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(item.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile),
                Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = item.ID,
                Name = item.Name,
            };
        }

        public ProjectNodeDto Convert(MessagePackSerializeSchemaProjectNode item)
        {
            // Unlike the node mapping inside SchemaProjectBoneConverter, a null Metas array stays
            // null here instead of becoming an empty collection.
            return new ProjectNodeDto
            {
                ParentID = item.ParentID,
                Type = item.Type,
                Hash = item.Hash,
                EntityHash = EntityHashConverter.Instance().Convert(item.EntityHash),
                Breath = item.Breath,
                Version = item.VersionString,
                Directory = DirectoryConverter.Instance().Convert(item.Directory),
                ModifiedAt = item.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(item.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile),
                Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = item.ID,
                Name = item.Name,
            };
        }
    }

}
