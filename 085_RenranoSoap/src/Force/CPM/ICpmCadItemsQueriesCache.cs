/*
 * Caches the project and CAD project listing together with the two CAD item timestamps that came
 * with it. Update sets the projects and both timestamps in one call, so the listing and its times
 * arrive together. CreateProject and CreateCadProject build the entries to pass in. The At methods
 * find a project by its own id or by the id of one of its CAD projects, or find a CAD project
 * directly. Both timestamps are nullable, so either may be missing.
 */
using Renrano.Soap.Interface;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.Force.CPM
{
    public interface ICpmCadItemsQueriesCache : Renrano.Soap.Force.IForceChacheObject
    {
        List<ICpmCacheCadItemsQueriesProject> Projects { get; }

        DateTime? CadItemsUpdatedAt { get; }

        DateTime? CadItemsRevisionUpdatedAt { get; }

        /// <summary>
        /// 部品表データの更新時間を取得する都合上、部品表データの更新時間も取得して、その二つをまとめて返す必要がある。
        /// 現在は(GetCadItems, GetCadItemsQueries)を同タイミングで持ち加工時に統合出来るようにしたいのでこのようにしている。
        /// </summary>
        /// <param name="projects"></param>
        /// <param name="updated_at"></param>
        /// <param name="revision_updated_at"></param>
        void Update(IEnumerable<ICpmCacheCadItemsQueriesProject> projects, DateTime? updated_at, DateTime? revision_updated_at);

        ICpmCacheCadItemsQueriesProject CreateProject(int id, string name, IEnumerable<ICpmCacheCadItemsQueriesCadProject> cad_projects);

        ICpmCacheCadItemsQueriesCadProject CreateCadProject(int id, string name, string parent_project_name);

        ICpmCacheCadItemsQueriesProject AtProject(int key);

        ICpmCacheCadItemsQueriesProject AtProjectByCadProjectId(int key);

        ICpmCacheCadItemsQueriesCadProject AtCadProject(int key);
    }
}
