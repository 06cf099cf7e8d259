using System;
using Renrano.Interface.Manager;

namespace Renrano.UI.Manager
{
    // The per-sheet lookup the object path listing (ProjectManager.ObjectEnumerators.cs, CollectPaths) makes: a symbol id of the sheet -> its symbol.
    public abstract partial class ProjectManager
    {
        private sealed class SymbolLookup
        {
            public IDataCore sheet;
            public Func<int, Renrano.Data.Symbol> objectSelector;

            /// <summary>The symbol of the sheet with the given id (null when that object is no symbol).</summary>
            public Renrano.Data.Symbol FindSymbol(int id) => sheet.DataManager.Objects[id] as Renrano.Data.Symbol;
        }
    }
}
