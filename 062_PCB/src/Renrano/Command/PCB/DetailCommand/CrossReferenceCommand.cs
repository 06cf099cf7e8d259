/*
 * Cross-probes between a PCB and the project's sheets by turning the PCB selection into object IDs
 * in each sheet. GetTargetIDs does the mapping. A footprint maps to symbols whose parent library
 * instance ID equals its own; when a pad number is given, it maps to one matching pin per symbol
 * instead. If no sheet has such a symbol, the string is treated as a net name. MutualSelect resets
 * every sheet, gathers IDs for the current selection, selects them and refreshes. GetTargetList
 * builds a similar map without selecting anything. Both return early when the cross-probe flag in
 * DrawSettingConfig is off.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using Renrano.Data.Interface;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CrossReferenceCommand
    {
        /// <summary>
        /// The returned keys are always drawn from schList, so callers can index their own
        /// per-document maps with them. The padNo argument doubles as a pin number in the footprint
        /// branch and as a net name in the fallback.
        /// </summary>
        public static Dictionary<IDataCore, HashSet<int>> GetTargetIDs(IEnumerable<IDataCore> schList, AbstractData? obj, string? padNo)
        {
            var result = new Dictionary<IDataCore, HashSet<int>>();

            if (obj is FootPrint fp)
            {
                var libId = fp.LibraryInstanceID;
                // A null or empty library instance ID skips the symbol search and goes straight to
                // the net-name fallback.
                if (libId?.Any() == true)
                {
                    var symbols = new Dictionary<IDataCore, HashSet<Symbol>>();
                    foreach (var sch in schList)
                    {
                        foreach (var symId in sch.DataManager.Objects.SymbolIDs)
                        {
                            // The library instance IDs must be equal. A missing symbol or parent
                            // library gives null here, which never equals the non-empty libId.
                            if ((sch.DataManager.Objects[symId] as Symbol)?.ParentLibrary?.InstanceID == libId)
                            {
                                if (!symbols.ContainsKey(sch))
                                {
                                    symbols[sch] = new HashSet<Symbol>();
                                }
                                symbols[sch].Add((Symbol)sch.DataManager.Objects[symId]);
                            }
                        }
                    }
                    // When a pad number is present, pins are collected. Without one, the IDs of
                    // the matching symbols themselves are collected.
                    if (padNo.IsPresent())
                    {
                        foreach (var dataCore in symbols.Keys)
                        {
                            if (!result.ContainsKey(dataCore))
                            {
                                result[dataCore] = new HashSet<int>();
                            }
                            foreach (var symbol in symbols[dataCore])
                            {
                                foreach (var pin in symbol.GetPins())
                                {
                                    if (pin.MultiPinNos.Contains(padNo))
                                    {
                                        result[dataCore].Add(pin.ID);
                                        // Only the first pin per symbol whose MultiPinNos contains
                                        // the number is added, so two pins of one symbol sharing a
                                        // number yield a single ID.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var dataCore in symbols.Keys)
                        {
                            if (!result.ContainsKey(dataCore))
                            {
                                result[dataCore] = new HashSet<int>();
                            }
                            foreach (var symbol in symbols[dataCore])
                            {
                                result[dataCore].Add(symbol.ID);
                            }
                        }
                    }
                    // This checks for keys, not contents: a sheet with matching symbols but no
                    // matching pin still ends the search here with an empty set, so the net-name
                    // fallback is skipped.
                    if (result.Any())
                    {
                        return result;
                    }
                }
            }

            // The fallback runs only for a non-empty string. It gives every sheet an entry,
            // possibly empty, holding the objects found under that net name. A footprint passed
            // with string.Empty and no symbol match returns an empty map.
            if (padNo?.Any() == true)
            {
                foreach (var sch in schList)
                {
                    if (!result.ContainsKey(sch))
                    {
                        result[sch] = new HashSet<int>();
                    }
                    foreach (var data in sch.DataManager.Objects.GetObjectsFromNetName(padNo))
                    {
                        result[sch].Add(data.ID);
                    }
                }

                return result;
            }

            return result;
        }

        public static void MutualSelect(IPCBDataCore window)
        {
            if (!AbstractConfig.DrawSettingConfig.IsCrossProbe)
            {
                return;
            }

            //PCBのみ
            if (window.EditType != EditType.PCB)
            {
                return;
            }

            //Sheet/PCBが正しくオープンされている事前提
            if (window.ParentProject == null)
            {
                return;
            }
            if (window.ParentProject.DocumentManager == null)
            {
                return;
            }

            if (window.ActiveDocument == null)
            {
                return;
            }

            // Cross-probing is driven only from the document the project's document manager
            // currently reports as active.
            if (window.ActiveDocument != window.ParentProject.DocumentManager.ActiveDocument)
            {
                return;
            }

            // Records the net names already handled, so that each net is resolved once per call
            // even when many selected objects share it.
            var dataCompelSet = new HashSet<string>();

            //クロスプロープを行うSheet/PCB
            var targets = new Dictionary<IDataCore, HashSet<int>>();

            //Sheet/PCB => で相互クロスプロープ
            foreach (var other in window.ParentProject.Sheets)
            {
                // Sheets that are null or in the MOVE_PCBLIBRARY command get no entry in targets.
                // GetTargetIDs later searches only targets.Keys, so those sheets are neither
                // searched nor reselected.
                if (other == null || other.CommandManager.CurrentType == DetailCmdExecuteType.MOVE_PCBLIBRARY)
                {
                    continue;
                }
                // Cancel then Select run inside one section from
                // CreateSection_LazySelectionChanged, which is disposed right after both. This
                // clears each sheet's prior selection before new targets are added.
                using (other.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                {
                    other.CommandManager.Commands.Cancel.Exucecute();
                    other.CommandManager.Commands.Select.Exucecute();
                }
                targets[other] = new();
            }
            
            // With nothing selected, the sheets stay reset. The other non-skeleton PCBs of PCB
            // edit type receive Select, and the method returns before the refresh loop.
            if (!window.TempDataManager.SelectedObjects.Objects.Any())
            {
                //Sheet/PCB <= で相互クロスプロープ
                foreach (var dataCore in window.ParentProject.PCBs())
                {
                    if (dataCore is IPCBDataCore pcb && pcb.EditType == EditType.PCB && window != pcb && !pcb.IsSkeleton)
                    {
                        using (pcb.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                        {
                            pcb.CommandManager.Commands.Select.Exucecute();
                        }
                    }
                }

                return;
            }

            foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
            {
                if(obj.ItemType == PCBItemType.FootPrint)
                {
                    var footPrints = GetTargetIDs(targets.Keys, obj, string.Empty);
                    foreach (var footPrint in footPrints.Keys)
                    {
                        // The indexer cannot miss here, because GetTargetIDs only returns keys
                        // taken from targets.Keys.
                        targets[footPrint].AddRange(footPrints[footPrint]);
                    }
                    continue;
                }

                // A pad stack without a parent footprint is not skipped; it falls through to the
                // net handling below.
                if (obj.ItemType == PCBItemType.PadStack)
                {
                    var padStack = obj as PadStack;
                    var footPrint = padStack.ParentData;
                    if (footPrint != null)
                    {
                        // The pad's SharedPinNo is passed as the pad number, so pins rather than
                        // whole symbols are targeted.
                        var targetFootPrints = GetTargetIDs(targets.Keys, footPrint, padStack.SharedPinNo);
                        foreach (var footPrint2 in targetFootPrints.Keys)
                        {
                            targets[footPrint2].AddRange(targetFootPrints[footPrint2]);
                        }
                        continue;
                    }
                }

                // The name is recorded before the dummy/empty check, so such nets are also marked
                // handled and are not looked up again.
                if (!dataCompelSet.Contains(obj.SharedNetName))
                {
                    dataCompelSet.Add(obj.SharedNetName);
                    var netCalc = window.ParentProject.GetNetCalculator(false);
                    var set = new HashSet<string>();
                    // Collects every DefinedNets key whose value is the selected net. For example,
                    // with A→N1 and B→N1, selecting an object on N1 gives the set {A, B}.
                    foreach (var n in netCalc.DefinedNets.Keys)
                    {
                        if (netCalc.DefinedNets[n] == obj.SharedNetName)
                        {
                            set.Add(n);
                        }
                    }
                    if (!obj.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        var keys = new HashSet<IDataCore>();
                        foreach (var pcb in targets.Keys)
                        {
                            foreach (var name in set)
                            {
                                if (pcb.DataManager.Objects.NetNames.Contains(name))
                                {
                                    keys.Add(pcb);
                                }
                            }
                        }
                        // Sheets whose NetNames contain any of those names narrow the search. If
                        // none do, every sheet in targets is searched.
                        var targetDataCores = keys.Any() ? keys : new HashSet<IDataCore>(targets.Keys);
                        // A null object forces the net-name path in GetTargetIDs, using
                        // SharedNetName itself rather than the names in set.
                        var footPrints = GetTargetIDs(targetDataCores, null, obj.SharedNetName);
                        foreach (var footPrint in footPrints.Keys)
                        {
                            // Members of the calculated net are added as well, but only those
                            // whose IDs exist in that sheet's objects.
                            if (netCalc.Nets.ContainsKey(obj.SharedNetName))
                            {
                                foreach (var n in netCalc.Nets[obj.SharedNetName])
                                {
                                    if (footPrint.DataManager.Objects.ContainsKey(n.ID))
                                    {
                                        footPrints[footPrint].Add(n.ID);
                                    }
                                }
                            }
                            targets[footPrint].AddRange(footPrints[footPrint]);
                        }
                    }
                }
            }

            foreach (var dataCore in targets.Keys)
            {
                using (dataCore.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                using (dataCore.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var id in targets[dataCore])
                    {
                        // An ID is selected only if it is a known object or pin ID. Connection
                        // points are excluded from the selection.
                        if (dataCore.DataManager.Objects.ContainsKey(id) || dataCore.DataManager.Objects.AllPinIDs.Contains(id))
                        {
                            if(dataCore.DataManager.Objects[id].ObjectType != ItemType.ConnectionPoint)
                            {
                                dataCore.CommandManager.Commands.SelectObject.Exucecute(id);
                            }
                        }
                    }
                }
                // Refresh runs after both sections are disposed, once per sheet that had an entry,
                // even when its ID set is empty.
                dataCore.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        /// <summary>
        /// クロスプローブ対象を取得
        /// </summary>
        public static Dictionary<IDataCore, HashSet<int>> GetTargetList(IPCBDataCore pcb)
        {
            var result = new Dictionary<IDataCore, HashSet<int>>();

            //相互クロスプロープ無効
            if (!AbstractConfig.DrawSettingConfig.IsCrossProbe)
            {
                return result;
            }

            // Requires pcb.ParentProject to be set. All sheets are searched here, with no
            // active-document or command-type filtering as in MutualSelect.
            var sheets = pcb.ParentProject.Sheets;
            if(!sheets.Any())
            {
                return result;
            }

            foreach (var obj in pcb.TempDataManager.SelectedObjects.Objects)
            {
                if (obj.ItemType == PCBItemType.FootPrint)
                {
                    var targetFootPrints = GetTargetIDs(sheets, obj, string.Empty);
                    foreach (var targetFootPrint in targetFootPrints.Keys)
                    {
                        // Only non-empty ID sets are copied, so sheets without matches never
                        // appear in the returned map.
                        if(targetFootPrints[targetFootPrint].Any())
                        {
                            if (!result.ContainsKey(targetFootPrint))
                            {
                                result[targetFootPrint] = new HashSet<int>();
                            }
                            result[targetFootPrint].AddRange(targetFootPrints[targetFootPrint]);
                        }
                    }
                    continue;
                }

                // Unlike MutualSelect, a pad stack without a parent footprint is skipped here
                // instead of falling through to net handling.
                if (obj.ItemType == PCBItemType.PadStack)
                {
                    var padStack = obj as PadStack;
                    var footPrint = padStack.ParentData;
                    if (footPrint != null)
                    {
                        var targetFootPrints = GetTargetIDs(sheets, footPrint, padStack.SharedPinNo);
                        foreach (var targetFootPrint in targetFootPrints.Keys)
                        {
                            if (targetFootPrints[targetFootPrint].Any())
                            {
                                if (!result.ContainsKey(targetFootPrint))
                                {
                                    result[targetFootPrint] = new HashSet<int>();
                                }
                                result[targetFootPrint].AddRange(targetFootPrints[targetFootPrint]);
                            }
                        }
                    }
                    continue;
                }

                // The net calculator is fetched for each selected object, and there is no per-net
                // deduplication; repeated IDs collapse in the HashSet.
                var netCalc = pcb.ParentProject.GetNetCalculator(false);
                var set = new HashSet<string>();
                foreach (var n in netCalc.DefinedNets.Keys)
                {
                    if (netCalc.DefinedNets[n] == obj.SharedNetName)
                    {
                        set.Add(n);
                    }
                }
                if (!obj.SharedNetName.IsDummyNetOrEmptyNet())
                {
                    var footPrints = GetTargetIDs(sheets, null, obj.SharedNetName);
                    foreach (var footPrint in footPrints.Keys)
                    {
                        if (footPrints[footPrint].Any())
                        {
                            if (!result.ContainsKey(footPrint))
                            {
                                result[footPrint] = new HashSet<int>();
                            }
                            result[footPrint].AddRange(footPrints[footPrint]);
                        }

                        // Net members found in a sheet are added even when GetTargetIDs returned
                        // no IDs for that sheet.
                        if (netCalc.Nets.ContainsKey(obj.SharedNetName))
                        {
                            foreach (var n in netCalc.Nets[obj.SharedNetName])
                            {
                                if (footPrint.DataManager.Objects.ContainsKey(n.ID))
                                {
                                    if (!result.ContainsKey(footPrint))
                                    {
                                        result[footPrint] = new HashSet<int>();
                                    }
                                    result[footPrint].Add(n.ID);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        public CrossReferenceCommand()
        {

        }
    }
}
