/*
 * Stores CAD item query results in a file named `CadItemsQueries` under the cache base directory,
 * and turns stored entries back into `ForceCpmItems` objects for callers. Lookups go by project
 * id, by the id of a CAD project inside a project, or by CAD project id alone, and return null
 * when the cache has no match. `Update` accepts only successful query responses. It converts each
 * response project and its CAD projects into cache entries, then passes them with the configured
 * project and CAD project batch sizes to the underlying cache.
 */
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Renrano.Soap.CPM
{
    internal sealed class CpmCadItemsQueriesCache : ForceCacheV2<ICpmCadItemsQueriesCache, QueriesResponse>
    {
        private const string CacheName = "CadItemsQueries";

        protected override string _GetPathRoot() => Helper.GetCacheBaseDir();

        protected override string _GetFileName() => CacheName;

        public CpmCadItemsQueriesCache() : base() { }

        internal CpmCadItemsQueriesCache(string? directory) : base(directory) { }

        internal IForceCpmCadItemsQueriesProject? At(int projectId)
        {
            var cacheProject = _cache.AtProject(projectId);

            if (cacheProject is null)
                return null;

            var id = cacheProject.Id;
            var name = cacheProject.Name;
            // `Select` is deferred, so the CAD project wrappers are built each time the returned
            // sequence is enumerated, not here.
            var projects = cacheProject.CadProjects.Select(project => new ForceCpmItemsCadProject(project.Id, project.Name, project.ParentCpmProjectName));
            return new ForceCpmItemsProject(id, name, projects);
        }

        internal IForceCpmCadItemsQueriesProject? AtProjectByCadProjectId(int cadProjectId)
        {
            var cacheProject = _cache.AtProjectByCadProjectId(cadProjectId);

            if (cacheProject is null)
                return null;

            var id = cacheProject.Id;
            var name = cacheProject.Name;
            var projects = cacheProject.CadProjects.Select(project => new ForceCpmItemsCadProject(project.Id, project.Name, project.ParentCpmProjectName));
            return new ForceCpmItemsProject(id, name, projects);
        }

        internal IForceCpmCadItemsQueriesCadProject? AtCadProject(int cadProjectId)
        {
            var cacheCadProject = _cache.AtCadProject(cadProjectId);

            if (cacheCadProject is null)
                return null;

            return new ForceCpmItemsCadProject(cacheCadProject.Id, cacheCadProject.Name, cacheCadProject.ParentCpmProjectName);
        }

        internal void Update(QueriesResponse queriesResponse)
        {
            // A response with any other status is ignored and leaves `_isUpdated` as it was.
            if (queriesResponse.StatusCode is HttpStatusCode.OK)
            {
                _cache.Update(Convert(queriesResponse.CadItemsQueriesProjects), Helper.Config.GetHttpRequestProjectBatchSize(null), Helper.Config.GetHttpRequestCadProjectBatchSize(null));
                _isUpdated = true;
            }
        }

        private IEnumerable<ICpmCacheCadItemsQueriesProject> Convert(IEnumerable<CadItemsQueriesProject> projects)
        {
            return projects.Select(Convert);
        }

        private ICpmCacheCadItemsQueriesProject Convert(CadItemsQueriesProject project)
        {
            // This projection is also deferred and runs only when `_cache.Update` enumerates it;
            // each CAD project entry records the name of the project that contains it.
            var projects = project.CadProjects.Select((cadProject) =>
            {
                // Drops any directory part and only the last extension, so a name such as
                // "plan.v2.dwg" becomes "plan.v2".
                var name0 = Path.GetFileNameWithoutExtension(cadProject.Name);
                return _cache.CreateCadProject(cadProject.Id, name0, project.Name);
            });
            return _cache.CreateProject(project.Id, project.Name, projects);
        }
    }
}
