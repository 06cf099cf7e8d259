/*
 * Converts CPM CAD item query caches between CpmCadFilesQueriesDto and the version 1 MessagePack
 * schema. Each level of the tree (the query record, its projects and each project's CAD projects)
 * has a matching pair of private Convert overloads. Conversion walks the tree top-down, copying
 * ids, names and timestamps unchanged. Reading creates the concrete CpmCache classes behind the
 * interfaces.
 */
#nullable enable
#pragma warning disable CS8602
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaCpmCadItesmQueriesV1Converter : ISchemaConverter<MessagePackSerializeSchemaCpmCadItemsQueriesV1, CpmCadFilesQueriesDto>
    {
        /// <summary>
        /// Projects is not null-guarded, so a null list makes Select throw ArgumentNullException,
        /// and the same holds for CadProjects at the next level. ToList copies eagerly, so later
        /// changes to the source lists don't reach the result.
        /// </summary>
        public MessagePackSerializeSchemaCpmCadItemsQueriesV1 Convert(CpmCadFilesQueriesDto item)
        {
            return new MessagePackSerializeSchemaCpmCadItemsQueriesV1()
            {
                Version=1,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                Projects = item.Projects.Select(e=> Convert(e)).ToList()
            };
        }
        public CpmCadFilesQueriesDto Convert(MessagePackSerializeSchemaCpmCadItemsQueriesV1 item)
        {
            return new CpmCadFilesQueriesDto
            {
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                Projects = item.Projects.Select(e=>Convert(e)).ToList(),
            };
        }

        private MessagePackSerializeSchemaCpmCadItemsQueriesProjectV1 Convert(Renrano.Soap.Force.CPM.ICpmCacheCadItemsQueriesProject item)
        {
            return new MessagePackSerializeSchemaCpmCadItemsQueriesProjectV1
            {
                Version = 1,
                Id = item.Id,
                Name = item.Name,
                CadProjects = item.CadProjects.Select(e=>Convert(e)).ToList()
            };
        }
        private Renrano.Soap.Force.CPM.ICpmCacheCadItemsQueriesProject Convert(MessagePackSerializeSchemaCpmCadItemsQueriesProjectV1 item)
        {
            return new CpmCacheCadItemsQueriesProject
            {
                Id = item.Id,
                Name = item.Name,
                CadProjects = item.CadProjects.Select(e=>Convert(e)).ToList()
            };
        }
        /// <summary>
        /// Each nested schema object gets its own Version = 1, so every level carries its version
        /// independently.
        /// </summary>
        private MessagePackSerializeSchemaCpmCadItemsQueriesCadProjectV1 Convert(Renrano.Soap.Force.CPM.ICpmCacheCadItemsQueriesCadProject item)
        {
            return new MessagePackSerializeSchemaCpmCadItemsQueriesCadProjectV1
            {
                Version = 1,
                Id = item.Id,
                Name = item.Name,
                ParentCpmProjectName = item.ParentCpmProjectName
            };
        }
        /// <summary>
        /// ParentCpmProjectName is copied as a plain string, and nothing here checks it against the
        /// enclosing project's Name.
        /// </summary>
        private Renrano.Soap.Force.CPM.ICpmCacheCadItemsQueriesCadProject Convert(MessagePackSerializeSchemaCpmCadItemsQueriesCadProjectV1 item)
        {
            return new CpmCacheCadItemsQueriesCadProject
            {
                Id = item.Id,
                Name = item.Name,
                ParentCpmProjectName = item.ParentCpmProjectName
            };
        }
    }
}
