using System.Collections.Generic;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// The peek times of the CPM service per workspace (file "CpmPeek" in the workspace's cache
    /// folder), as CPM.Helper.Peek keeps them.
    /// </summary>
    internal sealed class CpmPeekCacheManager : ForceCachManagerV2<ICpmPeekCacheObject, PeekResponse, CpmPeekCache>
    {
        internal void AddWorkspaceIDListForNullCache(IEnumerable<string> workspace_ids) => Add(workspace_ids);

        internal void AddWorkspaceIDListForNullCache(string workspace_id) => Add(workspace_id);

        /// <summary>
        /// Writes the current workspace's times if they changed since the last write.
        /// </summary>
        internal void ClearPreviousPeekCache() => Clear();

        internal void AddPeekCache(PeekResponse response, string workspace_id) => Add(response, workspace_id);
    }

    internal sealed class CpmPeekCache : ForceCacheV2<ICpmPeekCacheObject, PeekResponse>
    {
        public CpmPeekCache()
        {
        }

        protected override string _GetPathRoot() => Helper.GetCacheBaseDir();

        protected override string _GetFileName() => "CpmPeek";

        /// <summary>
        /// Takes the times of a peek reply; a section the reply lacks keeps its time.
        /// </summary>
        protected override void _ResetMemory(PeekResponse response)
        {
            var peek = response?.peek;
            if (peek == null) return;
            if (_value == null) _value = _CreateValueWhenFileIsEmpty();
            _value.CadFileUpdatedAt = peek.CadFileUpdatedAt ?? _value.CadFileUpdatedAt;
            _value.CadItemsUpdatedAt = peek.CadItemUpdatedAt ?? _value.CadItemsUpdatedAt;
            _value.CadItemsRevisionUpdatedAt = peek.CadItemRevisionUpdatedAt ?? _value.CadItemsRevisionUpdatedAt;
            _value.CadExportUpdatedAt = peek.CadExportUpdatedAt ?? _value.CadExportUpdatedAt;
            _is_initialized = true;
        }
    }
}
