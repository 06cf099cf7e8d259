using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface.Manager;

namespace Renrano.Command.Project.Operation.ReloadLibraryCommand
{
    /// <summary>
    /// The parts and symbols of the project's sheets that a library reload (063 ReloadLibraryOperation, ReloadAllLibraries)
    /// or a library link (064 LinkLibraryCommand) replaces: one store per project library that the sheets (or, with
    /// "selected" in the dialog, the selected symbols) use, and one per placed symbol that has no library. The schematic
    /// counterpart of the board's Targets (062): references the option excludes and shared parts (ID "WTS…") are left
    /// out, the replacements are loaded (LoadTargets), the result is checked and shown (ReloadCheckAndShowMessage) and
    /// the pin count the replacement adds is checked against the licence limit.
    /// </summary>
    public class Targets : IEnumerable<Store>
    {
        private List<Store> storeList = new List<Store>();
        private readonly IProjectManager project;
        private readonly TargetsOption targetsOption;

        public int Count => storeList.Count;

        public Targets(IProjectManager project, TargetsOption option)
        {
            this.project = project;
            targetsOption = option;
        }

        public Targets(IProjectManager project) : this(project, new TargetsOption())
        {
        }

        public bool MakeFilterdTargets()
        {
            if (project == null || targetsOption == null) return false;
            storeList = GetTargets().Where(s => !targetsOption.IsExcludeReference(s.Reference ?? string.Empty) && !s.IsShareStore()).ToList();

            var loader = new LoadTargets(this, targetsOption);
            loader.LoadBody();

            if (!new ReloadCheckAndShowMessage(this, loader, targetsOption.SelectedLinkKey).NormalCheck())
                return false;
            if (project.ParentWindow.LimitObserver.IsLimit(project, new LimitCheck(this).PinsLimitCheck))
                return false;
            return true;
        }

        /// <summary>Every library of the project that comes from the UCR/CCM store, reloaded from it (only while that store is in use).</summary>
        public bool MakeFilterdTargetsWithUcrOrCcm()
        {
            if (project == null) return false;
            if (!Parts.UseUcrOrCcmIO) return false;
            storeList = GetLibraryStores(AllSymbols()).Where(s => s.IsUcrOcCCMComponentStore() && !s.IsShareStore()).ToList();

            var loader = new LoadTargets(this);
            loader.LoadBody();

            if (!new ReloadCheckAndShowMessage(this, loader, null).UcrOrCCMUpdateCheck())
                return false;
            if (project.ParentWindow.LimitObserver.IsLimit(project, new LimitCheck(this).PinsLimitCheck))
                return false;
            return true;
        }

        private IEnumerable<(IDataCore core, Symbol symbol)> AllSymbols()
            => project.Sheets.SelectMany(core => core.DataManager.Objects.SymbolIDs.Select(id => (core, core.DataManager.Objects[id] as Symbol)))
                .Where(p => p.Item2 != null);

        private IEnumerable<(IDataCore core, Symbol symbol)> SelectedSymbols()
            => project.Sheets.SelectMany(core => core.TempDataManager.SelectedObjects.SymbolIDs.Select(id => (core, core.DataManager.Objects[id] as Symbol)))
                .Where(p => p.Item2 != null);

        private IEnumerable<Store> GetTargets()
        {
            var symbols = (targetsOption.IsSelectedReloadArea ? SelectedSymbols() : AllSymbols()).ToList();
            var stores = GetLibraryStores(symbols).ToList();
            stores.AddRange(symbols.Where(p => p.symbol.ParentLibrary == null).Select(p => new Store(p.symbol, p.core, targetsOption.IsUpdateSymbol)));
            return stores;
        }

        /// <summary>One store per project library the symbols use, with the sheet of its first symbol.</summary>
        private IEnumerable<Store> GetLibraryStores(IEnumerable<(IDataCore core, Symbol symbol)> symbols)
        {
            var seen = new HashSet<string>();
            foreach (var (core, symbol) in symbols)
            {
                var instanceId = symbol.ParentLibrary?.InstanceID;
                if (string.IsNullOrEmpty(instanceId) || !seen.Add(instanceId)) continue;
                var pl = project.GetProjectHasLibrary(instanceId);
                if (pl?.Library == null) continue;
                yield return new Store(pl, core, targetsOption.IsUpdateSymbol);
            }
        }

        public IEnumerator<Store> GetEnumerator() => storeList.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
