/*
 * Replaces a placed schematic symbol with another symbol, or exchanges a whole project library for
 * the symbols that use it. Execute reads the replacement symbol and library from the window's
 * TempDataManager. When a project library matches the old symbol's library instance and active
 * symbol group, it tries ReplaceLibrary, which runs the ReloadOrReplaceLibraryCommand pipeline in
 * PerformLibraryExchange; otherwise it calls ReplaceSymbol. ReplaceSymbolOrAutoSwap and the static
 * helpers handle gates that share one library instance, swapping positions between gates where
 * needed. The per-core TempDataManager acts as shared staging: it is cleared, filled, committed
 * through TempObjectFixCommand, and then cleared again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Data.QID;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
namespace Renrano.Command.Schematic.DetailCommand
{
    public partial class ReplaceLibraryCommand
    {
        /// <summary>
        /// Backing field for the lazily created shared instance that the static helpers call into.
        /// </summary>
        private static ReplaceLibraryCommand instance;

        private ReplaceLibraryCommand() { }

        public static ReplaceLibraryCommand Instance
        {
            // Created on first read and reused afterwards; the private constructor keeps this the
            // only way to obtain an instance.
            get { return instance ?? (instance = new ReplaceLibraryCommand()); }
        }

        /// <summary>
        /// Handles a gate change within the same library. It rebuilds the old part only when lib
        /// has no symbol-linked gate for the new symbol's gate number. Otherwise it only collects
        /// cores to refresh.
        /// </summary>
        public static void SetActiveSymbolGroupToLibrary_And_SetActiveGateIndexToLibrary(IDataCore window, Symbol old_symbol, Library lib, Symbol new_symbol, HashSet<IDataCore> refreshes)
        {
            // Every core that shows a symbol of this library instance is added to refreshes so the
            // caller can redraw it; Type1 is cast directly to IDataCore.
            foreach (var pm in window.ParentProject.GetSymbolsFromAllSheets(lib.InstanceID))
            {
                refreshes.Add((IDataCore)pm.Type1);
            }
            string new_n = new_symbol.GetGateNumber();
            // Looks up the gate in the new symbol's group that carries the same gate number as the
            // new symbol.
            var new_gate_1 = lib.GetLibraryHasSymbolGroup(new_symbol.SymbolGroupInstanceID).GetLibraryHasGate(new_n);

            // All rebuilding below happens only in this branch; when the gate exists and is
            // linked, nothing else changes.
            if (new_gate_1 == null || new_gate_1.SymbolLink == null)
            {
                // Starts the deletion set with the old symbol; the loop below adds every sibling
                // of the same library instance, so the whole placed part is deleted and then
                // staged again.
                HashSet<int> id = new HashSet<int>() { old_symbol.ID };
                var modeSetting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
                var temp_dict = new Dictionary<IDataCoreInfo, HashSet<Symbol>>();
                // The new gate is cloned from new_symbol and given old_symbol's point, orientation
                // and attribute visibility, so it takes the old symbol's place on this window.
                var new_gate = CreateSymbol(lib, modeSetting, new_symbol, old_symbol);
                if (!temp_dict.ContainsKey(window))
                {
                    temp_dict[window] = new HashSet<Symbol>();
                }
                temp_dict[window].Add(new_gate);

                // Siblings are sorted by gate number: the one on the old number is the active
                // gate, the one on the new number is the counterpart, and all others are restaged
                // unchanged on their own core.
                string active_n = old_symbol.GetGateNumber();
                Symbol active_gate1 = null;
                Symbol string_gate1 = null;

                foreach (var pm in window.ParentProject.GetSymbolsFromAllSheets(old_symbol.LibraryInstanceID))
                {
                    var dataCore = pm.Type1;
                    var symbol = pm.Type2;
                    id.Add(symbol.ID);
                    // If several siblings share a gate number, the last one enumerated is kept.
                    if (symbol.GetGateNumber() == active_n)
                    {
                        active_gate1 = symbol;
                    }
                    else if (symbol.GetGateNumber() == new_n)
                    {
                        string_gate1 = symbol;
                    }
                    else
                    {
                        if (!temp_dict.ContainsKey(dataCore))
                        {
                            temp_dict[dataCore] = new HashSet<Symbol>();
                        }
                        temp_dict[dataCore].Add(symbol);
                    }
                }
                // Swap case, for example old gate "A" and new gate "B" both placed: the old spot
                // receives B, and a clone of the A symbol is placed at B's former point. Without a
                // B symbol, no second gate is created.
                if (active_gate1 != null && string_gate1 != null)
                {
                    var active_gate = CreateSymbol(lib, modeSetting, active_gate1, string_gate1);
                    temp_dict[window].Add(active_gate);
                }

                // Every collected ID, including those from other sheets, is deleted through
                // window's command before anything is restaged.
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, id.ToArray());
                // Per core: clear staging, bind each staged symbol to lib, commit through
                // TempObjectFixCommand, optimise nets, then clear staging again so nothing is left
                // for the next operation, and refresh.
                foreach (var key in temp_dict.Keys)
                {
                    var dataCore = key as IDataCore;
                    dataCore.TempDataManager.Clear();
                    foreach (var v in temp_dict[key])
                    {
                        v.ParentLibrary = lib;
                        dataCore.TempDataManager.Objects.Add(v);
                    }
                    TempObjectFixCommand.Instance().Execute(dataCore, true, false, false);
                    NetLogic.Instance.OptimizeNetObject(dataCore);
                    dataCore.TempDataManager.Clear();
                    dataCore.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        /// <summary>
        /// Symbol-group variant: clones new_symbol, gives it old_symbol's mirror/angle type and
        /// binds it to lib's gate. ReplaceSymbolOrAutoSwap then places it. Every core that shows
        /// this library is collected for refresh.
        /// </summary>
        public static void SetActiveSymbolGroupToLibrary_Detail(IDataCore window, Symbol old_symbol, Library lib, Symbol new_symbol, HashSet<IDataCore> refreshes)
        {
            foreach (var pm in window.ParentProject.GetSymbolsFromAllSheets(lib.InstanceID))
            {
                refreshes.Add((IDataCore)pm.Type1);
            }

            var new_gate_3 = lib.GetLibraryHasGate(new_symbol.SymbolGroupInstanceID, new_symbol.GateInstanceID);
            var modeSetting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
            var new_gate_1 = new_symbol.Clone(true) as Symbol;
            // ReplaceSymbolCore moves the replacement onto the old symbol's point only when both
            // mirror/angle types are equal, which is why the type is passed to RepairAngle here.
            new_gate_1.RepairAngle(PointL.Empty, old_symbol.SharedMirrorAngleType);
            new_gate_1.SetParentLibrary(new_gate_3, false);
            new_gate_1.SetParentLibraryToInnerAttributes(modeSetting);
            Instance.ReplaceSymbolOrAutoSwap(window, old_symbol, new_gate_1, null);

        }

        /// <summary>
        /// Gate-index variant: like the symbol-group variant, but it refreshes only cores holding
        /// the target gate instance, and it also carries over the old symbol's attribute
        /// visibility.
        /// </summary>
        public static void SetActiveGateIndexToLibrary_Detail(IDataCore window, Symbol old_symbol, Library lib, Symbol new_symbol, HashSet<IDataCore> refreshes)
        {
            foreach (var pm in window.ParentProject.GetSymbolsFromAllSheets(lib.InstanceID))
            {
                if (pm.Type2.GateInstanceID != new_symbol.GateInstanceID) continue;
                refreshes.Add((IDataCore)pm.Type1);
            }

            var new_gate_3 = lib.GetLibraryHasGate(new_symbol.SymbolGroupInstanceID, new_symbol.GateInstanceID);
            var modeSetting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
            var new_gate_1 = new_symbol.Clone(true) as Symbol;
            new_gate_1.RepairAngle(PointL.Empty, old_symbol.SharedMirrorAngleType);
            new_gate_1.SetParentLibrary(new_gate_3, false);
            new_gate_1.SetParentLibraryToInnerAttributes(modeSetting);
            old_symbol.CopyInnerAttributesVisibleTo(new_gate_1);
            Instance.ReplaceSymbolOrAutoSwap(window, old_symbol, new_gate_1, null);
        }

        /// <summary>
        /// CADRecordの置き換えを行う。デフォルトフットプリント設定は変更しない。
        /// </summary>
        /// <param name="core"></param>
        /// <param name="before_symbol"></param>
        /// <param name="after_symbol"></param>
        /// <returns></returns>
        public Symbol ReplaceSymbolCore(IDataCore core, Symbol before_symbol, Symbol after_symbol, ProjectHasLibrary after_project_has_library)
        {
            // A null replacement returns null before any staging or deletion takes place.
            if (after_symbol == null)
            {
                return null;
            }
            // An empty InstanceID only hits the debug break; processing continues.
            if (after_symbol.InstanceID.IsEmpty())
            {
                Setting.Break();
            }
            // Staging is cleared first so only this replacement is committed by
            // TempObjectFixCommand below.
            core.TempDataManager.Clear();
            core.TempDataManager.Objects.Add(after_symbol);

            Library lib = null;
            // A supplied library is staged alongside the symbol, so it is committed into the
            // project together with it.
            if (after_project_has_library != null)
            {
                lib = after_project_has_library.Library;
                core.TempDataManager.ProjectHasLibraries.Add(after_project_has_library);
            }
            bool isSameLib = before_symbol.ParentLibrary != null && before_symbol.ParentLibrary == after_symbol.ParentLibrary;
            // The caller's after_symbol is moved temporarily; its own coordinates are restored at
            // the end.
            long tempX = after_symbol.SharedPointX;
            long tempY = after_symbol.SharedPointY;
            // The position is copied only when the orientations match; otherwise after_symbol
            // stays at its own point.
            if (after_symbol.SharedMirrorAngleType == before_symbol.SharedMirrorAngleType)
            {
                after_symbol.SharedPointX = before_symbol.SharedPointX;
                after_symbol.SharedPointY = before_symbol.SharedPointY;
            }
            if (after_symbol.CosmeOutOfAlignmentPos(false))
            {
                Logger.Default.Out(@"シンボルの位置がグリッドに乗っていなかったため、グリッドに乗るように修正しました。", before_symbol.Reference, before_symbol.Path);
            }

            // section is null when ParentProject is not an IProjectManager; the using statement
            // accepts null and then disposes nothing.
            var section = (core.ParentProject as Interface.Manager.IProjectManager)?.CreateSection_LazyLibrariesGC();
            using (section)
            using (core.TempDataManager.CreateSection_UseRevesedNetName())//名前付けの順番を逆にして空きが足りない場合に端っこだけ使われる事を防ぐ。
            {
                // Runs after the position copy, because pins are paired by pin point. Example: a
                // before pin at (100,0) on "N1" gives N1 to the after pin at (100,0). An after pin
                // with no match gets a fresh unique name. Each name is reserved for the commit.
                foreach ((var pin, string net_name) in GetZipPins(before_symbol, after_symbol))
                {
                    pin.NetName = net_name.IsEmpty() ? core.GetUniqeNetName() : net_name;
                    if (!core.TempDataManager.ReservedNetNames.Contains(pin.NetName))
                    {
                        core.TempDataManager.ReservedNetNames.Add(pin.NetName);
                    }
                }

                // Captured before deletion so the project-library GC below can still target the
                // old instance.
                string old_lib_instance_id = before_symbol.LibraryInstanceID;
                // When both symbols share a library instance, that instance ID is registered with
                // the lazy GC section.
                if (section != null && !before_symbol.LibraryInstanceID.IsEmpty() && before_symbol.LibraryInstanceID == after_symbol.LibraryInstanceID)
                {
                    section.Add(before_symbol.LibraryInstanceID);
                }

                // The reference and its visibility are copied when the replacement has no library
                // instance or a new library is staged.
                if (after_symbol.LibraryInstanceID.IsEmpty() || lib != null)
                {//FootprintLibAssignBreath実行の場合、Ref情報が消えていたため、フットプリントがあるかどうかにかかわらずRefは維持するように修正した。
                    after_symbol.Reference = before_symbol.Reference;
                    after_symbol.SetSymbolHasAttribute(DefinitionedAttribute.Reference, before_symbol.ReferenceVisible, null);
                }

                #region 置き換え先が別物なら古い物は削除（下の処理はキャンセル）

                // When the instance IDs differ, every symbol of the old library instance on every
                // sheet is deleted, grouped per core. With equal IDs, or without a project, only
                // before_symbol is deleted from core.
                if (core.ParentProject != null && before_symbol.InstanceID != after_symbol.InstanceID)
                {
                    var deleteTargetCores = new Dictionary<IDataCore, HashSet<int>>(); // CoreごとにIDを整理
                    foreach (var v in core.ParentProject.GetSymbolsFromAllSheets(before_symbol.LibraryInstanceID))
                    {
                        var symbol = v.Type2;
                        if (v.Type1 is IDataCore target_core && symbol != null)
                        {
                            if (!deleteTargetCores.ContainsKey(target_core))
                            {
                                deleteTargetCores[target_core] = new HashSet<int>();
                            }
                            deleteTargetCores[target_core].Add(symbol.ID);
                        }
                    }

                    // Coreごとに削除
                    foreach (var tc in deleteTargetCores.Keys)
                    {
                        tc.CommandManager.Commands.DeleteObjects.Exucecute(false, false, deleteTargetCores[tc].ToArray());
                    }
                }
                else
                {
                    core.CommandManager.Commands.DeleteObject.Exucecute(before_symbol.ID, false, false);
                }

                #endregion

                // Project-library GC runs for the old instance after its symbols are gone; it is
                // skipped when the old symbol had no library instance.
                if (!old_lib_instance_id.IsEmpty())
                {
                    core.ParentProject?.Commands.GcProjectHasLibraries.Exucecute(old_lib_instance_id);
                }

                // Commits the staged symbol, and any staged library, into core.
                TempObjectFixCommand.Instance().Execute(core, true, false, false);

                // Each net point of the placed symbol is connected to the nets at its location.
                foreach (var point in after_symbol.NetPoints)
                {
                    NetLogic.Instance.SetPointConnection(core, point);
                }
            }
            // Restores the caller object's coordinates saved before the move.
            after_symbol.SharedPointX = tempX;
            after_symbol.SharedPointY = tempY;
            core.TempDataManager.Clear();

            // Returns the committed symbol found by InstanceID, or null if core holds none.
            return core.DataManager.Objects.GetObjects<Symbol>(after_symbol.InstanceID).FirstOrDefault();
        }

        /// <summary>
        /// CADRecordの置き換えを行う。
        /// </summary>
        /// <param name="core"></param>
        /// <param name="beforeSymbol"></param>
        /// <param name="afterSymbol"></param>
        /// <param name="afterProjectHasLibrary"></param>
        /// <returns></returns>
        public Symbol ReplaceSymbol(IDataCore core, Symbol beforeSymbol, Symbol afterSymbol, ProjectHasLibrary afterProjectHasLibrary)
        {
            // Both branches open the same sections; with a project, library GC is also deferred
            // until after net optimisation. Refresh runs in either case.
            Symbol ret = null;
            var op = core.ParentProject;
            if (op != null)
            {
                using (core.NetNameLogic.CreateSection_ExcludeCrossWirePoint())
                using (core.CreateSection_SheetMultiEntryCommand())
                using (op.CreateSection_LazyLibrariesGC())
                {
                    ret = ReplaceSymbolCore(core, beforeSymbol, afterSymbol, afterProjectHasLibrary);
                    NetLogic.Instance.OptimizeNetObject(core);
                }
            }
            else
            {
                using (core.NetNameLogic.CreateSection_ExcludeCrossWirePoint())
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    ret = ReplaceSymbolCore(core, beforeSymbol, afterSymbol, afterProjectHasLibrary);
                    NetLogic.Instance.OptimizeNetObject(core);
                }
            }
            core.CommandManager.Commands.Refresh.Exucecute();
            return ret;
        }

        /// <summary>
        /// 置き換え対象が別Gateだった場合、置き換えて置き換え対象を消すまたは別Gateに入れ替える。置き換えるのは反映。
        /// </summary>
        /// <param name="core"></param>
        /// <param name="beforeSymbol"></param>
        /// <param name="afterSymbol"></param>
        /// <param name="afterProjectHasLibrary"></param>
        /// <returns></returns>
        public Symbol ReplaceSymbolOrAutoSwap(IDataCore core, Symbol beforeSymbol, Symbol afterSymbol, ProjectHasLibrary afterProjectHasLibrary)
        {
            // Both symbols are required; a missing replacement throws instead of returning null as
            // ReplaceSymbolCore does.
            if (beforeSymbol == null)
            {
                throw new ArgumentNullException(@"beforeSymbolがnullです。");
            }
            if (afterSymbol == null)
            {
                throw new Exception("置き換え対象がなかったため、処理を中断");
            }
            // Stays beforeSymbol only if no replacement path runs; each branch below overwrites
            // it.
            Symbol ret = beforeSymbol;

            ///付け替え対象がActiveGateを参照していて、
            ///ライブラリ分割をしているCoreの場合

            Symbol is_active_gate_1 = null;
            // With a shared library instance, this finds the first placed symbol on any sheet that
            // already uses the target gate, together with its core.
            IDataCore is_active_gate_x_1 = null;
            if (!beforeSymbol.LibraryInstanceID.IsEmpty() && beforeSymbol.LibraryInstanceID == afterSymbol.LibraryInstanceID)
            {
                foreach (var v in core.ParentProject.GetSymbolsFromAllSheets(beforeSymbol.LibraryInstanceID))
                {
                    if (v.Type2.GateInstanceID == afterSymbol.GateInstanceID)
                    {
                        is_active_gate_1 = v.Type2;
                        is_active_gate_x_1 = (IDataCore)v.Type1;
                        break;
                    }
                }
            }

            ///ActiveGateのGateInstanceIDが異なる親Symbolを取得する。
            var is_string_gate_dict = new Dictionary<IDataCoreInfo, HashSet<Symbol>>();
            // Collects siblings of the old library instance whose gate differs from both the old
            // gate and the found target gate; they are rebound and committed again after the
            // replacement.
            foreach (var v in core.ParentProject.GetSymbolsFromAllSheets(beforeSymbol.LibraryInstanceID))
            {
                if (v.Type2.GateInstanceID == beforeSymbol.GateInstanceID) continue;
                ///付け替え対象と置き換え対象がActiveGateを参照しているケースから除外する。
                if (is_active_gate_1 != null)
                {
                    if (v.Type2.GateInstanceID == is_active_gate_1.GateInstanceID)
                    {
                        continue;
                    }
                }
                if (!is_string_gate_dict.ContainsKey(v.Type1))
                {
                    is_string_gate_dict[v.Type1] = new HashSet<Symbol>();
                }
                is_string_gate_dict[v.Type1].Add(v.Type2);
            }

            using (core.NetNameLogic.CreateSection_ExcludeCrossWirePoint())
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // Snapshot of the old symbol taken before ReplaceSymbol deletes it; in the swap
                // case it is placed again where the target gate was.
                var before_clone = (Symbol)beforeSymbol.Clone(false);
                // Plain replacement when the target gate is not placed or is the old gate itself.
                if (is_active_gate_1 == null || is_active_gate_1.GateInstanceID == beforeSymbol.GateInstanceID)
                {
                    ret = ReplaceSymbol(core, beforeSymbol, afterSymbol, afterProjectHasLibrary);
                }
                else
                {
                    // Swap, for example replacing gate A with B while B is placed on sheet 2: this
                    // spot gets B, and B's symbol on sheet 2 is replaced by the A snapshot, which
                    // takes that symbol's attribute visibility and orientation.
                    var is_string_1 = (Symbol)is_active_gate_1.Clone(false);
                    ret = ReplaceSymbol(core, beforeSymbol, afterSymbol, afterProjectHasLibrary);
                    is_active_gate_1.CopyInnerAttributesVisibleTo(before_clone);
                    before_clone.RepairAngle(PointL.Empty, is_string_1.SharedMirrorAngleType);
                    ReplaceSymbol(is_active_gate_x_1, is_active_gate_1, before_clone, null);
                }
                //残ったGateInstanceIDが同じ親の場合GateInstanceIDを入れ替える。
                foreach (var v in is_string_gate_dict.Keys)
                {
                    var core1 = v as IDataCore;
                    core1.TempDataManager.Clear();
                    foreach (var v1 in is_string_gate_dict[v])
                    {
                        // Remaining siblings are bound to the snapshot's library and committed per
                        // core, using the same staging cycle as the static helper.
                        v1.ParentLibrary = before_clone.ParentLibrary;
                        core1.TempDataManager.Objects.Add(v1);
                    }

                    TempObjectFixCommand.Instance().Execute(core1, true, false, false);
                    NetLogic.Instance.OptimizeNetObject(core1);
                    core1.TempDataManager.Clear();
                    core1.CommandManager.Commands.Refresh.Exucecute();
                }
            }
            core.CommandManager.Commands.Refresh.Exucecute();
            // The target gate's core is refreshed separately only when it differs from core.
            if (is_active_gate_x_1 != null && is_active_gate_x_1 != core)
            {
                is_active_gate_x_1.CommandManager.Commands.Refresh.Exucecute();
            }
            return ret;
        }

        /// <summary>
        /// 置き換え対象と、置き換え先のLibraryを実行する
        /// </summary>
        public CommandResult Execute(IDataCore window, Symbol beforeSymbol)
        {
            // The replacement symbol and its library are the first staged objects; either may be
            // null.
            var afterSymbol = window.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();

            var afterProjectHasLibrary = window.TempDataManager.ProjectHasLibraries.FirstOrDefault();

            HashSet<string> file_list = new HashSet<string>();
            // Snapshot of the staged libraries; it is restored below if the staging list is empty
            // after a successful exchange.
            var ms = window.TempDataManager.ProjectHasLibraries.ToList();

            foreach (var v in window.ParentProject.ProjectHasLibraries)
            {
                var beforePl = v;
                // Matches a project library by the old symbol's library instance and its parent
                // library's active symbol group; beforeSymbol.ParentLibrary must not be null.
                if ((beforePl != null) && (beforePl.Library != null) && beforePl.Library.InstanceID == beforeSymbol.LibraryInstanceID
                    && beforePl.Library.ActiveSymbolGroupInstanceID == beforeSymbol.ParentLibrary.ActiveSymbolGroupInstanceID
                    )
                {
                    // The old gate number is passed as the selected gate list and accumulates
                    // across matching entries.
                    file_list.Add(beforeSymbol.GetGateNumber());
                    // Attribute update, symbol update and library place mode are all enabled; a
                    // failed exchange continues the loop and then falls back to ReplaceSymbol.
                    var ret = Instance.ReplaceLibrary(window.ParentProject, beforePl, afterProjectHasLibrary, true, true, true, file_list);
                    if (ret.Item1)
                    {
                        if (!window.TempDataManager.ProjectHasLibraries.Any())
                        {
                            foreach (var w in ms)
                            {
                                window.TempDataManager.ProjectHasLibraries.Add(w);
                            }
                        }
                        return CommandResult.OK;
                    }
                }
            }

            // NG when ReplaceSymbol returns null, either because no replacement was staged or
            // because the committed symbol was not found.
            if (ReplaceSymbol(window, beforeSymbol, afterSymbol, afterProjectHasLibrary) != null)
            {
                return CommandResult.OK;
            }

            return CommandResult.NG;
        }

        #region Special Purpose --------------------------------------------------

        /// <summary>
        /// ReloadLibraryAllとReloadLibraryの結果が異なるパターンがあったため、既存の仕組みから改修。
        /// </summary>
        /// <param name="project"></param>
        /// <param name="before_pl"></param>
        /// <param name="after_pl"></param>
        /// <param name="option"></param>
        /// <param name="selectedGateList"></param>
        private (bool, IEnumerable<IDataCore>) PerformLibraryExchange(IProjectManager project, ProjectHasLibrary before_pl, ProjectHasLibrary after_pl, ReloadOrReplaceOption option, HashSet<string> selectedGateList)
        {
            // On validation failure it returns (false, null) before any section is opened or data
            // is changed.
            var replaceLibraryCommand = new ReloadOrReplaceLibraryCommand(project, before_pl, after_pl, option, selectedGateList);

            if (!replaceLibraryCommand.Validate())
            {
                return (false, null);
            }

            using (project.CreateSection_NetLogic_ExcludeCrossWirePoint())
            using (project.CreateSection_MultiEntryCommand())
            {
                // The pipeline runs in this order; the symbol update runs only when the attribute
                // update returns true.
                replaceLibraryCommand.BeginMemorizing();

                //option.KeepFootprintAssign が true ならば footprint を再代入
                replaceLibraryCommand.ProcessKeepFootprintAssign();

                replaceLibraryCommand.ProcessKeepPinAttribute();

                if (replaceLibraryCommand.ProcessUpdateAttribute())
                {
                    //option.UpdateSymbol が true ならば Symbol なども取り込む
                    replaceLibraryCommand.ProcessUpdateSymbol();
                }
            }
            //事前処理ここまで

            // BYVERSION がついていると PinなどのPropertyが読み込まれないケースに対応。
            replaceLibraryCommand.ProcessAdjustSymbolAttributes();

            // Copies the new library's Breath onto the library entry being replaced.
            before_pl.Library.Breath = after_pl.Library.Breath;

            replaceLibraryCommand.Refresh();

            replaceLibraryCommand.UpdateLibraryCache();
            // The second item lists the cores the command touched.
            return (true, replaceLibraryCommand.GetTouchedCores());
        }

        /// <summary>
        /// Null core, before or after returns silently. after is oriented like before, takes its
        /// InstanceID, merges attributes and text layout, and then replaces before.
        /// </summary>
        public void UpdateGhostSymbol(IDataCore core, Symbol before, Symbol after)
        {
            if (core == null)
            {
                return;
            }
            if (before == null)
            {
                return;
            }
            if (after == null)
            {
                return;
            }

            var sp = PointL.Empty;
            var afterSymbol = after;
            var mirrorAngleType = before.SharedMirrorAngleType;
            afterSymbol.RepairAngle(sp, mirrorAngleType);

            // With equal InstanceIDs, ReplaceSymbolCore deletes only before instead of every
            // symbol of the library instance.
            after.InstanceID = before.InstanceID;
            after.AlternateAxisSymbolPath = before.AlternateAxisSymbolPath;
            after.AddMissingAttributes();
            // Attributes are re-set in order: before's library-level ones (null QID) first, then
            // after's own.
            var set_keys = before.GetAttributesFromQID(null).Concat(after.Attributes).ToArray();
            after.Attributes.Clear();
            foreach (var v in set_keys)
            {
                after.SetSymbolHasAttribute(v.Attribute, v.Value, v.Visible, v.QID);
            }

            // Attribute texts inside after that have no attribute record get one built from their
            // content and visibility.
            var attributes = after.GetSymbolHasAttributeNames();
            var atts_texts = after.InnerObjects.GetObjects<AttributeText>().Where(a => !attributes.Contains(a.Attribute));
            foreach (var aa in atts_texts)
            {
                after.SetSymbolHasAttribute(aa.Attribute, aa.Content, aa.Visible);
            }

            RepairAttributePosition(before, after);

            ReplaceSymbol(core, before, after, null);
        }

        /// <summary>
        /// Cadレコードを置き換えする、取り込んだライブラリが解決可能なProjectを返す
        /// </summary>
        /// <param name="project"></param>
        /// <param name="before_pl"></param>
        /// <param name="after_pl"></param>
        /// <param name="updateAttributes"></param>
        /// <param name="updateSymbol"></param>
        /// <param name="libraryPlaceMode"></param>
        /// <returns>成功時 true , 失敗時 false</returns>
        public (bool, IEnumerable<IDataCore>) ReplaceLibrary(IProjectManager project, ProjectHasLibrary before_pl, ProjectHasLibrary after_pl, bool updateAttributes, bool updateSymbol, bool libraryPlaceMode, HashSet<string> selectedGateList)
        {
            return PerformLibraryExchange(project, before_pl, after_pl, new ReplaceOption(updateAttributes, updateSymbol, libraryPlaceMode), selectedGateList);
        }

        /// <summary>
        /// Libraryを更新する
        /// </summary>
        /// <param name="project"></param>
        /// <param name="before_pl"></param>
        /// <param name="after_pl"></param>
        /// <returns></returns>
        public bool UpdateLibrary(IProjectManager project, ProjectHasLibrary before_pl, ProjectHasLibrary after_pl, ReloadOption option)
        {
            // Before the exchange, each pin of the new library takes the Connect flag of the old
            // pin with the same number. Unmatched pins keep their own flag, and for duplicate old
            // numbers the last one wins.
            if (before_pl != null && after_pl != null)
            {
                var before_library = before_pl.Library;
                var after_library = after_pl.Library;
                if (before_library != null && after_library != null)
                {
                    Logger.Default.Out("ライブラリの接続ピン状態を再設定:{0}", before_library.Reference);
                    Dictionary<string, LibraryHasPin> before_pins = new Dictionary<string, LibraryHasPin>();
                    foreach (var v in before_library.Pins)
                    {
                        before_pins[v.PinNumber] = v;
                    }
                    foreach (var v in after_library.Pins)
                    {
                        if (before_pins.ContainsKey(v.PinNumber))
                        {
                            v.Connect = before_pins[v.PinNumber].Connect;
                        }
                    }
                }
            }


            // Runs with no gate selection and reports only the success flag.
            return PerformLibraryExchange(project, before_pl, after_pl, option, null).Item1;
        }

        public Symbol ReplaceSymbol2GhostSymbol(IDataCore core, Symbol sym)
        {
            // A deep clone detached from library, symbol group and gate, but keeping the
            // InstanceID, so the replacement deletes only sym.
            var symbol = (Symbol)sym.Clone(true);
            symbol.ParentLibrary = null;
            symbol.SymbolGroupInstanceID = null;
            symbol.GateInstanceID = null;
            symbol.InstanceID = sym.InstanceID;

            //Libraryが設定されている場合はVersion無しの属性を持ってくる。
            if (sym.ParentLibrary != null)
            {
                // Attributes without a QID are applied first; those for the symbol's path QID are
                // applied after them and are skipped when that QID's string is empty.
                foreach (var a in sym.ParentLibrary.GetAttributesFromQID(null))
                {
                    symbol.SetSymbolHasAttribute(a);
                }

                var qid = symbol == null ? null : symbol.Path.PathToQID();
                if (!qid.ToString().IsEmpty())
                {
                    foreach (var a in sym.ParentLibrary.GetAttributesFromQID((string)qid))
                    {
                        symbol.SetSymbolHasAttribute(a);
                    }
                }
            }

            return ReplaceSymbol(core, sym, symbol, null);
        }

        public void RepairAttributePosition(Symbol src, Symbol dst, bool create = false)
        {
            if (src == null)
            {
                throw new ArgumentNullException(@"scrがnullです。");
            }
            if (dst == null)
            {
                throw new ArgumentNullException(@"dstがnullです。");
            }

            // With create, src texts whose attribute names dst lacks are cloned into dst; for
            // duplicate names the last text wins.
            if (create)
            {
                var src_and = new Dictionary<string, AttributeText>();
                var dst_and = new Dictionary<string, AttributeText>();
                foreach (var v in dst.InnerObjects.GetObjects<AttributeText>())
                {
                    dst_and[v.Attribute] = v;
                }
                foreach (var v in src.InnerObjects.GetObjects<AttributeText>())
                {
                    src_and[v.Attribute] = v;
                }

                var diffKeys = src_and.Keys.Except(dst_and.Keys);
                foreach (var v in diffKeys)
                {
                    dst.InnerObjects.Add(src_and[v].Clone(true));
                }
            }

            // Each dst text takes style and offset from the first src text with the same
            // attribute. Example: src at (1000,2000) with its text at (1100,2050), and dst at
            // (5000,0), gives the text (5100,50).
            foreach (var diff_text in dst.InnerObjects.GetObjects<AttributeText>())
            {
                foreach (var src_text in src.InnerObjects.GetObjects<AttributeText>())
                {
                    if (diff_text.Attribute == src_text.Attribute)
                    {
                        diff_text.Align = src_text.Align;
                        diff_text.Angle = src_text.Angle;
                        diff_text.FontName = src_text.FontName;
                        diff_text.Size = src_text.Size;
                        diff_text.Color = src_text.Color;
                        diff_text.Bold = src_text.Bold;
                        diff_text.Italic = src_text.Italic;
                        diff_text.Underline = src_text.Underline;
                        diff_text.PointX = src_text.PointX - src.PointX + dst.PointX;
                        diff_text.PointY = src_text.PointY - src.PointY + dst.PointY;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Clones new_gate1 at old_gate1's point and orientation, binds it to lib's gate and sets
        /// its inner attributes from modeSetting.
        /// </summary>
        private static Symbol CreateSymbol(Library lib, AbstractModeSetting modeSetting, Symbol new_gate1, Symbol old_gate1)
        {
            var gate = lib.GetLibraryHasGate(new_gate1.SymbolGroupInstanceID, new_gate1.GateInstanceID);
            var new_gate = new_gate1.Clone(true) as Symbol;
            new_gate.RepairAngle(PointL.Empty, old_gate1.SharedMirrorAngleType);
            new_gate.SharedPointX = old_gate1.SharedPointX;
            new_gate.SharedPointY = old_gate1.SharedPointY;
            new_gate.SetParentLibrary(gate, false);
            new_gate.SetParentLibraryToInnerAttributes(modeSetting);
            // The visibility is copied onto the returned clone.
            old_gate1.CopyInnerAttributesVisibleTo(new_gate);
            return new_gate;
        }
        /// <summary>
        /// Lazy iterator: it yields each pin of b with the net name of the first pin of a at an
        /// equal pin point, or an empty string. Positions are read only when enumeration happens.
        /// </summary>
        private IEnumerable<(AbstractPin pin, string netName)> GetZipPins(Symbol a, Symbol b)
        {
            var srcPins = a.GetPins().ToArray();
            var dstPins = b.GetPins().ToArray();
            foreach (var dstPin in dstPins)
            {
                var target_netNames = srcPins.Where(p => p.GetPinPointPoint() == dstPin.GetPinPointPoint()).Select(p => p.NetName);
                if (target_netNames.Any())
                {
                    yield return (dstPin, target_netNames.First());
                    continue;
                }
                yield return (dstPin, string.Empty);
            }
        }
        #endregion
    }
}
