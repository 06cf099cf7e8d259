using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// The gate steps of the schematic cores (DataCore, DeviceBlockDataCore: IDataCore's
    /// AssignToDanglingGateFromTemporaryDataManager / SetNextGateFromTemporaryDataManager), as 064's
    /// CreateLibraryCommand (commit of a placed gate) and NextGateCommand (gate change of the pending symbol) use them.
    /// A part is one project library instance (its LibraryInstanceID); its gates are those of the symbol group.
    /// </summary>
    internal static class IDataCore_GateFromTemporaryDataManager_
    {
        /// <summary>
        /// Before the pending symbol is committed: when its gate of the part is already placed, it takes a gate of the
        /// same part and symbol that is not placed yet. True when it was moved to such a gate.
        /// </summary>
        public static bool AssignToDanglingGateFromTemporaryDataManager_(this IDataCore core, string option)
        {
            var pending = core.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
            if (pending == null || pending.LibraryInstanceID.IsEmpty() || pending.GateInstanceID.IsEmpty()) return false;
            var (_, gates, placed) = _part_gates(core, pending);
            if (gates == null || !placed.Contains(pending.GateInstanceID)) return false;
            var current = gates.FirstOrDefault(g => g.InstanceID == pending.GateInstanceID);
            var free = gates.FirstOrDefault(g => !placed.Contains(g.InstanceID) && g.SymbolPath == current?.SymbolPath);
            if (free == null) return false;
            pending.SetParentLibrary(free, false);
            return true;
        }

        /// <summary>
        /// Puts the following gate of currentsym's part in the temporary data at pt: with option "Next" (the automatic
        /// gate change) the following gate not placed yet, else the following gate in the group's order. The part's
        /// project library is handed on in TempDataManager.ProjectHasLibraries (NextGateCommand drops the old entry).
        /// False when the part has no such gate. (libraryReplace: no caller passes true.)
        /// </summary>
        public static bool SetNextGateFromTemporaryDataManager_(this IDataCore core, Symbol currentsym, System.Drawing.PointL pt, string option, bool libraryReplace)
        {
            if (currentsym == null) return false;
            var (project_library, gates, placed) = _part_gates(core, currentsym);
            if (gates == null || gates.Count == 0) return false;
            int index = gates.FindIndex(g => g.InstanceID == currentsym.GateInstanceID);
            LibraryHasGate next = null;
            for (int i = 1; i <= gates.Count && next == null; i++)
            {
                var gate = gates[(index + i) % gates.Count];
                if (option != "Next" || !placed.Contains(gate.InstanceID)) next = gate;
            }
            if (next == null) return false;
            var symbol = project_library.CreateSymbolFromGate(next);
            if (symbol == null) return false;
            symbol.Move(pt.X - symbol.PointX, pt.Y - symbol.PointY);
            if (core.TempDataManager.Objects.Objects.Contains(currentsym)) core.TempDataManager.Objects.Remove(currentsym);
            core.TempDataManager.Objects.Add(symbol);
            core.TempDataManager.ProjectHasLibraries.Add(project_library);
            return true;
        }

        // The part's project library (as NextGateCommand finds it), its symbol group's gates and the gate IDs of the
        // part placed on the sheets.
        private static (ProjectHasLibrary, List<LibraryHasGate>, HashSet<string>) _part_gates(IDataCore core, Symbol symbol)
        {
            var project_library = core.ParentProject.GetProjectHasLibrary(symbol.LibraryInstanceID)
                ?? core.TempDataManager.ProjectHasLibraries.LastOrDefault(pl => symbol.ParentLibrary == pl.Library);
            var gates = project_library?.Library?.GetLibraryHasSymbolGroup(symbol.SymbolGroupInstanceID)?.Gates.ToList();
            var placed = new HashSet<string>(core.ParentProject.GetSymbolsFromAllSheets(symbol.LibraryInstanceID)
                .Select(pair => pair.Type2)
                .Where(s => s.SymbolGroupInstanceID == symbol.SymbolGroupInstanceID && s.GateInstanceID != null)
                .Select(s => s.GateInstanceID));
            return (project_library, gates, placed);
        }
    }
}
