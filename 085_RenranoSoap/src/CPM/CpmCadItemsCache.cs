/*
 * Keeps a cache of CAD project and CAD item metadata, grouped per project and built from server
 * responses, alongside the file contents held in a separate CadItemCache. Read methods find the
 * project cache that holds a given project or file id and turn its entries into file info objects,
 * reading bytes through CadItemCache only when content is asked for. The Update overloads and
 * _ResetMemory merge upload, lock, delete and info responses through Apply, which refreshes the
 * project entry, prunes items the response no longer lists, then updates or deletes items and sets
 * IsModified. _RemoveMemory drops entries not touched within a month from both stores.
 */
using Renrano.Soap.Account;
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Renrano.Soap.CPM
{
  /// <summary>
  /// Specializes ForceCacheV2 with ICpmCadItemsCache as the shape of Cache and InfoResponse as the
  /// response type handed to _ResetMemory.
  /// </summary>
  internal sealed class CpmCadItemsCache : Renrano.Soap.Force.ForceCacheV2<ICpmCadItemsCache, Renrano.Soap.CPM.CadItems.InfoResponse>
  {
    private const string CacheName = "CadItems";

    public CpmCadItemsCache()
    {
    }

    internal CpmCadItemsCache(string path)
      : base(path)
    {
    }

    /// <summary>
    /// Loads content and metadata for every entry of the project; an entry with an invalid id, no
    /// cached binary or a read error becomes null and is filtered out, so the result can be shorter
    /// than GetFileIds. An unknown project gives an empty array.
    /// </summary>
    internal IEnumerable<IForceCpmFile> GetFiles(IForceCpmCadProjectFileId projectId)
    {
      // The cast picks the At overload that looks a project up by its project key rather than by a
      // file key.
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheCadProjectFileKey) projectId);
      if (cpmCadProjectCache == null)
        return new IForceCpmFile[0];
      return Enumerable.Select<ICpmCacheCadItemInfo, IForceCpmFile>(cpmCadProjectCache.GetAllFiles(), new Func<ICpmCacheCadItemInfo, IForceCpmFile>(this.ToFile)).Where<IForceCpmFile>(file => file != null).ToArray<IForceCpmFile>();
    }

    /// <summary>
    /// Returns null when no project cache holds the file, and LoadFile also returns null when the
    /// project has no entry for this id.
    /// </summary>
    internal IForceCpmFile GetFile(IForceCpmFileId fileId)
    {
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheFileKey) fileId);
      if (cpmCadProjectCache == null)
        return null;
      return this.LoadFile(cpmCadProjectCache.At(fileId));
    }

    /// <summary>
    /// Metadata only, with no disk read, though CreateFileInfo still queries the current user and
    /// the lock owner for each entry.
    /// </summary>
    internal IEnumerable<IForceCpmFileInfo> GetFileInfos(IForceCpmCadProjectFileId projectId)
    {
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheCadProjectFileKey) projectId);
      if (cpmCadProjectCache == null)
        return new IForceCpmFileInfo[0];
      return Enumerable.Select<ICpmCacheCadItemInfo, IForceCpmFileInfo>(cpmCadProjectCache.GetAllFiles(), new Func<ICpmCacheCadItemInfo, IForceCpmFileInfo>(this.ToFileInfo)).Where<IForceCpmFileInfo>(info => info != null).ToArray<IForceCpmFileInfo>();
    }

    internal IForceCpmFileInfo GetFileInfo(IForceCpmFileId fileId)
    {
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheFileKey) fileId);
      if (cpmCadProjectCache == null)
        return null;
      return this.CreateFileInfo(cpmCadProjectCache.At(fileId));
    }

    /// <summary>
    /// Reads straight from the binary cache by numeric id without consulting the metadata cache, so
    /// it works for files that have no metadata entry.
    /// </summary>
    internal IForceCpmCadExportFile GetCadExportFile(IForceCpmFileId fileId) => this.LoadCadExportFile(fileId);

    /// <summary>
    /// A CadProject id in the list wins outright: for ids [item 12, project 5] it returns project 5
    /// without any cache lookup. A project id of zero or below falls through to searching by file,
    /// and when nothing matches the result carries id -1.
    /// </summary>
    internal IForceCpmCadProjectFileId GetCadProjectId(IEnumerable<IForceCpmFileId> fileIds)
    {
      IForceCpmFileId projectFileId = Enumerable.FirstOrDefault<IForceCpmFileId>(Enumerable.Where<IForceCpmFileId>(fileIds, id => id.Type == ForceCpmFileType.CadProject));
      int projectId = projectFileId != null ? projectFileId.Id : -1;
      if (projectId > 0)
        return new ForceCpmCadProjectFileId(projectId);
      // The first file found in any project cache decides the project; later ids are not checked.
      foreach (IForceCpmFileId fileId in fileIds)
      {
        ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheFileKey) fileId);
        if (cpmCadProjectCache != null)
          return new ForceCpmCadProjectFileId(cpmCadProjectCache.CadProjectId.Id);
      }
      return new ForceCpmCadProjectFileId(-1);
    }

    /// <summary>
    /// Unlike GetFiles, lists every entry's id whether or not its binary exists on disk.
    /// </summary>
    internal IEnumerable<IForceCpmFileId> GetFileIds(IForceCpmCadProjectFileId projectId)
    {
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheCadProjectFileKey) projectId);
      if (cpmCadProjectCache == null)
        return new IForceCpmFileId[0];
      return Enumerable.Select<ICpmCacheCadItemInfo, IForceCpmFileId>(cpmCadProjectCache.GetAllFiles(), item => item.Id).ToArray<IForceCpmFileId>();
    }

    /// <summary>
    /// Returns null for a missing entry, an invalid id, a missing binary path, a nonexistent file
    /// or any read failure; otherwise it pairs the file bytes with a snapshot of the cached
    /// metadata.
    /// </summary>
    private IForceCpmFile LoadFile(ICpmCacheCadItemInfo item)
    {
      if (item == null)
        return null;
      if (!item.Id.IsValid())
        return null;
      FileInfo fileInfo = new CadItemCache().GetFile(new CadItemCache.BinaryKey(item.Id.Id));
      if (fileInfo == null)
      {
        Renrano.Utility.Debug.Setting.Break();
        return null;
      }
      // The current user and the lock owner are resolved before reading so the lock state can be
      // built alongside the content.
      WorkspaceUser me = API.GetMe();
      WorkspaceUser lockedUser = API.GetUser(item.LockedUserId);
      IForceCpmFile forceCpmFile;
      try
      {
        if (!fileInfo.Exists)
        {
          forceCpmFile = null;
        }
        else
        {
          using (FileStream fileStream = new FileStream(fileInfo.FullName, FileMode.Open))
          {
            // The buffer is sized to the whole file so the content is read in a single call.
            byte[] buffer = new byte[fileStream.Length];
            fileStream.Read(buffer, 0, buffer.Length);
            forceCpmFile = new ForceCpmFile(buffer, new ForceCpmFileInfo(item.Id, item.UpdatedAt, item.RevisionUpdatedAt, item.CadItemsUpdatedAt, item.CadItemsRevisionUpdatedAt, new DateTime?(item.TouchedTime), item.FileName, item.CpmProjectName, (IForceCpmFileLockState) new ForceCpmFileLockState(item, me, lockedUser), (IForceCpmFileProtectionState) new ForceCpmFileProtectionState(item)));
          }
        }
      }
      catch
      {
        // Any exception while opening or reading, such as a file removed or held open elsewhere,
        // is reported as null rather than raised.
        forceCpmFile = null;
      }
      return forceCpmFile;
    }

    /// <summary>
    /// Builds the same metadata snapshot as LoadFile but without content; the entry must not be
    /// null.
    /// </summary>
    private IForceCpmFileInfo CreateFileInfo(ICpmCacheCadItemInfo item)
    {
      WorkspaceUser me = API.GetMe();
      WorkspaceUser lockedUser = API.GetUser(item.LockedUserId);
      return new ForceCpmFileInfo(item.Id, item.UpdatedAt, item.RevisionUpdatedAt, item.CadItemsUpdatedAt, item.CadItemsRevisionUpdatedAt, new DateTime?(item.TouchedTime), item.FileName, item.CpmProjectName, (IForceCpmFileLockState) new ForceCpmFileLockState(item, me, lockedUser), (IForceCpmFileProtectionState) new ForceCpmFileProtectionState(item));
    }

    /// <summary>
    /// The export file's name comes from the file on disk, not from the metadata cache.
    /// </summary>
    private IForceCpmCadExportFile LoadCadExportFile(IForceCpmFileId fileId)
    {
      FileInfo fileInfo = new CadItemCache().GetFile(new CadItemCache.BinaryKey(fileId.Id));
      if (fileInfo == null)
      {
        Renrano.Utility.Debug.Setting.Break();
        return null;
      }
      IForceCpmCadExportFile cadExportFile;
      try
      {
        using (FileStream fileStream = new FileStream(fileInfo.FullName, FileMode.Open))
        {
          byte[] buffer = new byte[fileStream.Length];
          fileStream.Read(buffer, 0, buffer.Length);
          cadExportFile = new ForceCpmCadExportFile(buffer, new ForceCpmCadExportFileInfo(fileId, fileInfo.Name));
        }
      }
      catch
      {
        cadExportFile = null;
      }
      return cadExportFile;
    }

    /// <summary>
    /// Ignored unless the upload succeeded; each returned composition is merged in order.
    /// </summary>
    internal void Update(Renrano.Soap.CPM.CadItems.UploadResponse response)
    {
      if (response.StatusCode == HttpStatusCode.OK)
      {
        Composition[] compositions = response.GetCompositions();
        for (int index = 0; index < compositions.Length; index += 1)
          this.Apply(compositions[index]);
      }
    }

    internal void Update(Renrano.Soap.CPM.CadItems.LockResponse response)
    {
      if (response.StatusCode != HttpStatusCode.OK)
        return;
      this.Apply(response.GetComposition());
    }

    /// <summary>
    /// NotFound is handled like OK, so an item already gone on the server is also removed locally.
    /// </summary>
    internal void Update(Renrano.Soap.CPM.CadItems.DeleteResponse response)
    {
      HttpStatusCode statusCode = response.StatusCode;
      if (statusCode != HttpStatusCode.OK && statusCode != HttpStatusCode.NotFound)
        return;
      if (response.GetFileId().Type == ForceCpmFileType.CadProject)
      {
        // Deleting a project removes its whole project cache, and each file id that Delete returns
        // has its binary removed too.
        foreach (IForceCpmFileId fileId in this.Cache.Delete(response.GetProjectKey()))
          new CadItemCache().Delete(new CadItemCache.BinaryKey(fileId));
      }
      else
      {
        this.Cache.Delete(response.GetFileKey());
        new CadItemCache().Delete(new CadItemCache.BinaryKey(response.GetFileId()));
      }
    }

    /// <summary>
    /// Keeps only files touched after one month ago and passes the same keep list to both stores so
    /// metadata and binaries stay in step. Run on 15 June, the limit is 15 May and an entry touched
    /// on 10 May is not kept.
    /// </summary>
    protected override void _RemoveMemory()
    {
      ValueTuple<IForceCpmFileId, DateTime>[] files = Enumerable.ToArray<ValueTuple<IForceCpmFileId, DateTime>>(this.Cache.GetAllFiles());
      // Local time matches the DateTime.Now stamps that Apply writes into TouchedTime.
      DateTime limit = DateTime.Now.AddMonths(-1);
      IForceCpmFileId[] keeps = files.Where(file => file.Item2 > limit).Select(file => file.Item1).ToArray();
      this.Cache.CheckDelete(keeps);
      new CadItemCache().CheckDelete(keeps.Select(fileId => new CadItemCache.BinaryKey(fileId)));
    }

    /// <summary>
    /// On NotFound only the project's own entry is removed from its project cache; the cache and
    /// its other items remain.
    /// </summary>
    protected override void _ResetMemory(Renrano.Soap.CPM.CadItems.InfoResponse response)
    {
      if (response.StatusCode == HttpStatusCode.OK)
        this.Apply(response.GetComposition());
      if (response.StatusCode != HttpStatusCode.NotFound)
        return;
      IForceCpmCadProjectFileId projectId = response.GetProjectId();
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At((ICpmCacheCadProjectFileKey) projectId);
      if (cpmCadProjectCache != null)
        cpmCadProjectCache.Delete(projectId.ToFileId());
    }

    /// <summary>
    /// The project is handled first so its cache is reused for the items. Pruning runs only when
    /// both project and items are present. If no project cache can be found for an item, the method
    /// returns at once, skipping the remaining items and every delete item.
    /// </summary>
    private void Apply(Composition composition)
    {
      if (composition == null)
        return;
      // One timestamp is shared by every entry touched by this composition.
      DateTime now = DateTime.Now;
      ICpmCadProjectCache cpmCadProjectCache = null;
      if (composition.project != null)
      {
        cpmCadProjectCache = this.UpdateProject(composition.project, now);
        this.IsModified = true;
        if (cpmCadProjectCache != null && composition.items != null)
        {
          IEnumerable<ICpmCacheFileKey> items = Enumerable.Select<CompositionItemItem, ICpmCacheFileKey>(composition.items, item => item.GetFileKey());
          // The project's own key joins the keep list so pruning does not remove the project entry
          // itself.
          ICpmCacheFileKey[] second = new ICpmCacheFileKey[1];
          second[0] = composition.project.GetFileKey();
          IEnumerable<ICpmCacheFileKey> keeps = Enumerable.Concat<ICpmCacheFileKey>(items, second);
          cpmCadProjectCache.CheckDelete(keeps);
        }
      }
      if (composition.items != null)
      {
        foreach (CompositionItemItem item in composition.items)
        {
          // Without a project in the composition, the project cache is resolved from the first
          // item and reused for the rest.
          if (cpmCadProjectCache == null)
            cpmCadProjectCache = this.Cache.At(item.GetFileKey());
          if (cpmCadProjectCache == null)
          {
            Renrano.Utility.Debug.Setting.Break();
            return;
          }
          // Items with neither type nor name carry nothing to store and are skipped.
          if (!String_.IsEmpty(item.type) || !String_.IsEmpty(item.name))
          {
            this.UpdateItem(cpmCadProjectCache, item, now);
            this.IsModified = true;
          }
        }
      }
      if (composition.delete_items != null)
      {
        foreach (CompositionItemDeleteItem item in composition.delete_items)
        {
          if (cpmCadProjectCache == null)
            cpmCadProjectCache = this.Cache.At(item.GetFileKey());
          if (cpmCadProjectCache == null)
          {
            Renrano.Utility.Debug.Setting.Break();
            return;
          }
          this.DeleteItem(cpmCadProjectCache, item);
          this.IsModified = true;
        }
      }
    }

    /// <summary>
    /// Creates the project cache and the project's own entry, keyed by the project's type and id,
    /// when absent. Null fields keep their previous values, but lock and protection are always
    /// overwritten: with no locked_at the entry becomes unlocked with LockedAt MinValue and
    /// LockedUserId -1.
    /// </summary>
    private ICpmCadProjectCache UpdateProject(CompositionItemCadProject project, DateTime touchedTime)
    {
      ICpmCacheCadProjectFileKey key = project.GetProjectKey();
      ICpmCadProjectCache cpmCadProjectCache = this.Cache.At(key);
      if (cpmCadProjectCache == null)
        cpmCadProjectCache = this.Cache.Create(key);
      ForceCpmFileId id = new ForceCpmFileId(key.Type, key.Id);
      ICpmCacheCadItem cpmCacheCadItem = cpmCadProjectCache.At(id);
      if (cpmCacheCadItem == null)
        cpmCacheCadItem = cpmCadProjectCache.Create(id);
      // Name is checked only for null, so an empty name still overwrites, whereas project_name is
      // checked for emptiness.
      if (project.name != null)
      {
        cpmCacheCadItem.Name = project.name;
        cpmCacheCadItem.FileName = project.name;
      }
      if (!String_.IsEmpty(project.project_name))
        cpmCacheCadItem.CpmProjectName = project.project_name;
      if (project.updated_at.HasValue)
        cpmCacheCadItem.UpdatedAt = project.updated_at.Value;
      if (project.revision_updated_at.HasValue)
        cpmCacheCadItem.RevisionUpdatedAt = project.revision_updated_at.Value;
      cpmCacheCadItem.Locked = project.locked_at.HasValue;
      cpmCacheCadItem.LockedAt = project.locked_at.HasValue ? project.locked_at.GetValueOrDefault() : DateTime.MinValue;
      cpmCacheCadItem.LockedUserId = project.locked_user.GetValueOrDefault(-1);
      cpmCacheCadItem.IsProtection = project.protected_at.HasValue;
      cpmCacheCadItem.ProtectionAt = project.protected_at.HasValue ? project.protected_at.GetValueOrDefault() : DateTime.MinValue;
      // Both CadItems timestamps are reset from the Helper defaults on every update rather than
      // taken from the response.
      cpmCacheCadItem.CadItemsUpdatedAt = Helper.Defaults.GetCadItemsUpdatedAt(null);
      cpmCacheCadItem.CadItemsRevisionUpdatedAt = Helper.Defaults.GetCadItemsRevisionUpdatedAt(null);
      cpmCacheCadItem.TouchedTime = touchedTime;
      return cpmCadProjectCache;
    }

    /// <summary>
    /// Applies the same merge rules as UpdateProject to an ordinary item, creating it when absent
    /// and setting its type only when the response supplies one.
    /// </summary>
    private void UpdateItem(ICpmCadProjectCache cpmCadProjectCache, CompositionItemItem item, DateTime touchedTime)
    {
      ICpmCacheFileKey key = item.GetFileKey();
      ICpmCacheCadItem cpmCacheCadItem = cpmCadProjectCache.At(key);
      if (cpmCacheCadItem == null)
        cpmCacheCadItem = cpmCadProjectCache.Create(key);
      if (item.type != null)
        cpmCacheCadItem.Type = item.GetFileType();
      if (item.name != null)
      {
        cpmCacheCadItem.Name = item.name;
        cpmCacheCadItem.FileName = item.name;
      }
      if (!String_.IsEmpty(item.project_name))
        cpmCacheCadItem.CpmProjectName = item.project_name;
      if (item.updated_at.HasValue)
        cpmCacheCadItem.UpdatedAt = item.updated_at.Value;
      if (item.revision_updated_at.HasValue)
        cpmCacheCadItem.RevisionUpdatedAt = item.revision_updated_at.Value;
      cpmCacheCadItem.Locked = item.locked_at.HasValue;
      cpmCacheCadItem.LockedAt = item.locked_at.HasValue ? item.locked_at.GetValueOrDefault() : DateTime.MinValue;
      cpmCacheCadItem.LockedUserId = item.locked_user.GetValueOrDefault(-1);
      cpmCacheCadItem.IsProtection = item.protected_at.HasValue;
      cpmCacheCadItem.ProtectionAt = item.protected_at.HasValue ? item.protected_at.GetValueOrDefault() : DateTime.MinValue;
      cpmCacheCadItem.CadItemsUpdatedAt = Helper.Defaults.GetCadItemsUpdatedAt(null);
      cpmCacheCadItem.CadItemsRevisionUpdatedAt = Helper.Defaults.GetCadItemsRevisionUpdatedAt(null);
      cpmCacheCadItem.TouchedTime = touchedTime;
    }

    private void DeleteItem(ICpmCadProjectCache cpmCadProjectCache, CompositionItemDeleteItem item)
    {
      cpmCadProjectCache.Delete(item.GetFileKey());
    }

    /// <summary>
    /// The cache file lives under the base directory that Helper provides.
    /// </summary>
    protected override string _GetPathRoot() => Helper.GetCacheBaseDir();

    protected override string _GetFileName()
    {
      return "CPM-CadItemsCache.json";
    }

    /// <summary>
    /// Adapts LoadFile to the method-group form that Select takes in GetFiles.
    /// </summary>
    private IForceCpmFile ToFile(ICpmCacheCadItemInfo item) => this.LoadFile(item);

    private IForceCpmFileInfo ToFileInfo(ICpmCacheCadItemInfo item) => this.CreateFileInfo(item);
  }
}
