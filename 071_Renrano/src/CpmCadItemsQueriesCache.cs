/*
 * Caches CPM projects with their CAD projects and the times CAD items were last updated, and keeps
 * three id lookups in step with the project list. The DTO constructor and Update both replace the
 * list and then rebuild the lookups, so AtProject, AtCadProject and AtProjectByCadProjectId read
 * from the latest list. The parameterless constructor leaves everything empty. CreateProject and
 * CreateCadProject build the concrete item types that callers can pass back into Update.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.Force.CPM;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

sealed class CpmCadItemsQueriesCache : IModel, ICpmCadItemsQueriesCache
{
    public DateTime? CadItemsUpdatedAt { get; private set; }
    public DateTime? CadItemsRevisionUpdatedAt { get; private set; }
    public List<ICpmCacheCadItemsQueriesProject> Projects { get; private set; } = new List<ICpmCacheCadItemsQueriesProject>();
    /// <summary>
    /// Maps a project id to its project; when ids repeat, the first project is kept.
    /// </summary>
    Dictionary<int, ICpmCacheCadItemsQueriesProject> _project_id_to_cad_projects = new Dictionary<int, ICpmCacheCadItemsQueriesProject>();
    /// <summary>
    /// Maps a CAD project id to its CAD project, gathered across every project kept in the lookup
    /// above.
    /// </summary>
    Dictionary<int, ICpmCacheCadItemsQueriesCadProject> _cad_id_to_cad_projects = new Dictionary<int, ICpmCacheCadItemsQueriesCadProject>();
    /// <summary>
    /// Maps a CAD project id to the CPM project whose CadProjects list holds it.
    /// </summary>
    Dictionary<int, ICpmCacheCadItemsQueriesProject> _cad_id_to_cpm_projects = new Dictionary<int, ICpmCacheCadItemsQueriesProject>();

    internal CpmCadItemsQueriesCache() { }
    public CpmCadItemsQueriesCache(CpmCadFilesQueriesDto a)
    {
        Projects = a.Projects ?? new List<ICpmCacheCadItemsQueriesProject>();
        CadItemsUpdatedAt = a.CadItemsUpdatedAt;
        CadItemsRevisionUpdatedAt = a.CadItemsRevisionUpdatedAt;
        ReconnectMap();
    }

    public void Update(IEnumerable<ICpmCacheCadItemsQueriesProject> projects, DateTime? updated_at, DateTime? revision_updated_at)
    {
        // Copies the sequence into a new list, so later adds or removals in the caller's
        // collection don't change Projects.
        Projects = projects.ToList();
        CadItemsUpdatedAt = updated_at;
        CadItemsRevisionUpdatedAt = revision_updated_at;
        ReconnectMap();
    }

    public ICpmCacheCadItemsQueriesProject CreateProject(int id, string name, IEnumerable<ICpmCacheCadItemsQueriesCadProject> cad_projects)
    {
        return new CpmCacheProject()
        {
            Id = id,
            Name = name,
            CadProjects = cad_projects.ToList(),
        };
    }
    public ICpmCacheCadItemsQueriesCadProject CreateCadProject(int id, string name, string parent_cpm_project_name)
    {
        return new CpmCacheCadProject()
        {
            Id = id,
            Name = name,
            ParentCpmProjectName = parent_cpm_project_name,
        };
    }

    public ICpmCacheCadItemsQueriesProject AtProject(int key)
    {
        return _project_id_to_cad_projects.At(key);
    }
    public ICpmCacheCadItemsQueriesProject AtProjectByCadProjectId(int key)
    {
        return _cad_id_to_cpm_projects.At(key);
    }
    public ICpmCacheCadItemsQueriesCadProject AtCadProject(int key)
    {
        return _cad_id_to_cad_projects.At(key);
    }

    /// <summary>
    /// Rebuilds all three lookups from Projects. It must run after every change to Projects, or the
    /// At methods keep returning entries from the old list.
    /// </summary>
    void ReconnectMap()
    {
        _project_id_to_cad_projects = new Dictionary<int, ICpmCacheCadItemsQueriesProject>();
        foreach (var p in Projects)
        {
            // A repeated project id calls Setting.Break and is skipped. The first project with
            // that id wins, and later ones are left out of all three lookups, CAD entries
            // included.
            if (_project_id_to_cad_projects.ContainsKey(p.Id))
            {
                Setting.Break();
                continue;
            }
            _project_id_to_cad_projects.Add(p.Id, p);
        }

        var a = _project_id_to_cad_projects.SelectMany(p => p.Value.CadProjects);
        // Unlike projects, a repeated CAD id keeps the last occurrence. If projects 1 and 2 both
        // list CAD id 7 and project 2 is enumerated later, id 7 maps to project 2's entry.
        _cad_id_to_cad_projects = a.GroupBy(p => p.Id).ToDictionary(p => p.Key, p => p.Last());

        var b = _project_id_to_cad_projects.SelectMany(p => p.Value.CadProjects.Select(q => (p.Value, q)));
        // Pairs each CAD project with its owning project so that the same last-wins rule picks the
        // owner. Because both maps walk the same order, this map stays consistent with the CAD
        // lookup.
        _cad_id_to_cpm_projects = b.GroupBy(p => p.q.Id).ToDictionary(p => p.Key, p => p.Last().Item1);
    }
}
/// <summary>
/// Plain data holder that CreateProject returns.
/// </summary>
sealed class CpmCacheProject : ICpmCacheCadItemsQueriesProject
{
    public int Id { get; set; }
    public string Name { get; set; }
    public List<ICpmCacheCadItemsQueriesCadProject> CadProjects { get; set; }
}

sealed class CpmCacheCadProject : ICpmCacheCadItemsQueriesCadProject
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string ParentCpmProjectName { get; set; }
}
