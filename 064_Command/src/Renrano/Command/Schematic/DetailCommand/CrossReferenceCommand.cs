/*
 * Cross-probes selections from schematic sheets to PCB documents in the same project. Selected
 * symbols and pins become library instance IDs with sets of pin numbers, and other selected items
 * become defined net names. SearchPCB turns each key into footprint, pad stack, net object or rat
 * IDs per PCB. GetTargetList returns that map for a single sheet. MutualSelect puts the open PCBs
 * into their Select command, optionally resets the other sheets, gathers IDs from every sheet's
 * selection, and applies them as each PCB's selection.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using AbstractData = Renrano.Data.AbstractData;
using Pin = Renrano.Data.Pin;
using Rat = Renrano.Data.PCB.Rat;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// 設計支援。相互参照選択
    /// </summary>
    public class CrossReferenceCommand
    {
        /// <summary>
        /// スケマティックのデータから検索対象のライブラリインスタンスIDと部品番号、又はネット名をソート。PCBを返す。
        /// </summary>
        public static Dictionary<IPCBDataCore, HashSet<int>> GetTargetList(IDataCore sch, bool is_check_active)
        {
            var ret = new Dictionary<IPCBDataCore, HashSet<int>>();
            // With cross-probing switched off, the caller gets the same empty map as when nothing
            // matches.
            if (!AbstractConfig.DrawSettingConfig.IsCrossProbe) { return ret; }

            HashSet<IPCBDataCoreInfo> pcb_list = new HashSet<IPCBDataCoreInfo>();
            // Only entries that are full IPCBDataCore objects are kept. When is_check_active is
            // set, PCBs without an open document are skipped as well, and EditType is not checked
            // here.
            foreach (IPCBDataCoreInfo pcb_info in ((Renrano.Data.Interface.IProjectManagerData)sch.ParentProject).PCBs())
            {
                IPCBDataCore pcb = pcb_info as IPCBDataCore;
                if (pcb == null) { continue; }
                if (is_check_active)
                {
                    if (pcb.ActiveDocument == null) { continue; }
                }
                pcb_list.Add((IPCBDataCoreInfo)pcb);
            }
            if (pcb_list.Any() == false) { return ret; }

            // inst_id_set holds net names. multi_pin maps a library instance ID to selected pin
            // numbers, where an empty set means the whole part. For example, selecting only a
            // symbol gives an empty set and so footprint IDs, while selecting the symbol and its
            // pin "3" gives {"3"} and so only pads numbered 3.
            HashSet<string> inst_id_set = new HashSet<string>();
            Dictionary<string, HashSet<string>> multi_pin = new Dictionary<string, HashSet<string>>();

            NetCalculator nc = sch.ParentProject.GetNetCalculator(false);

            foreach (AbstractData dat in sch.TempDataManager.SelectedObjects.Objects)
            {
                if (dat.ObjectType == ItemType.SymbolItem)
                {
                    Symbol sym = dat as Symbol;
                    // A symbol without a parent library maps to the empty key, and SearchPCB finds
                    // nothing for an empty key.
                    string inst_id = sym.ParentLibrary == null ? string.Empty : sym.ParentLibrary.InstanceID;
                    if (!multi_pin.ContainsKey(inst_id)) { multi_pin[inst_id] = new HashSet<string>(); }
                    // Continue keeps symbols out of the net-name branch below, so that branch
                    // handles every item that is neither a symbol nor a pin.
                    continue;
                }
                if (dat.ObjectType == ItemType.PinItem)
                {
                    Pin pin = dat as Pin;
                    if (pin != null)
                    {
                        Symbol symbol = pin.GetParentObject<Symbol>();
                        if (symbol != null)
                        {
                            string inst_id = symbol.ParentLibrary == null ? string.Empty : symbol.ParentLibrary.InstanceID;
                            if (!multi_pin.ContainsKey(inst_id)) { multi_pin[inst_id] = new HashSet<string>(); }
                            multi_pin[inst_id].AddRange(pin.MultiPinNos);
                        }
                    }
                }
                else
                {
                    // An item whose net name does not resolve to a defined name contributes
                    // nothing.
                    string def_net = nc.ToDefinedNetName(dat.SharedNetName);
                    if (!string.IsNullOrEmpty(def_net)) { inst_id_set.Add(def_net); }
                }
            }
            // Results for different keys that hit the same PCB are merged into one set, so
            // duplicate IDs collapse.
            foreach (string inst_id in multi_pin.Keys)
            {
                Dictionary<IPCBDataCore, HashSet<int>> pcb_id_dic = SearchPCB(pcb_list, inst_id, multi_pin[inst_id], string.Empty);
                foreach (IPCBDataCore pcb in pcb_id_dic.Keys)
                {
                    if (!ret.ContainsKey(pcb)) { ret[pcb] = new HashSet<int>(); }
                    ret[pcb].AddRange(pcb_id_dic[pcb]);
                }
            }
            foreach (string net_name in inst_id_set)
            {
                Dictionary<IPCBDataCore, HashSet<int>> pcb_id_dic = SearchPCB(pcb_list, null, null, net_name);
                foreach (IPCBDataCore pcb in pcb_id_dic.Keys)
                {
                    if (!ret.ContainsKey(pcb)) { ret[pcb] = new HashSet<int>(); }
                    ret[pcb].AddRange(pcb_id_dic[pcb]);
                }
            }
            return ret;
        }


        /// <summary>
        /// Searches by library instance first and returns the result if the map is non-empty;
        /// otherwise it searches by net name. Callers pass either a library ID or a net name, so
        /// only one branch does work per call.
        /// </summary>
        private static Dictionary<IPCBDataCore, HashSet<int>> SearchPCB(IEnumerable<IPCBDataCoreInfo> pcb_list, string lib_inst_id, HashSet<string> multi_pins, string net_name)
        {
            var ret = new Dictionary<IPCBDataCore, HashSet<int>>();

            if (pcb_list.Any() == false) { return ret; }
            if (!string.IsNullOrEmpty(lib_inst_id))
            {
                var fp_dic = new Dictionary<IPCBDataCore, HashSet<FootPrint>>();
                foreach (IPCBDataCoreInfo pcb_info in pcb_list)
                {
                    IPCBDataCore pcb = pcb_info as IPCBDataCore;
                    if (pcb == null) { continue; }
                    foreach (int sym_id in pcb.DataManager.Objects.SymbolIDs)
                    {
                        // Objects listed under SymbolIDs are read as footprints and matched on
                        // LibraryInstanceID.
                        FootPrint fp = pcb.DataManager.Objects[sym_id] as FootPrint;
                        if (fp.LibraryInstanceID != lib_inst_id) { continue; }
                        if (!fp_dic.ContainsKey(pcb)) { fp_dic[pcb] = new HashSet<FootPrint>(); }
                        fp_dic[pcb].Add(fp);
                    }
                }
                // A non-empty pin set selects only the matching pad stacks. For example, {"1","2"}
                // on a footprint with pads 1 to 4 yields just the IDs of pads 1 and 2.
                if (multi_pins.Any() == true)
                {
                    foreach (IPCBDataCore pcb in fp_dic.Keys)
                    {
                        // Every PCB with a matching footprint gets an entry even if no pad
                        // matches, so ret.Any() is then true and the net search is skipped.
                        if (!ret.ContainsKey(pcb)) { ret[pcb] = new HashSet<int>(); }
                        foreach (FootPrint fp in fp_dic[pcb])
                        {
                            var padstacks = fp.GetPins();
                            foreach (PadStack ps in padstacks)
                            {
                                if (multi_pins.Contains(ps.SharedPinNo)) { ret[pcb].Add(ps.ID); }
                            }
                        }
                    }
                }
                else
                {
                    foreach (IPCBDataCore pcb in fp_dic.Keys)
                    {
                        if (!ret.ContainsKey(pcb)) { ret[pcb] = new HashSet<int>(); }
                        foreach (FootPrint fp in fp_dic[pcb])
                        {
                            ret[pcb].Add(fp.ID);
                        }
                    }
                }
                if (ret.Any()) { return ret; }
            }
            // Only reached with a net name when the library search was skipped or found no
            // footprint.
            if (!string.IsNullOrEmpty(net_name))
            {
                //パターンで探索
                foreach (IPCBDataCoreInfo pcb_info in pcb_list)
                {
                    IPCBDataCore pcb = pcb_info as IPCBDataCore;
                    if (pcb == null) continue;
                    // Every PCB in the list gets an entry, even one with no hits on this net.
                    if (!ret.ContainsKey(pcb)) { ret[pcb] = new HashSet<int>(); }
                    // A null result from At is replaced by an empty list. An object's ID is added
                    // only if it is in the main object table or among the pad stack IDs.
                    foreach (Renrano.Data.PCB.AbstractData dat in pcb.DataManager.Objects.NetObjects.At(net_name) ?? new List<Renrano.Data.PCB.AbstractData>())
                    {
                        if (pcb.DataManager.Objects.ContainsKey(dat.ID))
                        {
                            ret[pcb].Add(dat.ID);
                            continue;
                        }
                        if (pcb.DataManager.Objects.AllPadStackIDs.Contains(dat.ID))
                        {
                            ret[pcb].Add(dat.ID);
                            continue;
                        }
                    }
                    // Rats are matched by exact net name and added without the table check applied
                    // above.
                    foreach (Rat rat in pcb.NetMap.Rats)
                    {
                        if (rat.SharedNetName == net_name) ret[pcb].Add(rat.ID);
                    }
                }
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// sheet間を相互の部品又はネットのクロスプローブ
        /// </summary>
        public static void MutualSelect(IDataCore window)
        {
            // Stops before touching any selection unless CheckPCB passes.
            if (!CheckPCB(window)) { return; }
            HashSet<IPCBDataCoreInfo> pcb_list = CreatePCB(window);
            // If the last command is one of the four string-table entries, the other sheets keep
            // their selections and add to the probe. Otherwise ResetPCB runs Cancel then Select on
            // them.
            if (!window.CommandManager.LastCommand.EqualsAny(
                StringTable.gby(34839),
                StringTable.gby(34924),
                StringTable.gby(34930),
                StringTable.gby(34892)))
            {
                ResetPCB(window);
            }
            // Must run before SelectSch, which fills the per-PCB ID sets that this creates.
            Dictionary<IPCBDataCore, HashSet<int>> pcb_ids = SelectPCB(pcb_list);
            // Every sheet, including the originating window, contributes its current selection.
            foreach (IDataCore sheet in window.ParentProject.Sheets)
            {
                SelectSch(pcb_list, pcb_ids, sheet);
            }
            MoveMouse(pcb_ids);
        }
        #region MutualSelect
        /// <summary>
        /// Cross-probing must be on, the window must be a Schematic or DeviceBlock sheet of a real,
        /// non-ghost project, and its document must be the project's active document.
        /// </summary>
        private static bool CheckPCB(IDataCore window)
        {
            if (!AbstractConfig.DrawSettingConfig.IsCrossProbe) { return false; }
            if (!((Renrano.Data.Interface.IDataCoreInfo)window).EditType.EqualsAny(EditType.Schematic, EditType.DeviceBlock)) { return false; }
            if (window.ParentProject == null) { return false; }
            if (window.ParentProject.IsGhost) { return false; }
            if (window.ParentProject.DocumentManager == null) { return false; }
            if (window.ActiveDocument == null) { return false; }
            if (window.ActiveDocument != window.ParentProject.DocumentManager.ActiveDocument) { return false; }
            return true;
        }
        private static HashSet<IPCBDataCoreInfo> CreatePCB(IDataCore window)
        {
            HashSet<IPCBDataCoreInfo> pcb_list = new HashSet<IPCBDataCoreInfo>();
            foreach (IPCBDataCoreInfo pcb_info in ((Renrano.Data.Interface.IProjectManagerData)window.ParentProject).PCBs())
            {
                IPCBDataCore pcb = pcb_info as IPCBDataCore;
                if (pcb == null) { continue; }
                // Stricter than GetTargetList: only PCB-type entries with an open document are
                // kept.
                if (((IPCBDataCoreInfo)pcb).EditType != EditType.PCB) { continue; }
                if (pcb.ActiveDocument == null) { continue; }
                pcb_list.Add((IPCBDataCoreInfo)pcb);
            }
            return pcb_list;
        }
        private static void ResetPCB(IDataCore window)
        {
            foreach (Renrano.Data.Interface.IDataCoreInfo sch in ((Renrano.Data.Interface.IProjectManagerData)window.ParentProject).Sheets())
            {
                IDataCore sch_w = sch as IDataCore;
                if (sch_w == null) { continue; }
                if (sch_w.ActiveDocument == null) { continue; }
                // The originating sheet is skipped so that the selection being probed survives.
                if (sch_w == window) { continue; }
                // Cancel and Select run inside a single lazy selection-changed section, which is
                // disposed after the second command.
                using (sch_w.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                {
                    sch_w.CommandManager.Commands.Cancel.Exucecute();
                    sch_w.CommandManager.Commands.Select.Exucecute();
                }
            }
        }
        private static Dictionary<IPCBDataCore, HashSet<int>> SelectPCB(HashSet<IPCBDataCoreInfo> pcb_list)
        {
            var ret = new Dictionary<IPCBDataCore, HashSet<int>>();
            foreach (IPCBDataCoreInfo pcb_info in pcb_list)
            {
                IPCBDataCore pcb = pcb_info as IPCBDataCore;
                if (pcb == null) continue;
                using (pcb.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                {
                    pcb.CommandManager.Commands.Select.Exucecute();
                }
                // Starts each PCB with an empty set, replacing any earlier entry.
                ret[pcb] = new HashSet<int>();
            }
            return ret;
        }
        /// <summary>
        /// Classifies the selection the same way GetTargetList does, but merges into the caller's
        /// pcb_ids instead of returning a new map.
        /// </summary>
        private static void SelectSch(HashSet<IPCBDataCoreInfo> pcb_list, Dictionary<IPCBDataCore, HashSet<int>> pcb_ids, IDataCore dest_window)
        {
            HashSet<string> inst_id_set = new HashSet<string>();
            Dictionary<string, HashSet<string>> multipins = new Dictionary<string, HashSet<string>>();

            NetCalculator nc = dest_window.ParentProject.GetNetCalculator(false);

            foreach (AbstractData dat in dest_window.TempDataManager.SelectedObjects.Objects)
            {
                if (dat.ObjectType == ItemType.SymbolItem)
                {
                    Symbol sym = dat as Symbol;
                    string li_id = sym.ParentLibrary == null ? string.Empty : sym.ParentLibrary.InstanceID;
                    if (!multipins.ContainsKey(li_id)) { multipins[li_id] = new HashSet<string>(); }
                    continue;
                }
                if (dat.ObjectType == ItemType.PinItem)
                {
                    Pin pin = dat as Pin;
                    if (pin != null)
                    {
                        Symbol symbol = pin.GetParentObject<Symbol>();
                        if (symbol != null)
                        {
                            string li_id = symbol.ParentLibrary == null ? string.Empty : symbol.ParentLibrary.InstanceID;
                            if (!multipins.ContainsKey(li_id)) { multipins[li_id] = new HashSet<string>(); }
                            multipins[li_id].AddRange(pin.MultiPinNos);
                        }
                    }
                }
                else
                {
                    string def_net = nc.ToDefinedNetName(dat.SharedNetName);
                    if (!string.IsNullOrEmpty(def_net)) { inst_id_set.Add(def_net); }
                }
            }
            foreach (string inst_id in multipins.Keys)
            {
                Dictionary<IPCBDataCore, HashSet<int>> pcb_id_dic = SearchPCB(pcb_list, inst_id, multipins[inst_id], string.Empty);
                foreach (IPCBDataCore pcb in pcb_id_dic.Keys)
                {
                    if (!pcb_ids.ContainsKey(pcb)) { pcb_ids[pcb] = new HashSet<int>(); }
                    foreach (int id in pcb_id_dic[pcb])
                    {
                        // Library-path IDs are kept only if they are in the object table or among
                        // the pad stack IDs. Net-path IDs below, which include rat IDs, are merged
                        // without this check.
                        if (pcb.DataManager.Objects.ContainsKey(id)) { pcb_ids[pcb].Add(id); }
                        else if (pcb.DataManager.Objects.AllPadStackIDs.Contains(id)) { pcb_ids[pcb].Add(id); }
                    }
                }
            }
            foreach (string net_name in inst_id_set)
            {
                Dictionary<IPCBDataCore, HashSet<int>> pcb_id_dic = SearchPCB(pcb_list, null, null, net_name);
                foreach (IPCBDataCore pcb in pcb_id_dic.Keys)
                {
                    if (!pcb_ids.ContainsKey(pcb)) { pcb_ids[pcb] = new HashSet<int>(); }
                    pcb_ids[pcb].AddRange(pcb_id_dic[pcb]);
                }
            }
        }
        /// <summary>
        /// Applies the gathered IDs to each PCB through its SelectObjects command, then refreshes
        /// that PCB.
        /// </summary>
        private static void MoveMouse(Dictionary<IPCBDataCore, HashSet<int>> pcb_ids)
        {
            foreach (IPCBDataCore pcb in pcb_ids.Keys)
            {
                // Both sections are disposed before Refresh runs, so each PCB is refreshed after
                // its selection has been applied.
                using (pcb.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                using (pcb.CreateSection_SheetMultiEntryCommand())
                {
                    ((Renrano.Interface.Command.IPCBCommandsExpansion)pcb.CommandManager.Commands).SelectObjects.Exucecute(true, true, true, pcb_ids[pcb].ToArray());
                }
                pcb.CommandManager.Commands.Refresh.Exucecute();
            }
        }
        #endregion MutualSelect
    }
}
