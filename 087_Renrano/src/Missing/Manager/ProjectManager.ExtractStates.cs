using System.Collections.Generic;
using Renrano.Interface.UI.Dialog;
using Header = Renrano.Data.IO.Parts.Header;
using ObjectKey = Renrano.Data.IO.SQLite.ObjectKey;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Manager
{
    // The state the extraction of instance objects (ProjectManager.cs) hands by reference to its import reports
    // (ProjectManager.ImportReporting.cs, ProjectManager_ApplyNewIdentifier.cs).
    public abstract partial class ProjectManager
    {
        /// <summary>The keys the extraction visited and the objects the import left in the new parts file.</summary>
        private struct ExtractState
        {
            public HashSet<ObjectKey> VisitedKeys;
            public List<SearchResult.Object> ResultObjects;
            public Dictionary<ObjectKey, SearchResult.Object> ObjectsByKey;
        }

        /// <summary>The message list the import reports write their rows to.</summary>
        private struct DialogState
        {
            public IMessageListDialog MessageDialog;
        }

        /// <summary>Value, name and kind of each source object by key (the rows' first columns).</summary>
        private struct HeaderCacheState
        {
            public Dictionary<ObjectKey, (string Value, string Name, Header.SubTypes Type)?> HeaderCache;
        }
    }
}
