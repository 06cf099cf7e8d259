/*
 * Refreshes a project's library cache from the enabled part sources, exports that cache, and
 * resolves project nodes from header strings, sub IDs or names. _updateCaches_v2 collects the keys
 * the project's readonly SQLite lacks or that are flagged as set. It checks which sources hold
 * them, then imports from every source into IO and marks Project dirty. The lookup methods scan
 * Project's identifier lists, and GetIdentifier is the shared entry point for GetCore and
 * FetchNode. FetchNode compares modification times with IO and swaps in a newer identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;

using Quad = Renrano;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Document;
using Renrano.UI.Window;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.UI.Manager;
using Renrano.Interface.UI.Dialog;
using Header = Renrano.Data.IO.Parts.Header;
using IRenranoService = Renrano.Interface.IRenranoService;

namespace Renrano.UI.Manager
{
    partial class ProjectManager
    {
        #region Caches

        /// <summary>
        /// Returns true only when an import pass ran. It returns false when it merged into
        /// cacheEntries instead, or when IO, the readonly SQLite or any available key is missing.
        /// </summary>
        bool _updateCaches_v2(IEnumerable<CacheEntry> cache_keys, IPartsIO src_io)
        {
            // With a non-empty cacheToken, no import runs: the token is replaced by a new GUID,
            // and only entries whose key is not yet in cacheEntries are added, so for a duplicate
            // key the earlier entry is kept.
            if (!String_.IsEmpty(cacheToken)){
                this.cacheToken = Guid.NewGuid().ToString();
                foreach (var k in cache_keys){
                    if (cacheEntries.ContainsKey(k.Key))
                        continue;
                    cacheEntries.Add(k.Key, k);
                }
                return false;
			}
            // Captured once so that every import below targets the same IO even if the property
            // changes during the pass.
            var local_io = IO;
            if (local_io == null)
                return false;
            List<ObjectKey> keys = null;
            using (var local = IO.CreateReadonlySQLite()){
                if (local == null)
                    return false;
                // Picks keys that the project's readonly store lacks or that are flagged IsSet,
                // then drops IDs starting with resource string 41436. For example, A present and
                // unset, B absent, C present and set gives [B, C].
                keys = cache_keys.Where(x => local.At(x.Key) == null || x.IsSet).Select(x => x.Key).Where(x => !x.ID.StartsWith(ResourceStrings.GetResourceString(41436))).ToList();
            }
            // Source order here is also the import order further down: local QDB, master QDB,
            // CCM2, then the caller's src_io.
            var sources = new List<IPartsIO>();
            if (Parts.UseQdbLocalIO) sources.Add(Parts.QdbLocalIO);
            if (Parts.UseQdbMasterIO) sources.Add(Parts.QdbMasterIO);
            if (Parts.UseCcm2IO) sources.Add(Parts.Ccm2IO);
            if (src_io != null) sources.Add(src_io);
            // available_ids only gates whether any import happens and limits the CCM2 temporary
            // IO; the other imports still target every key in keys.
            var available_ids = new HashSet<ObjectKey>();
            foreach(var src in sources){
                // Sources that can open a readonly SQLite are probed with At; the rest fall back
                // to Exists below.
                using (var cacheio = src.CreateReadonlySQLite()){
                    if (cacheio != null){
                        foreach (var k in keys) {
                            if (!available_ids.Contains(k) && cacheio.At(k) != null)
                                available_ids.Add(k);
                        }
                        // Skips the Exists fallback, since the SQLite probe already covered this
                        // source.
                        continue;
                    }
                    foreach (var k in keys) {
                        if (!available_ids.Contains(k) && src.Exists(k))
                            available_ids.Add(k);
                    }
                }
            }
            // An empty keys list also ends here, because nothing can be found.
            if (!available_ids.Any())
                return false;
            using (ProgressNavigator.CreateSection_EmptyServer()){
                foreach (var src in sources){
                    if (src == null)
                        continue;
                    // CCM2 sources push into local_io through ToImport, with a temporary IO
                    // limited to available_ids. Every other source is pulled by local_io.Import
                    // with the overrides operation into the temporary import directory.
                    var ccm_io = src as PartsCcm2IO;
                    if (ccm_io == null)
                        local_io.Import(new IPartsIO_ImportArgs
                        {
                            io = src,
                            ImportPWD = new ObjectKey(Renrano.Data.Web.Directory.TemporaryImportDirectory.ID),
                            Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                            TargetObjectIDs = keys,
                        });
                    else
                        ccm_io?.ToImport(new PartsBaseUcrIO.ToImportArgs
                        {
                            Dst = local_io,
                            CreateTemporarIOArgs = new PartsBaseUcrIO.ToImportCreateTemporaryIOArgs
                            {
                                ImportObjectIDs = available_ids,
                                DontTouch = true, //CCM2Import は通常通り
                            },
                            ImportArgs = new IPartsIO_ImportArgs()
                            {
                                ImportPWD = new ObjectKey(Renrano.Data.Web.Directory.TemporaryImportDirectory.ID),
                                Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                TargetObjectIDs = keys,
                            },
                        });
                }
            }
            // The force-dirty flag is set for every manager type except ProjectManager_byCPM.
            if (!(this is ProjectManager_byCPM))
                Project.SharedIsForceDirty = true;// CPMは親からIdentifierをもってこれないので
            // Reached whatever each individual import did; per-source results are not checked.
            return true;
        }

        /// <summary>
        /// Copies from this manager's IO into dst_io. With is_all_object, subtypes is limited to
        /// LibraryCacheSubTypes and the all-object flag is set; otherwise subtypes is null and
        /// TargetObjectIDs is just keys.
        /// </summary>
        public void ExportCache(IPartsIO dst_io, bool is_all_object, IEnumerable<ObjectKey> keys)
        {
            dst_io.Import(new IPartsIO_ImportArgs
            {
                subtypes = is_all_object ? LibraryCacheSubTypes : null,
                io = IO,
                Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                IsAllObjectImport = is_all_object,
                ImportPWD = new ObjectKey(Renrano.Data.Web.Directory.TemporaryImportDirectory.ID),
                TargetObjectIDs = keys,
            });
        }
        #endregion

        #region IGetableProjectNode members

        /// <summary>
        /// A Type2 match in the identifier pairs returns its Type1 folder. A setting identifier
        /// belongs directly to Project. No Project or no match gives null.
        /// </summary>
        public FolderIdentifier GetParentIdentifier(AbstractDataIdentifier identifier)     //親要素検索
        {
            if (Project == null)
                return null;
            foreach (var item in Project.GetIdentifiers())
                if (item.Type2 == identifier)
                    return item.Type1;
            foreach (var item in Project.SettingIdentifiers.Tap())
                if (item == identifier)
                    return Project;
            return null;
        }

        /// <summary>
        /// ファイルのフルパスがプロジェクトフォルダーのパスで始まるかチェックする
        /// </summary>
        /// <param name="parentPath">プロジェクトフォルダーパス</param>
        /// <param name="fullPath">ファイルパス</param>
        public static bool IsInnerPath(string parentPath, string fullPath) => fullPath.StartsWith(parentPath);

        /// <summary>
        /// A plain prefix test against ProjectPath with no separator check, so a ProjectPath of
        /// "C:\P" also accepts "C:\Pa\f".
        /// </summary>
        public bool IsProjectInnerPath(string fullPath) => IsInnerPath(ProjectPath, fullPath);

        /// <summary>
        /// key をもとに identifier を検索する
        /// </summary>
        public AbstractDataIdentifier GetIdentifier(string needle)
        {
            // Needle is first tried as a header string; if that fails it is treated below as a sub
            // ID and then as a name.
            var header = Header.Create(needle);
            if (header != null){
                var projectNode = header.ToProjectNode();
                if (projectNode != null){
                    // Inner identifiers are searched before setting identifiers, matching on
                    // SubID.
                    foreach (var item in Project.InnerIdentifiers.Tap()){
                        var localheader = Header.Create(item.FixPath, item.FixName);
                        var local_project_header = localheader.ToProjectNode();
                        if (local_project_header == null)
                            continue;
                        if (local_project_header.SubID != projectNode.SubID)
                            continue;
                        // The first SubID match decides: if its ID or Version differs, the search
                        // ends with null instead of trying later items.
                        if (projectNode.ID != local_project_header.ID || projectNode.Version != local_project_header.Version)
                            return null;
                        return item;
                    }
                    foreach (var item in Project.SettingIdentifiers.Tap()){
                        var local_project_header = Header.Create(item.FixPath, item.FixName).ToProjectNode();
                        if (local_project_header == null)
                            continue;
                        if (local_project_header.SubID != projectNode.SubID)
                            continue;
                        if (projectNode.ID != local_project_header.ID || projectNode.Version != local_project_header.Version)
                            return null;
                        return item;
                    }
                    return null;
                }
                else{
                    // A header that is not a project node can only mean the project itself, and it
                    // must match both ID and Version.
                    var pro_header = Header.Create(this.Project.FixPath);
                    if (pro_header != null && header.ID == pro_header.ID && header.Version == pro_header.Version)
                        return this.Project;
                    return null;
                }
            }
            // A needle that did not parse as a header is matched directly against each inner
            // identifier's SubID.
            foreach (var item in Project.InnerIdentifiers.Tap()){
                var item_header = Header.Create(item.FixPath, item.FixName).ToProjectNode();
                if (item_header != null && item_header.SubID == needle)
                    return item;
            }
            // A null needle becomes an empty string so that Equals below cannot throw.
            needle = needle.ToStringOrEmpty();
            {
                // The name must match exactly one inner identifier with case-sensitive equality.
                // Two items sharing a FixName give 0 matches wanted, 2 found, and so null.
                var matchedCount = 0;
                foreach (var item in Project.InnerIdentifiers){
                    if (needle.Equals(item.FixName))
                        matchedCount++;
                }
                if (matchedCount == 0)
                    return null;
                if (matchedCount == 1){
                    foreach (var item in Project.InnerIdentifiers){
                        if (needle.Equals(item.FixName))
                            return item;
                    }
                }
            }
            return null;
        }
        public object GetCore(string needle)
        {
            // Once an identifier resolves, the device scan is skipped even when that identifier
            // type has no Core and null is returned.
            var id = GetIdentifier(needle);
            if (id != null){
                if (id is SchematicFileIdentifier st) return st.Core;
                else if (id is PCBFileIdentifier pt) return pt.Core;
                else if (id is PanelFileIdentifier pat) return pat.Core;
                return null;
            }
            // Fallback: the first device on a non-device-block sheet whose DocumentName or
            // DocumentPath equals needle.
            foreach (var sheet in this.SheetsExcludingDeviceBlocks){
                foreach (var device in sheet.Devices.Values){
                    if (device.DocumentName == needle)
                        return device;
                    if (device.DocumentPath == needle)
                        return device;
                }
            }
            return null;
        }

        public string GetFullPath(AbstractDataIdentifier identifier)
        {
            // An empty FixPath only triggers a debug break; it is still returned.
            if (identifier.FixPath.IsEmpty())
                Renrano.Utility.Debug.Setting.Break();
            return identifier.FixPath;
        }

        public bool ContainsID(string id)
        {
            // Only Header_projects headers with a non-empty SubID take part in the match.
            foreach (var identifier in this.Project.GetIdentifiers().Type2s()){
                var header = Header.Create(identifier.FixPath) as Header_projects;
                if (header == null)
                    continue;
                if (header.SubID.IsEmpty())
                    continue;
                if (header.SubID == id)
                    return true;
            }
            return false;
        }

        public bool ContainsPath(string path)
        {
            // Exact, case-sensitive comparison against each identifier's FixPath.
            foreach (var identifier in this.Project.GetIdentifiers().Type2s()){
                if (identifier.FixPath == path)
                    return true;
            }
            return false;
        }

        public bool ContainsName(string nodeName)
        {
            // A null or empty name counts as already present.
            if (String_.IsEmpty(nodeName))
                return true;
            foreach (var identifier in this.Project.GetIdentifiers().Type2s()){
                // Names are compared case-insensitively, so "Sheet" matches "SHEET".
                if (string.Compare(identifier.Name, nodeName, true) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the local and remote ModifiedAt are equal. Returns true after a newer
        /// remote node has replaced the identifier. Returns false otherwise, including when the
        /// remote is older, the user declines, or any exception is raised.
        /// </summary>
        public bool? FetchNode(string path, string option)
        {
            try {
                var identifier = GetIdentifier(path);
                if (identifier == null)
                    return false;
                //move されたときに path と name が変わる
                //mod 日付が違っていたらダイアログを出す
                var header = identifier.Header as Renrano.Data.Web.ProjectNode;
                if (header == null)
                    return false;
                var remote_header = IO.At(path) as Renrano.Data.Web.ProjectNode;
                if (remote_header == null)
                    return false;
                if (header.ModifiedAt == remote_header.ModifiedAt)
                    return null;
                // A newer remote with local unsaved changes (IsUpdated) asks the user; only Yes
                // continues, while No and Cancel both give false.
                if (header.ModifiedAt < remote_header.ModifiedAt){
                    if (identifier.IsUpdated){
                        var yn = global::Renrano.Utility.Dialog.MessageDialog.Show(
                            global::System.Renrano_.Message((global::System.LM.Message)654).F(identifier.Name),
                            MessageDialog.CaptionType.Question,
                            MessageBoxButton.YesNoCancel
                        );
                        switch (yn) {
                        case MessageBoxResult.Yes:
                            break;
                        case MessageBoxResult.Cancel:
                            return false;
                        case MessageBoxResult.No:
                            return false;
                        }
                    }
                    // The local project ID and version are copied onto the remote header so the
                    // new identifier stays tied to this project.
                    remote_header.ProjectID = header.ProjectID;
                    remote_header.ProjectVersion = header.ProjectVersion;
                    var newId = AbstractDataIdentifier.Create(remote_header);
                    if (newId == null)
                        return false;
                    // Refreshing the project window happens only after Helper.Change returns true.
                    if (Helper.Change(this, identifier, newId) != true)
                        return false;
                    // A window that is not an IRenranoService makes this cast throw, which the
                    // catch turns into false.
                    var sevice = (IRenranoService)this.renranoWindow;
                    if (sevice != null)
                        sevice.ProjectWindow.Refresh();
                    return true;
                }
            }
            catch {
            }
            // Also reached when the local ModifiedAt is later than the remote's.
            return false;
        }
        #endregion
    }
}
