/*
 * Maps a project bone, which is an array of project nodes plus the bone's own metadata, between
 * its DTO form and its MessagePack schema form. Each public Convert copies the bone's scalar
 * fields and hands directory, modifier, user profile and metas to their converter singletons. It
 * sends every node through a private overload, which C# picks by the node array's element type.
 * Writing stamps schema Version 1 on the bone and on each node, and reading ignores it.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackProjectBone, 1)]
    public class SchemaProjectBoneConverter :

        ISchemaConverter<MessagePackSerializeSchemaProjectBone, ProjectBoneDto>
    {
        public MessagePackSerializeSchemaProjectBone Convert(ProjectBoneDto item)
        {
            // Version is the schema format number and is always 1 here, while the DTO's own
            // Version string travels in VersionString. A null Nodes array stays null, and a null
            // node inside it becomes a null element.
            return new MessagePackSerializeSchemaProjectBone
            {
                Version = 1,
                Nodes = item.Nodes?.Select(Convert).ToArray(),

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

        public ProjectBoneDto Convert(MessagePackSerializeSchemaProjectBone item)
        {
            // The schema Version is not read, so any value converts the same way. Nodes and Metas
            // arrays that are null in the schema stay null on the bone DTO.
            return new ProjectBoneDto
            {
                Nodes = item.Nodes?.Select(Convert).ToArray(),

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

        /// <summary>
        /// Converts one entry of the bone's Nodes array. The ProjectNode parameter type makes the
        /// compiler choose it over the public overloads, and a null node yields null.
        /// </summary>
        private MessagePackSerializeSchemaProjectNode Convert(ProjectNode a)
        {
            if (a == null)
                return null;

            return new MessagePackSerializeSchemaProjectNode
            {
                Version = 1,
                ParentID = a.ParentID,
                Type = a.Type,
                Hash = a.Hash,
                EntityHash = EntityHashConverter.Instance().Convert(a.EntityHash),
                Breath = a.Breath,
                VersionString = a.Version,
                Directory = DirectoryConverter.Instance().Convert(a.Directory),
                ModifiedAt = a.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(a.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(a.UserProfile),
                Metas = a.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = a.ID,
                Name = a.Name,
            };
        }

        private ProjectNode Convert(MessagePackSerializeSchemaProjectNode a)
        {
            if (a == null)
                return null;

            // Unlike the bone-level mapping, Metas becomes an ObservableCollection, and a null
            // schema Metas gives an empty collection rather than null. A node written with null
            // Metas therefore comes back with an empty one.
            return new ProjectNode
            {
                ParentID = a.ParentID,
                Type = a.Type,
                Hash = a.Hash,
                EntityHash = EntityHashConverter.Instance().Convert(a.EntityHash),
                Breath = a.Breath,
                Version = a.VersionString,
                Directory = DirectoryConverter.Instance().Convert(a.Directory),
                ModifiedAt = a.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(a.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(a.UserProfile),
                Metas = new ObservableCollection<Meta>(
                    a.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
                ID = a.ID,
                Name = a.Name,
            };
        }
    }
}
