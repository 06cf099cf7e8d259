/*
 * Lists the open project's files, sheets and symbols, and picks out the libraries whose gate
 * layout clashes with symbols already placed. The PCB and panel listings walk the inner
 * identifiers of the project folder and keep only one identifier type. Each kept identifier is
 * paired with file info from an optional cache keyed by file name. Sheet enumeration yields each
 * sheet followed by its sorted device cores, and the symbol lookup filters every sheet's symbols
 * by library instance ID. All of these are lazy iterators, so the project is read only when the
 * result is enumerated.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// プロジェクトを管理するクラス
    /// </summary>
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        /// <summary>
        /// 現在開いているプロジェクトに含まれるすべてのPCBファイルForCore
        /// </summary>
        IEnumerable<ICpmFile> IProjectManager.AllPcbFile
        {
            get
            {
                return _all_pcb_files(null /* no board info cache in this version: every file is read fresh */);
            }
        }

        /// <summary>
        /// Cached entries are keyed by the file name and looked up by the identifier's
        /// Name (as the listings of ProjectManager.CpmFileListings.cs), so a file is matched only when the two agree; when several entries share a name,
        /// the first one wins.
        /// </summary>
        private IEnumerable<ICpmFile> _all_pcb_files(ICpmFile[] cpmFiles)
        {
            // A null cache gives a null map, so the null-conditional lookup below passes null info
            // for every identifier.
            var cpminfos = cpmFiles == null
                ? null
                : cpmFiles.GroupBy(info => info.Info.FileName).ToDictionary(group => group.Key, group => group.Select(grp => grp.Info).First());

            // The explicit cast throws if Project is not a FolderIdentifier; only PCB identifiers
            // are listed, in folder order.
            foreach (var id in ((FolderIdentifier)Project).InnerIdentifiers.OfType<PCBFileIdentifier>())
                yield return _create_file_identifier_cpm_file(id, _select_or_update_cpmfile_info(cpminfos?.At(id.Name), id));
        }

        /// <summary>
        /// 現在開いているプロジェクトに含まれるすべてのコアファイルForCore
        /// </summary>
        IEnumerable<ICpmFile> IProjectManager.AllPanelFile
        {
            get
            {
                return _all_panel_files(null /* no panel info cache in this version */);
            }
        }

        private IEnumerable<ICpmFile> _all_panel_files(ICpmFile[] cpmFiles)
        {
            // This builds the same per-name cache as the PCB listing, where the first entry wins
            // among duplicate names.
            var cpminfos = cpmFiles == null
                ? null
                : cpmFiles.GroupBy(info => info.Info.FileName).ToDictionary(group => group.Key, group => group.Select(grp => grp.Info).First());

            // Only panel identifiers are listed; each gets its info through the same helpers as
            // the PCB listing.
            foreach (var id in ((FolderIdentifier)Project).InnerIdentifiers.OfType<PanelFileIdentifier>())
                yield return _create_file_identifier_cpm_file(id, _select_or_update_cpmfile_info(cpminfos?.At(id.Name), id));
        }

        #region Core Methods
        IEnumerable<IDataCoreInfo> IProjectManager.AllSheet()
        {
            // The foreach casts each inner identifier to AbstractDataIdentifier.
            foreach (AbstractDataIdentifier a in ((FolderIdentifier)Project).InnerIdentifiers.Tap())
            {
                var core = Sheet(a);
                // Identifiers without a sheet add nothing, not even device cores.
                if (core == null) continue;
                yield return core;
                // Each sheet is followed directly by its device cores, taken as the third item of
                // each tuple and in the order GetSortedDeviceCoreSets(true) returns them.
                foreach (IDeviceDataCore core2 in core.GetSortedDeviceCoreSets(true).Select(tuples => tuples.Item3))
                    yield return core2;
            }
        }
        #endregion

        IEnumerable<Pair<IDataCoreInfo, Symbol>> IProjectManager.GetAllSymbolByInstanceID(string instanceID)
        {
            foreach (var tuple in _get_sorted_symbols_from_all_sheets())
            {
                // Ordinal, case-sensitive string comparison; a null instanceID matches only
                // symbols whose ID is also null.
                if (tuple.Item2.LibraryInstanceID != instanceID) continue;
                yield return Pair.New(tuple.Item1, tuple.Item2);
            }
        }

        /// <summary>
        /// ゲートの配置が既存のシンボルと整合しないライブラリを列挙する
        /// </summary>
        private static IEnumerable<ProjectHasLibrary> _select_libraries_with_gate_conflict(IEnumerable<ProjectHasLibrary> linkSource, Dictionary<string, Symbol[]> symbolsByLibraryGroup, Dictionary<string, Symbol[]> symbolsByLibraryGate)
        {
            foreach (var link in linkSource)
            {
                // A link is yielded only when this turns false, so a null library, or a null or
                // empty symbol array, leaves the link out.
                var matched = true;
                if (link.Library != null)
                {
                    var libraryID = link.Library.InstanceID;
                    var groupSymbols = symbolsByLibraryGroup.At(libraryID);
                    var gateSymbols = symbolsByLibraryGate.At(libraryID);
                    if (groupSymbols != null && groupSymbols.Any() && gateSymbols != null && gateSymbols.Any())
                    {
                        // This nests the maps as group instance ID, then gate instance ID, then
                        // the symbols on that gate.
                        var gates = groupSymbols
                            .GroupBy(sym => sym.SymbolGroupInstanceID)
                            .ToDictionary(grp => grp.Key, grp => grp.GroupBy(sym => sym.GateInstanceID).ToDictionary(grp2 => grp2.Key, grp2 => grp2.ToArray()));
                        foreach (var sym in gateSymbols)
                        {
                            var groupGates = gates.At(sym.SymbolGroupInstanceID);
                            // For example, if group symbols occupy gate A of group G1, a gate
                            // symbol for (G1, B) passes. A gate symbol for (G1, A), or for any
                            // gate in an unknown group G2, marks a conflict, and one such symbol
                            // is enough.
                            if (groupGates == null || groupGates.At(sym.GateInstanceID) != null)
                            {
                                matched = false;
                                break;
                            }
                        }
                    }
                }
                if (matched) continue;
                yield return link;
            }
        }
    }
}
