/*
 * Keeps an in-memory index of CAD projects and their files, with two lookups: project key to
 * project, and file key to the project that owns it. The file-key dictionary is one object shared
 * by this cache and every project it creates or loads. A project that adds or removes its own
 * files therefore keeps that index current. Callers add projects with Create, remove a whole
 * project or one file with the two Delete overloads, and prune with CheckDelete against a list of
 * file ids that still exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Runtime.Serialization;
using Renrano.Soap.CPM;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;
using Renrano.Soap;

internal sealed class CadProjectsCache: Renrano.Data.Interface.IModel, Renrano.Soap.Force.CPM.ICpmCadItemsCache, Renrano.Soap.Force.IForceChacheObject {


    /// <summary>
    /// Reverse index from each file key to the project holding it; the same instance is handed to
    /// every project so both sides stay in step.
    /// </summary>
    private System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache> _file_key_to_projects;

    private readonly System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache> _projects;

    public System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache> Projects {
        get { return _projects; }
    }

    internal CadProjectsCache() {
        _projects = new System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache>();
        
        _file_key_to_projects = new System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache>();
    }

    /// <summary>
    /// Rebuilds the cache from a stored DTO: the project table is taken from the DTO as is, each
    /// project is pointed at a new shared index, and every file it already holds is indexed there.
    /// Dictionary.Add throws if two projects list the same file id.
    /// </summary>
    public CadProjectsCache(
        Renrano.Data.CpmCadFilesDto _dto) {
        _projects = _dto.Projects;

        _file_key_to_projects = new System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache>();

        foreach (var project in Projects.Values) {
            var _project = (Renrano.Soap.Force.CPM.ICpmCadProjectCache)project;
            _project.FileKeyToProjects = _file_key_to_projects;

            foreach (var file_id in _project.GetAllFiles().Select(each => each.Id)) {
                _file_key_to_projects.Add(file_id, _project);
            }
        }
    }


    public Renrano.Soap.Force.CPM.ICpmCadProjectCache At(Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey key) {
        return Projects.At(key);
    }

    public Renrano.Soap.Force.CPM.ICpmCadProjectCache At(Renrano.Soap.Force.CPM.ICpmCacheFileKey key) {
        return _file_key_to_projects.At(key);
    }
    
    public Renrano.Soap.Force.CPM.ICpmCadProjectCache Create(Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey key) {
        var _cadproject_cache = new CadProjectCache(
            key,
            _file_key_to_projects);

        Projects.Add(
            key,
            _cadproject_cache);

        return _cadproject_cache;
    }


    /// <summary>
    /// Removes a project and unindexes its files, then returns their ids; the returned sequence is
    /// deferred and reads the detached project's files only when enumerated.
    /// </summary>
    public System.Collections.Generic.IEnumerable<Renrano.Soap.Interface.IForceCpmFileId> Delete(Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey key) {
        var _proj = Projects.At(key);
        
        Projects.Remove(key);

        if (_proj != null) {
            foreach (var file in _proj.GetAllFiles()) {
                _file_key_to_projects.Remove(file.Id);
            }

            return _proj.GetAllFiles().Select(each => each.Id);
        }
        else {
            return new Renrano.Soap.Interface.IForceCpmFileId [] { };
        }
    }
    /// <summary>
    /// Finds the owning project through the reverse index and lets it remove the file, which also
    /// drops the file from the shared index; yields null when either lookup produces nothing.
    /// </summary>
    public Renrano.Soap.Interface.IForceCpmFileId Delete(Renrano.Soap.Force.CPM.ICpmCacheFileKey key) {
        if (_file_key_to_projects.At(key) is Renrano.Soap.Force.CPM.ICpmCadProjectCache proj) {
            if (proj.Delete(key) is Renrano.Soap.Force.CPM.ICpmCacheCadItemInfo info) {
                return info.Id;
            }
        }

        return null;
    }

    public void CheckDelete(System.Collections.Generic.IEnumerable<Renrano.Soap.Interface.IForceCpmFileId> alive_keys) {
        var alive_keys_hashset = alive_keys.ToHashSet();

        // Materialised before the loop because each project's CheckDelete removes entries from the
        // dictionary being scanned here.
        var selected_projects =
            _file_key_to_projects.Where(a => !alive_keys_hashset.Contains(a.Key))
                .Select(a => a.Value).ToHashSet();
        
        foreach (var project in selected_projects) {
            project.CheckDelete(alive_keys);
        }

        // Example: a project with files 1 and 2 and alive ids {1} loses file 2 and stays; with
        // alive ids {} it loses both and is removed here.
        foreach (var proj in selected_projects.Where(a => a.Files.Count == 0)) {
            Projects.Remove(proj.CadProjectId);
        }
    }


    /// <summary>
    /// Flattens every project's files into pairs of file id and touched time.
    /// </summary>
    public System.Collections.Generic.IEnumerable<(Renrano.Soap.Interface.IForceCpmFileId, System.DateTime)> GetAllFiles() {
        return
            Projects.Values.SelectMany(
                _proj => _proj.GetAllFiles().Select(
                    _file => (_file.Id, _file.TouchedTime)));
    }
}
