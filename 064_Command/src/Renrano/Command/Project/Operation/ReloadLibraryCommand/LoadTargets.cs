using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.QID;
using static Renrano.Data.IO.PartsCcm2IO;

namespace Renrano.Command.Project.Operation.ReloadLibraryCommand
{
    /// <summary>
    /// Loads the replacement of each store of the Targets (the schematic counterpart of the board's LoadTargets, 062): a
    /// library store gets its library loaded again from the parts store the option names (the database of the chosen
    /// kind, or the project's own store), a symbol store its symbol. With a link key (library link), each library is
    /// looked up in the CCM store by the key's keyword instead; a keyword that finds nothing, or more than one part, is
    /// kept for the message (GetNotHitTarget, GetDupHitTarget).
    /// </summary>
    public class LoadTargets
    {
        private readonly Targets _targets;
        private readonly bool _sourceIsDB;
        private readonly TargetsOption.SourceDBType _dbType;
        private readonly Ccm2LinkAttribute _linkKey;
        private readonly string _mappingAttribute;
        private readonly Dictionary<Store, string> _noHit = new Dictionary<Store, string>();
        private readonly Dictionary<Store, (string keyword, int count)> _dupHit = new Dictionary<Store, (string, int)>();

        public LoadTargets(Targets targets, TargetsOption option)
        {
            _targets = targets;
            _sourceIsDB = option.IsSourceDatabase;
            _dbType = option.DBType;
            _linkKey = option.SelectedLinkKey;
            _mappingAttribute = option.SelectedMappingAttribute;
        }

        public LoadTargets(Targets targets)
        {
            _targets = targets;
            _sourceIsDB = true;
            _dbType = TargetsOption.SourceDBType.All;
        }

        public (string linkKeyName, string keyword, Store target)? GetNotHitTarget(Store store)
            => _noHit.TryGetValue(store, out var keyword) ? (_linkKey?.ViewName, keyword, store) : ((string, string, Store)?)null;

        public (string linkKeyName, string keyword, Store target, int count)? GetDupHitTarget(Store store)
            => _dupHit.TryGetValue(store, out var hit) ? (_linkKey?.ViewName, hit.keyword, store, hit.count) : ((string, string, Store, int)?)null;

        /// <summary>A store whose latest version could not be loaded because it is not approved; this loader reads the approved one, so none.</summary>
        public Store GetNotLoadUnApprovedTarget(Store store) => null;

        public void LoadBody()
        {
            if (_linkKey is null)
                LoadBasicBody();
            else
                LoadLinked();
        }

        private IPartsIO SourceIO()
        {
            if (!_sourceIsDB) return Parts.CurrentProjectIO;
            switch (_dbType)
            {
                case TargetsOption.SourceDBType.CCM: return Parts.Ccm2IO;
                case TargetsOption.SourceDBType.Master: return Parts.QdbMasterIO;
                case TargetsOption.SourceDBType.Local: return Parts.QdbLocalIO;
                default: return Parts.DefaultIO;
            }
        }

        private void LoadBasicBody()
        {
            var io = SourceIO();
            foreach (var store in _targets)
            {
                if (store.IsEmpty()) continue;
                if (store.IsLibStore())
                    store.PLReplaced = ProjectHasLibrary.Create(store.Path, io);
                else if (store.IsSymStore())
                    store.SymReplaced = Parts.LoadSchBody<Symbol>(store.Path, io);
            }
        }

        private void LoadLinked()
        {
            if (!Parts.UseCcm2IO) return;
            var keywords = _targets.Where(s => s.IsLibStore())
                .Select(s => (keyword: new Ccm2LinkKey(_linkKey, _mappingAttribute, s.PL.Library).Keyword, store: s))
                .Where(p => !string.IsNullOrEmpty(p.keyword))
                .GroupBy(p => p.keyword)
                .ToDictionary(g => g.Key, g => g.Select(p => p.store).ToList());
            var search = new SearchForNameFromIO(_linkKey.AttrName, keywords.Keys);
            search.DoSearch();
            foreach (var pair in keywords)
            {
                var result = search.At(pair.Key);
                if (result == null || result.HitCount == 0)
                {
                    foreach (var store in pair.Value) _noHit[store] = pair.Key;
                    continue;
                }
                if (result.HitCount > 1)
                {
                    foreach (var store in pair.Value) _dupHit[store] = (pair.Key, result.HitCount);
                    continue;
                }
                if (!(result.Results.FirstOrDefault() is SQLite.SearchResult.CcmObject hit)) continue;
                var path = new Parts.Header_objs(Parts.Header.Spatials.Library, Parts.Header.SubTypes.libraries, hit.SharedID, null).Path;
                foreach (var store in pair.Value)
                    store.PLReplaced = ProjectHasLibrary.Create(path, Parts.Ccm2IO);
            }
        }
    }
}
