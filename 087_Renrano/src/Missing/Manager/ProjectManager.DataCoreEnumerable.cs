using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager
    {
        // The parts an extraction searches (ProjectManager.PartsExtraction _extract_finds_source: its callers take Library,
        // Symbol and FootPrint objects and read their Path, Name and Reference): each sheet's placed symbols with
        // the project library each was placed from, and each board's placed footprints. Key is the option's source
        // field; the extraction options of this version name no document, so every sheet and board is searched.
        private sealed class DataCoreEnumerable : IEnumerable<object>
        {
            public ProjectManager owner;
            public string Key;

            public DataCoreEnumerable(int state) { }

            public IEnumerator<object> GetEnumerator() => Objects().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            private IEnumerable<object> Objects()
            {
                foreach (var (_, symbol) in owner._get_sorted_symbols_from_all_sheets())
                {
                    if (owner.GetLibrary(symbol.LibraryInstanceID) is Library library)
                        yield return library;
                    yield return symbol;
                }
                foreach (var pcb in owner.PCBs)
                {
                    foreach (var footprint in pcb.DataManager.Objects.Objects.OfType<FootPrint>())
                        yield return footprint;
                }
            }
        }
    }
}
