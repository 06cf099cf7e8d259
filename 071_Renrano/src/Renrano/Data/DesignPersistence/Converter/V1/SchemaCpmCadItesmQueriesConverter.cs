/*
 * Maps the cached CPM CAD item query result between its DTO and the version 1 MessagePack schema,
 * in both directions. The metadata attribute ties the converter to the CAD files queries schema
 * type at version 1. Both Convert overloads walk the same two-level tree of projects holding CAD
 * projects. They copy Id, Name, ParentCpmProjectName and the two timestamps field for field, so a
 * field added to one direction must be added to the other or it is lost on a round trip.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Soap.Force.CPM;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackForceCpmCadFilesQueries, 1)]
    public class SchemaCpmCadItesmQueriesConverter : ISchemaConverter<MessagePackSerializeSchemaCpmCadItemsQueries, CpmCadFilesQueriesDto>
    {
        /// <summary>
        /// Stamps Version 1 on the root and on every nested project and CAD project. Projects and
        /// every CadProjects list must be non-null, since Select throws on a null source.
        /// </summary>
        public MessagePackSerializeSchemaCpmCadItemsQueries Convert(CpmCadFilesQueriesDto item)
        {
            return new MessagePackSerializeSchemaCpmCadItemsQueries
            {
                Version = 1,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                Projects = item.Projects.Select(x => new MessagePackSerializeSchemaCpmCadItemsQueriesProject()
                {
                    Version = 1,
                    Id = x.Id,
                    Name = x.Name,
                    CadProjects = x.CadProjects.Select(y => new MessagePackSerializeSchemaCpmCadItemsQueriesCadProject()
                    {
                        Version = 1,
                        Id = y.Id,
                        Name = y.Name,
                        ParentCpmProjectName = y.ParentCpmProjectName,
                    }).ToList()
                }).ToList()
            };
        }

        public CpmCadFilesQueriesDto Convert(MessagePackSerializeSchemaCpmCadItemsQueries item)
        {
            return new CpmCadFilesQueriesDto()
            {
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                Projects = item.Projects.Select(x => new CpmCacheProject()
                {
                    Id = x.Id,
                    Name = x.Name,
                    CadProjects = x.CadProjects.Select(y => new CpmCacheCadProject()
                    {
                        Id = y.Id,
                        Name = y.Name,
                        ParentCpmProjectName = y.ParentCpmProjectName,
                    }).ToList<ICpmCacheCadItemsQueriesCadProject>()
                }).ToList<ICpmCacheCadItemsQueriesProject>()
            };
        }
    }
}
