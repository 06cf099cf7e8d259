/*
 * Gives access to the libraries, symbols and references used by nets. MakeCacheLibrary builds a
 * cache, and its argument chooses whether device blocks are merged. The getters list references
 * and conflicting references, library references, libraries, ghosts, device blocks and symbols,
 * either overall, per reference or per library. Two settable flags filter netlist and BOM export,
 * and Project links back to the owning project data.
 */
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// Choice passed to MakeCacheLibrary: whether device blocks are merged or left separate.
    /// </summary>
    public enum INetCalculatorHasGOD
    {
        NotMergeDeviceBlocks,
        MergeDeviceBlocks
    }

    public interface INetLibraryCalculator
    {
        void MakeCacheLibrary(INetCalculatorHasGOD god);
        IEnumerable<string> GetReferences();
        IEnumerable<string> GetConflictReferences();

        IEnumerable<Pair<string, ILibraryReference>> GetILibraryReferences();


        IEnumerable<ILibrary> GetILibraries();
        IEnumerable<Pair<string, Library>> GetLibraries();
        IEnumerable<Pair<string, Symbol>> GetGhosts();
        IEnumerable<Pair<string, DeviceBlock>> GetDeviceBlocks();
        IEnumerable<Symbol> GetAllSymbols();
        IEnumerable<Symbol> GetAllSymbolsFromReference(string reference);

        IEnumerable<Symbol> GetLibraryHasSymbols(Library lib);

        /// <summary>
        /// ゲートからふきるやつ、結構時間かかるよ
        /// なくてもいいけど、あったほうがいい
        /// </summary>
        IDataCoreInfo GetDataCore(AbstractData obj);

        bool FillterExportNetlist { get; set; }
        bool FillterExportBom { get; set; }
        IProjectManagerData Project { get; }
    }
}
