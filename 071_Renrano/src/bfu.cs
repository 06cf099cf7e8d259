/*
 * Defines the key, project and item types behind the CAD project cache. Both key classes compare
 * and hash by numeric Id alone, so as dictionary keys they match any file id with the same number.
 * A project keeps its own file table. When given a reverse index from file key to project, it also
 * writes each add and remove through to that index, which it shares with the owning cache. Items
 * are plain holders of file metadata, created from a key.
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

/// <summary>
/// File key that copies the number and type out of a file id at construction and never changes
/// afterwards.
/// </summary>
internal sealed class CacheFileKey: Renrano.Soap.Force.CPM.ICpmCacheFileKey {

    private readonly int _key_id;

    private readonly Renrano.Soap.Force.ForceCpmFileType _key_type;

    public int Id { 
        get { return _key_id; } 
    }

    public Renrano.Soap.Force.ForceCpmFileType Type { 
        get { return _key_type; } 
    }

    internal CacheFileKey(
        Renrano.Soap.Interface.IForceCpmFileId _id) {
        _key_id = _id.Id;
        _key_type = _id.Type;
    }

    /// <summary>
    /// Type is left out of the hash and of Equals, so two keys with the same Id but different Type
    /// count as the same dictionary key.
    /// </summary>
    public override int GetHashCode() {
        return Id.GetHashCode();
    }

    /// <summary>
    /// Matches any object implementing one of the three id interfaces, so a file key with Id 7
    /// equals a project key with Id 7; anything else, including null, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
        switch (obj) {
            case Renrano.Soap.Interface.IForceCpmFileId _id:
                return _id.Id == Id ? true : false;
            case Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey _id:
                return _id.Id == Id ? true : false;
            case Renrano.Soap.Force.CPM.ICpmCacheFileKey _id:
                return _id.Id == Id ? true : false;
            default:
                return false;
        }
    }
}

/// <summary>
/// Project key that carries only a number; its Type is always the enum's default value.
/// </summary>
internal sealed class CadProjectKey: Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey {

    private readonly int _key_id;

    private readonly Renrano.Soap.Force.ForceCpmFileType _key_type;


    public int Id { 
        get { return _key_id; } 
    }

    public Renrano.Soap.Force.ForceCpmFileType Type { 
        get { return _key_type; } 
    } 


    internal CadProjectKey(int _id) {
        _key_id = _id;
        _key_type = default(Renrano.Soap.Force.ForceCpmFileType);
    }
    

    public override int GetHashCode() {
        return Id.GetHashCode();
    }

    public override bool Equals(object obj) {
        switch (obj) {
            case Renrano.Soap.Interface.IForceCpmFileId _id:
                return _id.Id == Id ? true : false;
            case Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey _id:
                return _id.Id == Id ? true : false;
            case Renrano.Soap.Force.CPM.ICpmCacheFileKey _id:
                return _id.Id == Id ? true : false;
            default:
                return false;
        }
    }
}

internal sealed class CadProjectCache: Renrano.Soap.Force.CPM.ICpmCadProjectCache {

    /// <summary>
    /// Reverse index shared with the owning cache; it stays null after the single-argument
    /// constructor until a caller assigns it, which is why writes to it use ?. or a null check.
    /// </summary>
    private System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache> _file_key_map;

    public System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCadProjectCache> FileKeyToProjects { 
        get { return _file_key_map; } 
        set { _file_key_map = value; } 
    }

    private readonly Renrano.Soap.Interface.IForceCpmCadProjectFileId _project_id;

    private readonly System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCacheCadItem> _files;


    internal CadProjectCache(
        Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey _cadproject_id,
        System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey,Renrano.Soap.Force.CPM.ICpmCadProjectCache> _file_key_to_projects) {
        _project_id = new Renrano.Soap.CPM.ForceCpmCadProjectFileId(
            _cadproject_id.Id);

        FileKeyToProjects = _file_key_to_projects;

        _files = new System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey,Renrano.Soap.Force.CPM.ICpmCacheCadItem>();
    }

    /// <summary>
    /// Builds a project without a reverse index, so adds and removes touch only its own file table
    /// until FileKeyToProjects is assigned.
    /// </summary>
    internal CadProjectCache(
        Renrano.Soap.Force.CPM.ICpmCacheCadProjectFileKey _cadproject_id) {
        _project_id = new Renrano.Soap.CPM.ForceCpmCadProjectFileId(
            _cadproject_id.Id);

        _files = new System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey,Renrano.Soap.Force.CPM.ICpmCacheCadItem>();
    }

    /// <summary>
    /// Files.Add runs before the shared index write, so a duplicate key throws before the index is
    /// touched.
    /// </summary>
    internal void AddFile(
        Renrano.Soap.Force.CPM.ICpmCacheCadItem _cad_item) {
        Files.Add(_cad_item.Id, _cad_item);

        FileKeyToProjects?.Add(_cad_item.Id, this);
    }

    public Renrano.Soap.Interface.IForceCpmCadProjectFileId CadProjectId { 
        get { return _project_id; } 
    }

    public System.Collections.Generic.Dictionary<Renrano.Soap.Force.CPM.ICpmCacheFileKey, Renrano.Soap.Force.CPM.ICpmCacheCadItem> Files { 
        get { return _files; } 
    } 


    public Renrano.Soap.Force.CPM.ICpmCacheCadItem At(Renrano.Soap.Force.CPM.ICpmCacheFileKey key) {
        return Files.At(key);
    }

    /// <summary>
    /// Drops every file whose key is not in exist_files, both from this project and from the shared
    /// index; deleted_items is copied with ToArray because removing from Files while enumerating
    /// its Values would throw.
    /// </summary>
    public void CheckDelete(System.Collections.Generic.IEnumerable<Renrano.Soap.Force.CPM.ICpmCacheFileKey> exist_files) {
        var exsits_files_hashset = new System.Collections.Generic.HashSet<Renrano.Soap.Force.CPM.ICpmCacheFileKey>(exist_files);

        var deleted_items = Files.Values.Where(a => !exsits_files_hashset.Contains(a.Id)).ToArray();
        foreach (var each_cad_item in deleted_items) {
            Files.Remove(each_cad_item.Id);
        }

        if (FileKeyToProjects != null) {
            foreach (var each_cad_item in deleted_items) {
                FileKeyToProjects.Remove(each_cad_item.Id);
            }
        }
    }

    /// <summary>
    /// Creates an empty item for the key and registers it in both tables; Dictionary.Add throws if
    /// the key is already present in either.
    /// </summary>
    public Renrano.Soap.Force.CPM.ICpmCacheCadItem Create(
        Renrano.Soap.Force.CPM.ICpmCacheFileKey key) {
        var _cad_item = new CadItem(
            key);
            
        Files.Add(
            key,
            _cad_item);
            
        FileKeyToProjects?.Add(
            key,
            this);
            
        return _cad_item;
    }
    /// <summary>
    /// Reads the item before removing it so it can be returned; removing an absent key leaves both
    /// dictionaries unchanged.
    /// </summary>
    public Renrano.Soap.Force.CPM.ICpmCacheCadItem Delete(Renrano.Soap.Force.CPM.ICpmCacheFileKey key) {
        var _cad_item = Files.At(key);

        Files.Remove(key);
        
        FileKeyToProjects?.Remove(key);
        
        return _cad_item;  
    }

    /// <summary>
    /// Returns the live Values view of Files, not a copy, so later adds and removes show up in any
    /// enumeration that has not yet run.
    /// </summary>
    public System.Collections.Generic.IEnumerable<Renrano.Soap.Force.CPM.ICpmCacheCadItemInfo> GetAllFiles() {
        return this.Files.Values;
    }
}

/// <summary>
/// Mutable holder for a cached file's metadata; the constructor sets only Id and Type.
/// </summary>
internal sealed class CadItem: Renrano.Soap.Force.CPM.ICpmCacheCadItem, Renrano.Soap.Force.CPM.ICpmCacheCadItemInfo {

    private Renrano.Soap.Force.ForceCpmFileType _type;

    private Renrano.Soap.Interface.IForceCpmFileId _id;

    private System.DateTime _updated_at;

    private System.DateTime _revision_updated_at;

    private string _name;

    private string _cpm_project_name;

    private string _file_name;

    private bool _locked;

    private System.DateTime _locked_at;

    private int _locked_user_id;

    private bool _is_protection;

    private System.DateTime _protection_at;

    private System.DateTime _touched_time;

    /// <summary>
    /// Unlike the other timestamps, these two are nullable and start as null.
    /// </summary>
    private System.Nullable<System.DateTime> _cad_items_updated_at;

    private System.Nullable<System.DateTime> _cad_items_revision_updated_at;


    /// <summary>
    /// Builds a new file id from the key's type and number rather than keeping the key itself; all
    /// other fields keep their defaults, such as DateTime.MinValue, null, false and 0.
    /// </summary>
    internal CadItem(
        Renrano.Soap.Force.CPM.ICpmCacheFileKey _file_key) {
        Id = new Renrano.Soap.CPM.ForceCpmFileId(
            _file_key.Type, 
            _file_key.Id);
        Type = _file_key.Type;
    }


    public Renrano.Soap.Force.ForceCpmFileType Type {
        get { return _type; }
        set { _type = value; }
    }

    public Renrano.Soap.Interface.IForceCpmFileId Id {
        get { return _id; }
        set { _id = value; }
    }

    public System.DateTime UpdatedAt {
        get { return _updated_at; }
        set { _updated_at = value; }
    }

    public System.DateTime RevisionUpdatedAt {
        get { return _revision_updated_at; }
        set { _revision_updated_at = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string CpmProjectName {
        get { return _cpm_project_name; }
        set { _cpm_project_name = value; }
    }

    public string FileName {
        get { return _file_name; }
        set { _file_name = value; }
    }

    public bool Locked {
        get { return _locked; }
        set { _locked = value; }
    }

    public System.DateTime LockedAt {
        get { return _locked_at; }
        set { _locked_at = value; }
    }

    public int LockedUserId {
        get { return _locked_user_id; }
        set { _locked_user_id = value; }
    }

    public bool IsProtection {
        get { return _is_protection; }
        set { _is_protection = value; }
    }

    public System.DateTime ProtectionAt {
        get { return _protection_at; }
        set { _protection_at = value; }
    }

    public System.DateTime TouchedTime {
        get { return _touched_time; }
        set { _touched_time = value; }
    }

    public System.Nullable<System.DateTime> CadItemsUpdatedAt {
        get { return _cad_items_updated_at; }
        set { _cad_items_updated_at = value; }
    }

    public System.Nullable<System.DateTime> CadItemsRevisionUpdatedAt {
        get { return _cad_items_revision_updated_at; }
        set { _cad_items_revision_updated_at = value; }
    }

}
