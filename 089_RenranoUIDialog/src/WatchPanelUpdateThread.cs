/*
 * Runs a background loop that, about every ten seconds or right after RequestImmediateCheck, walks
 * the panels of the projects open in the main window. It asks each panel that implements
 * IPanelUpdateInfoGetter for its per-view update info. For each PCB it caches an MD5 of the PCB
 * and of the panel entity, refreshing a hash only when the reported modification time changes, and
 * flags the PCB when the two hashes differ. Flagged collections land in a static dictionary
 * guarded by a lock, which other threads read through GetUpdatePanelInfo and clear through
 * RemoveUpdatePanelInfo. The hash caches are used only by the loop and are not locked.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public static class WatchPanelUpdateThreadHolder
    {
        /// <summary>
        /// The single shared watcher, created when this holder's type is initialised; its
        /// constructor already starts the loop.
        /// </summary>
        public static readonly WatchPanelUpdateThread WatchPanelUpdateThread = ApplicationFinalizer.Touch(new WatchPanelUpdateThread("WatchPanelUpdate"));
    }

    public class WatchPanelUpdateThread : WorkerThread
    {
        private readonly static object _sync_panel_update_info = new object();
        /// <summary>
        /// Holds PCBs whose hashes differed at a check; it is written by the loop and read or
        /// pruned by callers, always under _sync_panel_update_info.
        /// </summary>
        private static Dictionary<IPCBDataCoreInfo, PanelUpdateInfoCollection> updatePanelDictionary = new Dictionary<IPCBDataCoreInfo, PanelUpdateInfoCollection>();


        public static PanelUpdateInfoCollection GetUpdatePanelInfo(IPCBDataCoreInfo info)
        {
            lock (_sync_panel_update_info)
            {
                return updatePanelDictionary.At(info);
            }
        }

        public static void RemoveUpdatePanelInfo(IPCBDataCoreInfo info)
        {
            lock (_sync_panel_update_info)
            {
                updatePanelDictionary.Remove(info);
            }
        }

        private bool _disposed;
        private Dictionary<PcbKey, PanelFileStamp> _pcb_md5_last_opened = new Dictionary<PcbKey, PanelFileStamp>();
        private Dictionary<PcbKey, PanelFileStamp> _panel_entity_md5_last_opened = new Dictionary<PcbKey, PanelFileStamp>();

        /// <summary>
        /// Volatile, so a request made from another thread is seen by the loop on its next pass.
        /// </summary>
        private volatile Boolean _immediate_check_requested = false;
        public void RequestImmediateCheck()
        {
            _immediate_check_requested = true;
        }

        public WatchPanelUpdateThread(string service_prifix) : base(service_prifix)
        {
            // Starting happens in the constructor, so creating the object is enough to begin
            // watching.
            Execute();
        }

        internal override void Execute()
        {
            _begin_invoke(new Action(_process));
        }

        public override void Dispose()
        {
            // The loop tests this flag at the top of each pass, so it stops after at most about
            // one 100 ms sleep.
            _disposed = true;
            base.Dispose();
        }

        private void _process()
        {
            int errcount = 0;
            for (int t = 0; ;)
            {
                try
                {
                    if (_disposed) return;

                    // t counts 100 ms passes. The post-increment fires the check once t has
                    // reached 100, that is after 100 sleeps (about 10 s), or at once on request.
                    // The flag is cleared before checking, so a request made during the check
                    // triggers another one.
                    if (100 <= t++ || _immediate_check_requested)
                    {
                        _immediate_check_requested = false;
                        _watch_pcb();
                        t = 0;
                    }

                    Thread.Sleep(100);
                }
                catch (Exception e)
                {
                    // Only the first failure is shown, and later ones are swallowed while the loop
                    // keeps running. When _watch_pcb throws, t is not reset and the sleep is
                    // skipped, so the check is tried again on the next pass.
                    if (0 == errcount)
                    {
                        ExceptionTool.Trap_ShowMessage(e);
                        errcount++;
                    }
                }
            }
        }

        private void _watch_pcb()
        {
            var app = Application.Current as IRenranoApplication;
            // Without the application or its window there is nothing to watch, and the shared
            // dictionary is left as it is.
            if (app == null) return;
            IRenranoWindow w = null;
            w = app.IRenranoWindow;
            if (w == null) return;            
            var dict = new Dictionary<IPCBDataCoreInfo, PanelUpdateInfoCollection>();
            
            // A set, so a PCB listed by several projects is checked only once; its membership also
            // drives the pruning below.
            var pcb_infos = new HashSet<IPCBDataCoreInfo>(w.Projects.Values.SelectMany(_ => ((IProjectManagerData)_).Panels()));
            foreach (var pcb_info in pcb_infos)
            {
                var getter = pcb_info as IPanelUpdateInfoGetter;
                if (getter == null) continue;
                var panel_update_info_collection = getter.GetPanelUpdateInfoCollection();
                if (!panel_update_info_collection.Any()) continue;
                if (_is_need_update(getter, panel_update_info_collection))
                {
                    dict.Add(pcb_info, panel_update_info_collection);
                }
            }
            // The slow hashing runs outside the lock and only this update is locked. Entries for
            // PCBs no longer open are dropped, and flagged ones are added or replaced. Entries for
            // open PCBs whose hashes now match stay until RemoveUpdatePanelInfo clears them.
            lock (_sync_panel_update_info)
            {
                foreach (var t in updatePanelDictionary.Keys.Where(key => !pcb_infos.Contains(key)).ToArray())
                {
                    updatePanelDictionary.Remove(t);
                }
                foreach (var item in dict)
                {
                    updatePanelDictionary[item.Key] = item.Value;
                }
            }
        }

        private bool _is_need_update(IPanelUpdateInfoGetter getter, PanelUpdateInfoCollection panel_update_info_collection)
        {
            var dictionary = panel_update_info_collection.Dictionary.Values;

            // PCB
            foreach (var item in dictionary)
            {
                // Stamps are keyed by project path plus PCB id and persist across checks, so a
                // hash is recomputed only when the time differs. For example, a stamp taken at
                // time T1 is refreshed once PcbModifiedAt reports T2.
                var key = new PcbKey(item.ProjectPath, item.PcbID);
                var _md5_modified = _pcb_md5_last_opened.At(key);
                if (_md5_modified == null || _md5_modified.IsNeedUpdate(item.PcbModifiedAt))
                {
                    var md5 = getter.GetUpdatedDetectPcbMD5(item.ProjectPath, item.PcbID);
                    // A null hash keeps the old stamp, so the fetch is retried on the next check.
                    if (md5 != null) _pcb_md5_last_opened[key] = new PanelFileStamp(md5, item.PcbModifiedAt);
                }
            }
            foreach (var item in dictionary)
            {
                var key = new PcbKey(item.ProjectPath, item.PcbID);
                var _md5_modified = _panel_entity_md5_last_opened.At(key);
                if (_md5_modified == null || _md5_modified.IsNeedUpdate(item.PanelEntityModifiedAt))
                {
                    var md5 = getter.GetUpdatedDetectPanelEntityMD5(item.ProjectPath, item.PcbID);
                    if (md5 != null) _panel_entity_md5_last_opened[key] = new PanelFileStamp(md5, item.PanelEntityModifiedAt);
                }
            }
            // Runs after both caches are refreshed. A key missing either hash is skipped, and the
            // first key whose two hashes differ marks the whole collection as needing an update.
            foreach (var item in dictionary)
            {
                var key = new PcbKey(item.ProjectPath, item.PcbID);
                var _md5_modified1 = _pcb_md5_last_opened.At(key);
                var _md5_modified2 = _panel_entity_md5_last_opened.At(key);
                if (_md5_modified1 == null || _md5_modified2 == null) continue;
                if (_md5_modified1.MD5 != _md5_modified2.MD5) return true;
            }
            return false;
        }
    }
}

internal sealed class PanelFileStamp
{
    private string _md_5;
    private DateTime? _modified_at;

    internal PanelFileStamp(string md_5, DateTime? modified_at)
    {
        this.MD5 = md_5;
        this._modified_at = modified_at;
    }
    internal string MD5
    {
        get { return this._md_5; }
        set { this._md_5 = value; }
    }
    internal bool IsNeedUpdate(DateTime? modified_at)
    {
        // Changed when only one side has a time or both times differ; two nulls count as
        // unchanged.
        if (this._modified_at.HasValue != modified_at.HasValue) return true;
        return this._modified_at.HasValue && this._modified_at.GetValueOrDefault() != modified_at.GetValueOrDefault();
    }
}

internal sealed class PcbKey
{
    private string _project_path;
    private string _pcb_id;

    internal PcbKey(string project_path, string pcb_id)
    {
        this._project_path = project_path;
        this._pcb_id = pcb_id;
    }

    /// <summary>
    /// XOR of the two string hashes, with null counted as 0, consistent with Equals, which compares
    /// both strings by value.
    /// </summary>
    public override int GetHashCode()
    {
        return 
            (this._pcb_id?.GetHashCode() ?? 0) ^
            (this._project_path?.GetHashCode() ?? 0);
    }

    public override bool Equals(object obj)
    {
        var other = obj as PcbKey;
        if (other == null) return false;
        if (other._pcb_id != this._pcb_id) return false;
        if (other._project_path != this._project_path) return false;
        return true;
    }
}
