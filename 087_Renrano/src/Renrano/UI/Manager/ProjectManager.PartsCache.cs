/*
 * Maintains a project's folder tree and its parts cache. Folder methods add or remove folder
 * identifiers, then update the UI and raise the project-edited event. Cache methods turn paths,
 * object keys or the parts used on a sheet into SQLite object keys and remove duplicates. They
 * pass those keys to _deleteCaches, or wrap them as CacheEntry items (IsSet marks a forced entry)
 * for the timed _updateCaches. Several entry points return false up front when Parts.UseProjectIO
 * is off or the project has no IO, and a lazy-update section defers updates until it is disposed.
 */
namespace Renrano.UI.Manager
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;

    using Renrano.Data;
    using Renrano.Data.Extension;
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using Renrano.Data.PCB;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Utility;
    using Renrano.Utility.Converter;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Debug;
    using Renrano.Utility.Extension;
    using Renrano.Utility.IO;
    using Renrano.Type;

    using static Renrano.Data.IO.Parts;

    using Path = System.IO.Path;

    using SystemPath = Renrano.Utility.IO.Path;
    using Header = Renrano.Data.IO.Parts.Header;
    using Directory = System.IO.Directory;

    public abstract partial class ProjectManager
    {
        /// <summary>
        /// Builds the attribute map written for one part header. Attributes come from the parent
        /// library when the symbol has one, otherwise from the symbol itself. Header attributes
        /// (queried with ioheader.ID) that pass the validator seed the map, and the first
        /// occurrence of a name wins. Shared attributes (queried with null) only replace entries
        /// already present and never add names. Example: header gives A=(true,"1") and shared gives
        /// A=(false,"2") and B=(true,"3"); the map ends with A=(false,"2") and no B.
        /// </summary>
        private static Dictionary<string, (bool Visible, string Value)> _get_symbol_attributes(Symbol original, InputValidator<string> input_restriction_attribute_validator, Header ioheader)
        {
            // The reference text is the header part of the symbol's reference as computed by
            // StringConverter; only its visibility is taken from the library or the symbol.
            var reference_name = StringConverter.Instance.GetReferenceHeader(original.Reference);

            var headerAttributes = new List<(string Name, bool Visible, string Value)>();
            var sharedAttributes = new List<(string Name, bool Visible, string Value)>();

            // Records whether a Value attribute was found, so a missing one leaves the map
            // untouched instead of writing an empty string.
            bool value_is_determined = false;

            (bool Visible, string Value) value = (true, string.Empty);
            (bool Visible, string Value) reference = (true, reference_name);

            // Library-backed symbols take every attribute and the reference visibility from the
            // library, not from the symbol instance.
            if (original.ParentLibrary is Library library)
            {
                foreach (var attrib in library.GetAttributesFromQID(ioheader.ID))
                    headerAttributes.Add((attrib.Name, attrib.Visible, attrib.Value));

                foreach (var attrib in library.GetAttributesFromQID(null))
                    sharedAttributes.Add((attrib.Name, attrib.Visible, attrib.Value));

                if (library.GetLibraryHasAttribute(DefinitionedAttribute.Value.ViewName) is LibraryHasAttribute val)
                {
                    value_is_determined = true;

                    value.Visible = val.Visible;
                    value.Value = val.Value;
                }

                reference.Visible = library.ReferenceVisible;
            }
            else
            {
                foreach (var attrib in original.GetAttributesFromQID(ioheader.ID))
                    headerAttributes.Add((attrib.Attribute, attrib.Visible, attrib.Value));

                foreach (var attrib in original.GetAttributesFromQID(null))
                    sharedAttributes.Add((attrib.Attribute, attrib.Visible, attrib.Value));

                if (original.GetSymbolHasAttributeByViewName(DefinitionedAttribute.Value.ViewName) is SymbolHasAttribute val)
                {
                    value_is_determined = true;
                    value.Visible = val.Visible;

                    value.Value = val.Value;
                }

                reference.Visible = original.ReferenceVisible;
            }

            var d = new Dictionary<string, (bool Visible, string Value)>();
            foreach (var attrib in headerAttributes)
            {
                // A null validator accepts every name.
                if (input_restriction_attribute_validator == null || input_restriction_attribute_validator.IsValid(attrib.Name))
                {
                    // Duplicate names keep the first entry seen.
                    if (!d.ContainsKey(attrib.Name))
                        d[attrib.Name] = (attrib.Visible, attrib.Value);
                }
            }

            // No validator check is needed here: only names already admitted from the header list
            // can be overwritten.
            foreach (var attrib in sharedAttributes)
            {
                if (d.ContainsKey(attrib.Name))
                    d[attrib.Name] = (attrib.Visible, attrib.Value);
            }

            // A Value attribute, when found, overrides whatever the header or shared lists put
            // under that name.
            if (value_is_determined)
                d[DefinitionedAttribute.Value.ViewName] = (value.Visible, value.Value);

            // Reference is always present in the result and overwrites any attribute of the same
            // name.
            d[DefinitionedAttribute.Reference.ViewName] = (reference.Visible, reference.Value);

            return d;
        }

        /// <summary>
        /// Writes one footprint into io as a parts object and reports how its name was resolved.
        /// The name comes first from the cached database entry for the footprint path. Failing
        /// that, it comes from the first foot shape whose path maps to the same header ID, and last
        /// from the path's QID. When io is null, nothing is written and the plain result is
        /// returned.
        /// </summary>
        private ExtractResult _extract(IPartsIO io, FootPrint original, PCBEnvironment env, bool with_attribute_text, InputValidator<string> input_restriction_attribute_validator)
        {
            var original_path = original.Path.PathToPath();
            var result = new ExtractResult(original_path);

            // The body runs at most once, and only when io is non-null; break leaves it after
            // saving.
            for (var _io = io; _io != null; _io = null)
            {
                var footprint_header = Header.Path2ID(original.Path);

                var parts_name = string.Empty;
                // The cache lookup runs while the edit project IO is set to this manager's IO;
                // disposing the scope ends that setting before the fallback steps run.
                using (Parts.SetEditProjectIO(this.IO))
                {
                    if (Parts.CachedDbAt(original.Path) is Data.IO.SQLite.SearchResult.Object obj)
                    {
                        parts_name = obj.Name;
                    }
                }

                if (parts_name.IsEmpty())
                {
                    foreach (var shape in original.FootShapes)
                    {
                        var parts_header = Header.Path2ID((string)shape.Path);
                        if (parts_header == footprint_header)
                        {
                            parts_name = shape.SerializedName;
                            break;
                        }
                    }
                }

                // Neither the cache nor a shape supplied a name, so the path's QID string becomes
                // the name and the result records InvalidName.
                if (parts_name.IsEmpty())
                {
                    parts_name = (string)original.Path.PathToQID();
                    result = new ExtractResult(original_path, ExtractResult.PathResultType.InvalidName);
                }

                var ioobj = original.ToIOFootprint(parts_name, env, with_attribute_text, input_restriction_attribute_validator);
                // When conversion yields null nothing is saved, but the result, possibly
                // InvalidName, is still returned.
                if (ioobj == null)
                {
                    return result;
                }

                ioobj.Save(io);

                break;
            }

            return result;
        }

        /// <summary>
        /// Creates a folder on disk and registers it under its parent's identifier. Returns false
        /// when SystemPath rejects the path, when the path already has an identifier, or when the
        /// parent directory has none. A directory that already exists on disk is reused.
        /// </summary>
        public bool AddFolder(string folderFullPath)
        {
            if (!SystemPath.IsEnablePath(folderFullPath))
            {
                return false;
            }

            // 既存のフォルダ名に追加の場合は何もしない
            if (GetIdentifier(folderFullPath) != null)
            {
                return false;
            }

            // ディレクトリ名を取得する
            var parentFolderPath = Path.GetDirectoryName(folderFullPath);

            // 親フォルダを取得
            var parentIdentifier = GetIdentifier(parentFolderPath);

            if (parentIdentifier == null)
            {
                return false;
            }

            // フォルダ作成
            if (!Directory.Exists(folderFullPath))
            {
                Directory.CreateDirectory(folderFullPath);
            }

            // 作成したフォルダの情報の追加
            var folderIdentifier = new FolderIdentifier()
            {
                Name = Path.GetFileName(folderFullPath),
                FixName = Path.GetFileName(folderFullPath),
                ParentProject = this.Project
            };

            // 追加
            parentIdentifier.SharedInnerIndentifiers.Add(folderIdentifier);
            // Persists the project structure before the UI is updated and the edit event is
            // raised.
            this.OverWriteProjectBone();

            this._ui_touch_identifier(folderIdentifier);

            this.RaiseProjectEditedEvent();

            return true;
        }

        /// <summary>
        /// Removes the first identifier whose full path equals folderFullPath exactly (ordinal
        /// string comparison) and that its parent actually held. Returns false when there is no
        /// project or no such identifier.
        /// </summary>
        public bool RemoveFolder(string folderFullPath)
        {
            if (this.Project != null)
            {
                foreach (var pair in this.Project.GetIdentifiers())
                {
                    if (GetFullPath(pair.Type2) != folderFullPath)
                        continue;
                    if (!pair.Type1.InnerIdentifiers.Remove(pair.Type2))
                        continue;

                    // Marks the parent as changed and runs the library cleanup before the UI drops
                    // the identifier and listeners hear of the edit.
                    pair.Type1.IsUpdated = true;
                    LibrariesGcCall();

                    _ui_untouch_identifier(pair.Type2);
                    this.RaiseProjectEditedEvent();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes every non-archived object found in the project's SQLite store. Returns false
        /// when project IO is disabled, there is no IO, or no connection is made. Otherwise it
        /// returns the outcome of _deleteCaches, which with force false excludes keys derived from
        /// the paths _extract reports.
        /// </summary>
        public bool DeleteCacheALL(bool force)
        {
            for (var _io = this.IO; _io != null; _io = null)
            {
                if (!Parts.UseProjectIO)
                    return false;

                var sqlite = _io.CreateSQLite();
                if (sqlite == null)
                    return false;

                using (sqlite)
                {
                    var qids = new HashSet<Data.IO.SQLite.ObjectKey>();
                    // The HashSet keeps one key when several rows share an object key.
                    foreach (var hit_obj in sqlite.Search(Data.IO.SQLite.Ops.all_objects, [])
                        .OfType<Data.IO.SQLite.SearchResult.Object>())
                    {
                        // archivedは除外
                        if (hit_obj.GetSubType() == Header.SubTypes.Archived)
                            continue;

                        qids.Add(hit_obj.GetObjectKey());
                    }

                    return _deleteCaches(qids, force);
                }
            }

            return false;
        }

        public bool DeleteCache(Data.IO.SQLite.ObjectKey key, bool force)
        {
            return this._deleteCaches([key], force);
        }

        public bool DeleteCache(IEnumerable<Data.IO.SQLite.ObjectKey> keys, bool force)
        {
            return this._deleteCaches(keys, force);
        }

        /// <summary>
        /// Schedules an update of every non-archived object in the project store, and the loop body
        /// always returns on its first pass. Unlike the other UpdateCache overloads, it does not
        /// consult Parts.ForceUpdateLibraryCache, so IsSet comes from force alone.
        /// </summary>
        public bool UpdateCacheALL(bool force)
        {
            for (; ; )
            {
                if (!Parts.UseProjectIO)
                    return false;

                var _io = this.IO;
                if (_io == null)
                    return false;

                var cache_keys = new Dictionary<Data.IO.SQLite.ObjectKey, CacheEntry>();

                var sqlite = _io.CreateSQLite();
                using (sqlite)
                {
                    foreach (var hit_obj in sqlite.Search(Data.IO.SQLite.Ops.all_objects, [])
                        .OfType<Data.IO.SQLite.SearchResult.Object>())
                    {
                        // archivedは除外
                        if (hit_obj.GetSubType() == Header.SubTypes.Archived)
                            continue;

                        var key = hit_obj.GetObjectKey();
                        // The first row for a key wins; later rows with the same key are skipped.
                        if (cache_keys.ContainsKey(key))
                            continue;

                        cache_keys.Add(key, new CacheEntry() { Key = key, IsSet = force });
                    }

                    return this._updateCaches(cache_keys.Values);
                }
            }
        }

        /// <summary>
        /// Turns each non-null path into an object key and updates those entries. Returns false
        /// when no key remains, as for an empty or all-null list. The global
        /// ForceUpdateLibraryCache flag makes every entry forced.
        /// </summary>
        public bool UpdateCache(IEnumerable<string> paths, bool force)
        {
            if (!Parts.UseProjectIO)
                return false;

            if (Parts.ForceUpdateLibraryCache.State)
                force = true;

            var cache_keys = new Dictionary<Data.IO.SQLite.ObjectKey, CacheEntry>();

            foreach (var _path in paths)
            {
                if (_path == null)
                    continue;

                // Paths that map to the same header yield one key; two entries for one path give a
                // single CacheEntry.
                var key = Data.IO.SQLite.ObjectKey.Create(Header.Create(_path));
                if (!cache_keys.ContainsKey(key))
                    cache_keys.Add(key, new CacheEntry() { Key = key, IsSet = force });
            }

            if (cache_keys.Any())
                return this._updateCaches(cache_keys.Values);

            return false;
        }

        public bool UpdateCache(string path, bool force)
        {
            return this.UpdateCache([path], force);
        }

        /// <summary>
        /// Unlike the path overload, this one also returns false when the project has no IO.
        /// </summary>
        public bool UpdateCache(Data.IO.SQLite.ObjectKey key, bool force)
        {
            if (!Parts.UseProjectIO)
                return false;

            force = force || Parts.ForceUpdateLibraryCache.State;

            if (this.IO == null)
                return false;

            return this._updateCaches([new CacheEntry() { Key = key, IsSet = force }]);
        }

        /// <summary>
        /// Opens a section during which cache updates can gather in cacheEntries and run once on
        /// disposal. Only the outermost call opens a section: while a token is held it returns
        /// null, which a using statement accepts and ignores, so the flush stays with the outer
        /// section.
        /// </summary>
        public IDisposable CreateSection_LazyUpdateCache()
        {
            if (!this.cacheToken.IsEmpty())
                return null;
            this.cacheToken = Guid.NewGuid().ToString();
            var local_key = this.cacheToken;

            this.cacheEntries = [];

            return new CallbackSection(() =>
            {
                // The captured token ensures that only the matching owner flushes, so a second
                // dispose or a stale section does nothing.
                if (this.cacheToken != local_key)
                    return;
                // The token is cleared before flushing, so a new section can be opened afterward.
                this.cacheToken = null;

                var v = this.cacheEntries.Values;
                _updateCaches(v);

                // cacheEntries stays null outside any section.
                this.cacheEntries = null;
            });
        }

        /// <summary>
        /// Returns an open SQLite connection for the caller to hold and dispose, read-only unless
        /// writable is true, or null when there is no IO.
        /// </summary>
        public IDisposable CreateSection_KeepAliveIOConnection(bool writable = false)
        {
            if (writable)
            {
                var _io = this.IO;
                if (_io == null)
                    return null;
                return _io.CreateSQLite();
            }
            else
            {
                var _io = this.IO;
                if (_io == null)
                    return null;
                return _io.CreateReadonlySQLite();
            }
        }

        public bool ImportCache(IProjectManager src_project, IEnumerable<Data.IO.SQLite.ObjectKey> keys)
        {
            if (src_project == null)
                return false;
            return this.ImportCache(src_project.IO, keys);
        }

        /// <summary>
        /// Copies the given objects from src_io into this project's cache. Every entry is forced
        /// (IsSet true) and src_io is passed on as the source. On success the project window
        /// refreshes its cache view; a null src_io returns false.
        /// </summary>
        public bool ImportCache(IPartsIO src_io, IEnumerable<Data.IO.SQLite.ObjectKey> keys)
        {
            for (var _io = src_io; _io != null; _io = null)
            {
                var cache_keys = keys.Select(x => new CacheEntry() { Key = x, IsSet = true }).ToList();

                var result = this._updateCaches(cache_keys, src_io);
                if (result)
                    ParentWindow.ProjectWindow.RefreshForCache();
                return result;
            }
            return false;
        }

        /// <summary>
        /// Gathers the parts used by the sheet, PCB and panel this manager finds under sheet_path.
        /// Imports from src_project only those that this project's IO does not yet hold. Returns
        /// false for a null source, an empty path or nothing to import.
        /// </summary>
        public bool ImportCache(IProjectManager src_project, string sheet_path)
        {
            for (var _src_project = src_project; _src_project != null; _src_project = null)
            {
                if (sheet_path.IsEmpty())
                    break;

                var src_doc = this.Sheet(sheet_path);
                var src_pcb = this.PCB(sheet_path);
                var src_dum_panel = this.Panel(sheet_path);

                var keys = new HashSet<Data.IO.SQLite.ObjectKey>();

                if (src_doc != null)
                {
                    // Each schematic core adds its symbols and, for library-backed symbols, the
                    // library object as well.
                    foreach (var core in src_doc.SheetAndDeviceCores)
                    {
                        if (core == null)
                            continue;

                        foreach (var id in core.DataManager.Objects.AllSymbolIDs)
                        {
                            if (core.DataManager.Objects[id] is not Symbol symbol)
                                continue;

                            var header = Header.Create(symbol.Path);
                            var key = Data.IO.SQLite.ObjectKey.Create(header);
                            // Only keys missing locally (At returns null) are queued; the set
                            // keeps each key once across all three sources.
                            if (this.IO.At(header) == null)
                                keys.Add(key);

                            if (symbol.ParentLibrary is Library library)
                            {
                                header = Header.Create(library.Path);
                                key = Data.IO.SQLite.ObjectKey.Create(header);
                                if (this.IO.At(header) == null)
                                    keys.Add(key);
                            }
                        }
                    }
                }

                // Each footprint on the PCB adds its own path and, when set, its library path.
                if (src_pcb != null)
                {
                    foreach (var id in src_pcb.DataManager.Objects.SymbolIDs)
                    {
                        if (src_pcb.DataManager.Objects[id] is not FootPrint footprint)
                            continue;

                        {
                            var header = Header.Create(footprint.Path);
                            var key = Data.IO.SQLite.ObjectKey.Create(header);
                            if (this.IO.At(header) == null)
                                keys.Add(key);
                        }

                        if (footprint.LibraryPath != null)
                        {
                            var header = Header.Create(footprint.LibraryPath);
                            var key = Data.IO.SQLite.ObjectKey.Create(header);
                            if (this.IO.At(header) == null)
                                keys.Add(key);
                        }
                    }
                }

                // The panel is scanned the same way as the PCB.
                if (src_dum_panel != null)
                {
                    foreach (var id in src_dum_panel.DataManager.Objects.SymbolIDs)
                    {
                        if (src_dum_panel.DataManager.Objects[id] is not FootPrint footprint)
                            continue;

                        {
                            var header = Header.Create(footprint.Path);
                            var key = Data.IO.SQLite.ObjectKey.Create(header);
                            if (this.IO.At(header) == null)
                                keys.Add(key);
                        }

                        if (footprint.LibraryPath != null)
                        {
                            var header = Header.Create(footprint.LibraryPath);
                            var key = Data.IO.SQLite.ObjectKey.Create(header);
                            if (this.IO.At(header) == null)
                                keys.Add(key);
                        }
                    }
                }

                if (keys.Any())
                {
                    return this.ImportCache(src_project, keys);
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes the given objects from this project's store and refreshes the cache view. Unless
        /// force is true, keys built from the paths returned by the _extract call are excluded, so
        /// those objects stay. Returns false when there is no IO or connection, when nothing is
        /// left after exclusion, or when Delete returns null.
        /// </summary>
        public bool _deleteCaches(IEnumerable<Data.IO.SQLite.ObjectKey> keys, bool force)
        {
            for (var _io = this.IO; _io != null; _io = null)
            {
                var sqlite = _io.CreateSQLite();
                using (sqlite)
                {
                    if (sqlite == null)
                        break;

                    var except_qids = new HashSet<Data.IO.SQLite.ObjectKey>();

                    if (!force)
                    {
                        var (exist_paths, _) =
                            this._extract(null, ResourceStrings.GetResourceString(47517), ResourceStrings.GetResourceString(47509));
                        // path
                        foreach (var path in exist_paths)
                        {
                            var qid = Data.IO.SQLite.ObjectKey.Create(path);
                            // Paths that yield an empty key are ignored.
                            if (!qid.IsEmpty())
                                except_qids.Add(qid);
                        }
                    }

                    var _keys = keys.Except(except_qids).ToArray();
                    if (!_keys.Any())
                        return false;

                    var del_result = _io.Delete(new()
                    {
                        objects = _keys,
                    });
                    // A non-null result counts as success: the project is flagged force-dirty and
                    // the window refreshes its cache view.
                    if (del_result != null)
                    {
                        // 削除後事後処理
                        this.Project.SharedIsForceDirty = true;
                        ParentWindow.ProjectWindow.RefreshForCache();

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Overload that passes no source IO.
        /// </summary>
        private bool _updateCaches(IEnumerable<CacheEntry> cache_keys)
        {
            return _updateCaches(cache_keys, null);
        }

        /// <summary>
        /// Times the work done by _updateCaches_v2 and logs the elapsed milliseconds through a
        /// resource-string message; the result is returned unchanged.
        /// </summary>
        private bool _updateCaches(IEnumerable<CacheEntry> cache_keys, IPartsIO src_io)
        {
            var t = Stopwatch.StartNew();

            var result = this._updateCaches_v2(cache_keys, src_io);

            Logger.Default.Out(ResourceStrings.GetResourceString(47491), new object[] { t.ElapsedMilliseconds });

            return result;
        }
    }
}
