/*
 * Swaps a library in the project for a new or reloaded one and carries the old library's settings
 * and placed symbols across. The constructor records both libraries, lines up their active symbol
 * groups and collects every data core (sheet) that holds a symbol of the old library. The public
 * Process steps each read the option flags and move one kind of data between the two libraries:
 * attributes, footprint assignments, pin data and placed symbols. Every step shares the same
 * library fields. ProcessUpdateSymbol also fills a path list that UpdateLibraryCache later passes
 * to the project cache. BeginMemorizing and the symbol steps use the first collected core, so they
 * need Validate to have returned true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.AutoRouter;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Reference;
using static Renrano.Data.IO.Parts;
using Symbol = Renrano.Data.Symbol;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class ReloadOrReplaceLibraryCommand
    {
        /// <summary>
        /// Project manager used to look up libraries, placed symbols and sheets, and to add or
        /// remove project libraries.
        /// </summary>
        private readonly Interface.Manager.IProjectManager _project;

        /// <summary>
        /// The library entry currently in the project; _after_pl is the entry that takes its place.
        /// </summary>
        private readonly Data.ProjectHasLibrary _before_pl;
        private readonly Data.ProjectHasLibrary _after_pl;
        
        private readonly Data.Library _before_l;
        private readonly Data.Library _after_l;
        /// <summary>
        /// Active symbol group of the old library. _after_sg is the group with the same instance ID
        /// in the new library, or the new library's first group if it has none with that ID.
        /// </summary>
        private readonly Data.LibraryHasSymbolGroup _before_sg; 
        private Data.LibraryHasSymbolGroup _after_sg;

        private readonly ReloadOrReplaceOption _option;
        /// <summary>
        /// Gate numbers chosen for conversion; an empty set means every placed gate is converted.
        /// </summary>
        private readonly HashSet<string> _selected_gate;

        /// <summary>
        /// Distinct cores holding a symbol of the old library, in first-seen order; _core is the
        /// first of them and carries history and commands.
        /// </summary>
        private List<IDataCore> _cores;
        private IDataCore _core;

        /// <summary>
        /// Symbol and alternate-symbol paths gathered while symbols are replaced, plus the new
        /// library path, handed to UpdateLibraryCache.
        /// </summary>
        private readonly List<string> _path_list;

        public ReloadOrReplaceLibraryCommand(Interface.Manager.IProjectManager project, Data.ProjectHasLibrary before_pl, Data.ProjectHasLibrary after_pl, ReloadOrReplaceOption option, HashSet<string> selected_gate)
        {
            _project = project;

            _before_pl = before_pl;
            _after_pl = after_pl;

            _before_l = _before_pl?.Library;
            _after_l = _after_pl?.Library;

            // A null selection becomes an empty set, so the later Any() checks read it as "all
            // gates".
            _selected_gate = selected_gate ?? new HashSet<string>();
            _path_list = new List<string>();

            _option = option;

            // Initialize runs after _project and _before_l are set, because it reads both; it
            // leaves _cores empty if either is null.
            Initialize();

            // With either library missing, the symbol-group fields stay null and nothing in the
            // new library is changed.
            if (_before_l is null || _after_l is null) return;

            _before_sg = _before_l.GetLibraryHasSymbolGroup(_before_l.ActiveSymbolGroupInstanceID);
            // The new library is searched with the old library's active group ID, so a group that
            // kept its ID stays active. If no such group exists, the new library's first group is
            // used, or null if it has no groups.
            _after_sg = _after_l.GetLibraryHasSymbolGroup(_before_l.ActiveSymbolGroupInstanceID) ?? _after_l.SymbolGroups.FirstOrDefault();

            // Outside place mode, the new library takes the old instance ID. Later lookups by ID,
            // such as the symbol loop in ProcessUpdateSymbol and GetProjectHasLibrary in
            // ProcessAdjustSymbolAttributes, then match it.
            if (!_option.IsLibraryPlaceMode)
            {
                _after_l.InstanceID = _before_l.InstanceID;
            }

            if (_after_sg != null)
                _after_l.ActiveSymbolGroupInstanceID = _after_sg.InstanceID;
        }
        
        /// <summary>
        /// True only when both library entries exist and at least one sheet holds a symbol of the
        /// old library; the _core check follows from the non-empty core list.
        /// </summary>
        public bool Validate()
        {
            if (_after_pl == null) return false;
            if (_before_pl == null) return false;
            
            if (!_cores.Any()) return false;

            if (_core == null) return false; 
            
            return true;
        }

        /// <summary>
        /// Starts history recording on the old library through the first core; _core must be
        /// non-null, which Validate guarantees.
        /// </summary>
        public void BeginMemorizing()
            => _before_l.BeginMemorizing(_core, _core.History);

        public IDataCore GetCore()
            => _core;

        public IEnumerable<IDataCore> GetTouchedCores()
            => _cores;

        public void ProcessKeepFootprintAssign()
        {
            _KeepFootprintAssign();
        }
        
        /// <summary>
        /// Merges attributes according to the options. Returns false only when attributes are
        /// updated, the library is marked updated and symbols are not replaced; in that case the
        /// old library object is rewritten in place. Every other path returns true.
        /// </summary>
        public bool ProcessUpdateAttribute()
        {
            if (_option.IsUpdateAttribute)
            {
                // Starts with every excluded name. Names matched on the new library are removed,
                // so the set ends up holding only excluded names the new library lacks.
                var backupAttributeNames = _option.ExcludeAttributes.ToHashSet();

                foreach (var attribute in _after_l.Attributes)
                {
                    // The old attribute is found by view name and QID, so attributes with the same
                    // name under different QIDs are matched separately.
                    var from = _before_l.GetLibraryHasAttributeByViewName(Renrano.Type.DefinitionedAttribute.ToViewName(attribute.Name), attribute.QID);
                    if (from is null) continue;

                    attribute.Visible = from.Visible;

                    // Special input attributes always keep the old value, whether or not they are
                    // listed in ExcludeAttributes.
                    if (LibraryAttributeSetting.SpecialInputAttributeNames.Contains(attribute.Name))
                    {
                        attribute.Value = from.Value;
                        continue;
                    }

                    // Apart from the special inputs, only attributes named in ExcludeAttributes
                    // keep the old value; all others keep the new library's value and only take
                    // the old visibility.
                    if (!_option.ExcludeAttributes.Contains(attribute.Name)) continue;
                    
                    attribute.Value = from.Value;
                    backupAttributeNames.Remove(attribute.Name);
                }

                // For each excluded name the new library lacked, every old attribute with that
                // view name is added to the new library with its QID.
                foreach (var attributeName in backupAttributeNames)
                {
                    foreach (var fromAttribute in _before_l.GetAllAttributesByViewName(Renrano.Type.DefinitionedAttribute.ToViewName(attributeName)))
                    {
                        _after_l.SetLibraryHasAttribute(fromAttribute.Name, fromAttribute.Value, fromAttribute.Visible,
                            fromAttribute.QID);
                    }
                }
                
                _after_l.SpiceItem.TransferringSpiceAttributesVisible(_before_l.SpiceItem);
                _after_l.Variation.CopyFrom(_before_l.Variation);

                // Here the old library stays in the project and is rewritten through commands on
                // _core. The remove command runs before the set commands, which then write the new
                // library's null-QID attributes onto the old instance ID.
                if (_option.IsUpdated && !_option.IsUpdateSymbol)
                {
                    _core.CommandManager.Commands.RemoveLibraryHasAttribute.Exucecute(_before_l.InstanceID, string.Empty);
                    foreach (var attribute in _after_l.GetAttributesFromQID(null))
                    {
                        _core.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(_before_l.InstanceID, attribute.Name, attribute.Value, attribute.Visible, attribute.QID);
                    }

                    _before_l.Name = _after_l.Name;

                    // The IsSecret flags are applied to the library the parent project currently
                    // holds under the old instance ID, looked up by name including hidden
                    // attributes.
                    Data.Interface.ILibraryAttributeReader reader = _core.ParentProject.GetProjectHasLibrary(_before_l.InstanceID)?.Library;
                    if (reader != null)
                    {
                        foreach (var attribute in _after_l.Attributes)
                        {
                            if (reader.GetAttribute(attribute.Name, true) is LibraryHasAttribute target)
                                target.IsSecret = attribute.IsSecret;
                        }
                    }

                    // Spice attributes move from the new library into the old one here, the
                    // reverse of the transfer above.
                    _before_l.SpiceItem.TransferringSpiceAttributes(_after_l.SpiceItem);
                    return false;
                }
                
                return true;
            }

            // Without attribute update, the new library's attribute list is replaced by copies of
            // the old attributes, so none of the new values survive; spice data and variation are
            // taken from the old library as well.
            _after_l.Attributes = new RaiseEventList<LibraryHasAttribute>();
            foreach (var a in _before_l.Attributes)
                _after_l.SetLibraryHasAttribute(a.Name, a.Value, a.Visible, a.QID);
            
            _after_l.SpiceItem.TransferringSpiceAttributes(_before_l.SpiceItem);
            _after_l.Variation.CopyFrom(_before_l.Variation);

            return true;
        }

        /// <summary>
        /// Without symbol replacement, LibraryUpdateRunner reloads the old library from the new
        /// one, and the loop at the end re-points group and gate IDs on the first core's symbols.
        /// With symbol replacement, each placed gate is rebuilt and the method returns from inside
        /// the using block.
        /// </summary>
        public void ProcessUpdateSymbol()
        {
            if (!_option.IsUpdateSymbol)
            {
                var opL = new LibraryUpdateRunner(_core);
                opL.ReloadLibrary(_before_l, _after_l)
                    .Do();
            }
            else
            { 
                // Symbolはシンボル数分生成
                using (var cl = _project.CreateSection_LazyLibrariesGC())
                {
                    // The old library's ID is registered with the section opened above, which is
                    // disposed when this block ends.
                    cl.Add(_before_l.InstanceID);
                    // One entry per gate of the old active group, in gate order. Each entry holds
                    // the core, a clone of the placed symbol, its ghost replacement and whether
                    // the two symbol paths differ by header ID; it is null for unplaced or
                    // unselected gates.
                    var op_datas = new List<Pair<IDataCore, Symbol, Symbol, bool>>();
                    // Counts placed gates left out because they are not in the selection.
                    int miss = 0;
                    foreach (var gate in _before_sg.Gates)
                    {
                        var pair = _project.GetPlacedSymbolInfo(gate.SymbolLink);
                        
                        // シンボルがプレース済みであれば追加
                        if (pair != null)
                        {
                            // 該当シンボルが指定ゲートでない場合は変換対象から外す
                            if ( _selected_gate.Any() && !_selected_gate.Contains(gate.GateNumber))
                            {
                                miss++;
                                op_datas.Add(null);
                                continue;
                            }

                            // The clone is taken before the ghost replacement so the placed
                            // symbol's path, instance ID and mirror/angle stay available later.
                            var symbol_clone = (Symbol)pair.Type2.Clone(false);
                            var replace_symbol = ReplaceLibraryCommand.Instance.ReplaceSymbol2GhostSymbol((IDataCore)pair.Type1, pair.Type2);

                            var gateHeader = Header.Path2ID(pair.Type2.Path);
                            var replaceGateHeader = Header.Path2ID(pair.Type5.SymbolPath);

                            // True when the header ID of the placed symbol's path differs from
                            // that of the gate's symbol path in the placed-symbol info.
                            var aiptReferenceChanged = gateHeader != replaceGateHeader;

                            op_datas.Add(Pair.New<IDataCore, Symbol, Symbol, bool>((IDataCore)pair.Type1, symbol_clone, replace_symbol, aiptReferenceChanged));
                        }
                        else
                        {
                            op_datas.Add(null);
                        }
                    }

                    // No placed gate was left out, so the new library entry replaces the old one
                    // in the project list.
                    if (miss == 0)
                    {
                        // When attributes were not merged earlier, the new library takes the old
                        // attribute list, spice attributes and variation here.
                        if (!_option.IsUpdateAttribute)
                        {
                            _after_pl.Library.Attributes.Clear();
                            _after_pl.Library.Attributes.AddRange(_before_pl.Library.Attributes);
                            _after_pl.Library.SpiceItem.TransferringSpiceAttributes(_before_pl.Library.SpiceItem);
                            _after_pl.Library.Variation.CopyFrom(_before_pl.Library.Variation);
                        }

                        _project.ProjectHasLibraries.Remove(_before_pl);
                        _project.ProjectHasLibraries.Add(_after_pl);
                    }
                    else if (miss > 0)
                    {
                        // Some placed gates stay on the old library, so both entries coexist. The
                        // new one gets its own instance ID if it shared the old one, and a
                        // reference unused by any project library.
                        if (_after_pl.Library.InstanceID == _before_pl.Library.InstanceID)
                        {
                            _after_pl.Library.InstanceID = Data.Web.AbstractHeader.GenerateNewId();
                        }

                        // The set holds the new library's own reference plus every existing one,
                        // and the generator is asked for a reference outside that set.
                        var reference_hashset = new HashSet<string>{ _after_pl.Library.Reference };
                        foreach (var library in _project.Libraries)
                        {
                            reference_hashset.Add(library.Reference);
                        }

                        _after_pl.Library.Reference = new UniqueReferenceGenerator(reference_hashset)
                            .GetUniqueReference(_after_pl.Library.Reference);
                        reference_hashset.Add(_after_pl.Library.Reference);

                        _project.ProjectHasLibraries.Add(_after_pl);
                    }
                    
                    // Library entry currently receiving converted symbols; it moves to a fresh
                    // copy whenever the gate index wraps to zero.
                    var temp_pl = _after_pl;
                    
                    RaiseEventList<LibraryHasGate> after_sg_gates = null;
                    if (_after_sg != null)
                    {
                        after_sg_gates = _after_sg.Gates;
                    }

                    // Position in the current library's gate list; each converted symbol uses one
                    // gate.
                    int gate_index = 0;
                    for (int i = 0; i < op_datas.Count; i++)
                    {
                        var op_data = op_datas[i];
                        
                        LibraryHasGate gate = null;
                        if (after_sg_gates != null)
                        {
                            // Past the end of the gate list, gate is null. The symbol then falls
                            // through to deletion: e.g. four placed gates against a two-gate group
                            // with no selection map the first two and delete the ghosts of the
                            // last two.
                            gate = (gate_index < after_sg_gates.Count) ? after_sg_gates[gate_index] : null;
                        }

                        if (op_data != null && gate != null)
                        {
                            ++gate_index;
                            // With a selection the index wraps modulo the gate count. With two
                            // gates, after the second converted symbol the index returns to 0, a
                            // new copy of the library is added, and later symbols take that copy's
                            // gates.
                            if (_selected_gate.Any())
                            {
                                gate_index %= after_sg_gates.Count;
                            }

                            if (gate_index == 0)
                            {
                                // 新しいライブラリで強制的に開始させる
                                temp_pl = temp_pl.Clone(true);
                                // Each copy gets a fresh instance ID and a unique reference before
                                // it is added to the project.
                                temp_pl.Library.InstanceID = Data.Web.AbstractHeader.GenerateNewId();
                                var reference_hashset = new HashSet<string>{ temp_pl.Library.Reference };
                                
                                foreach (var library in _project.Libraries)
                                {
                                    reference_hashset.Add(library.Reference);
                                }
                                
                                temp_pl.Library.Reference = new UniqueReferenceGenerator(reference_hashset)
                                    .GetUniqueReference(temp_pl.Library.Reference);
                                reference_hashset.Add(temp_pl.Library.Reference);
                                
                                _project.ProjectHasLibraries.Add(temp_pl);

                                // asg, gatesを差し替え
                                var after_sg = temp_pl.Library.GetLibraryHasSymbolGroup(_before_l.ActiveSymbolGroupInstanceID) ??
                                               temp_pl.Library.SymbolGroups.FirstOrDefault();
                                if (after_sg != null)
                                {
                                    temp_pl.Library.ActiveSymbolGroupInstanceID = after_sg.InstanceID;
                                }

                                after_sg_gates = (after_sg).Gates;
                            }

                            // 配置されているシンボル
                            var pl_symbol_path = gate.SymbolPath;
                            
                            // 更新時ゲートの代替シンボルにファイル参照かつ元のシンボルが含まれている場合
                            // 更新後のシンボルのパスが代替にあったら、更新後シンボルに置き換える
                            if (_option.IsUpdated && op_data.Type4)
                            {
                                // Set when the placed symbol's header ID is among the alternates
                                // of the gate's symbol.
                                var contains = false;
                                // Header of the placed symbol's original path, used to compare
                                // against the alternates and to derive headers for alternates
                                // without a usable path.
                                var beforeHeader = Header.Create(op_data.Type2.Path);
                                // ゲートに設定されているパスのシンボルを取ってきている
                                if (Parts.DefaultIO.At(gate.SymbolPath) is Data.Web.Symbol gateSymbol)
                                {
                                    foreach (var alt in gateSymbol.Alternates)
                                    {
                                        if (beforeHeader.ID == alt.SymbolID)
                                        {
                                            contains = true;
                                            break;
                                        }
                                    }
                                
                                    // 代替の中に含まれていたらそのままそのパスで置き換える
                                    if (contains)
                                    {
                                        // The placed symbol's own path is kept, so an alternate
                                        // chosen on the sheet survives the update.
                                        pl_symbol_path = op_data.Type2.Path;
                                    }
                                    else
                                    {
                                        // Otherwise the first alternate whose header exists in
                                        // storage is taken. An alternate whose path gives no
                                        // header gets one derived from the placed symbol's header
                                        // using the alternate's ID and version.
                                        foreach (var alt in gateSymbol.Alternates)
                                        {
                                            var h = Header.Create(alt.Path);
                                            if (h == null && beforeHeader != null)
                                                h = beforeHeader.AtID(alt.SymbolID, alt.SymbolVersion);
                                            
                                            // パスが有効であれば登録する
                                            if (Parts.DefaultIO.Exists(h))
                                            {
                                                pl_symbol_path = h.Path;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            var symbol_core = op_data.Type1;
                            var original_symbol = op_data.Type2;
                            var replaced_symbol = op_data.Type3;

                            // Source order for the new symbol: the library entry's copy for that
                            // path, then a forced load from the path, then a clone of the ghost.
                            var symbol = (Symbol)temp_pl.GetSymbolFromPath(pl_symbol_path)?.Clone(true) ??
                                         Parts.LoadObjectIncludingForce<Symbol>(pl_symbol_path) ??
                                         (Symbol)replaced_symbol.Clone(true);
                            // The new symbol takes the placed symbol's instance ID and, on the
                            // next line, its mirror/angle type.
                            symbol.InstanceID = original_symbol.InstanceID;
                            
                            symbol.RepairAngle(PointL.Empty, original_symbol.SharedMirrorAngleType);
                            symbol.SetParentLibrary(gate, true);
                            symbol.SetParentLibraryToInnerAttributes(_project.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem));

                            // In update mode, attribute visibility and position offsets are
                            // carried from the ghost before the swap; both branches then replace
                            // the ghost with the new symbol on its core.
                            if (_option.IsUpdated)
                            {
                                replaced_symbol.CopyInnerAttributesVisibleTo(symbol);
                                
                                // AIPT位置差分補填
                                ReplaceLibraryCommand.Instance.RepairAttributePosition(replaced_symbol, symbol, true);
                                
                                ReplaceLibraryCommand.Instance.ReplaceSymbolCore(symbol_core, replaced_symbol, symbol);
                            }
                            else
                            {
                                ReplaceLibraryCommand.Instance.ReplaceSymbolCore(symbol_core, replaced_symbol, symbol);
                            }
                            
                            // The symbol path and every alternate path are recorded for
                            // UpdateLibraryCache.
                            _path_list.Add(symbol.Path);
                            var alts = symbol.GetAlternateSymbols();
                            foreach (var alt in alts)
                                _path_list.Add(alt.Path);
                            continue;
                        }


                        // 変換前の情報を削除
                        if (op_data != null)
                        {
                            // A placed gate with no gate left to map to has its ghost deleted from
                            // its core; null entries are skipped.
                            var core = op_data.Type1;
                            var replacedHistoryInfo = op_data.Type2;
                            var replaced = op_data.Type3;
                            core.CommandManager.Commands.DeleteObject.Exucecute(replaced.ID, false, false);
                        }
                    }

                    // Every project library in which no gate has a SymbolLink is removed, which
                    // drops the old library once none of its gates link a symbol.
                    var libsToBeRemoved = new LibraryList();
                    foreach (var lib in _project.ProjectHasLibraries)
                    {
                        var isEmpty = true;
                        foreach (var gate in lib.Library.GetLibraryHasGates())
                        {
                            if (gate.SymbolLink != null)
                            {
                                isEmpty = false;
                                break;
                            }
                        }

                        if (isEmpty)
                            libsToBeRemoved.Add(lib);
                    }

                    foreach (var lib in libsToBeRemoved)
                    {
                        _project.ProjectHasLibraries.Remove(lib);
                    }

                    // Nets are optimized on every touched core and the project relinks its
                    // schematic libraries before attributes are rebuilt from the new library's
                    // symbols.
                    OptimizeNetObject();
                    _project.ReLinkSchematicLibraries();
                    
                    _KeepAttribute();
                }

                return;
            }
            
            // 得たインスタンスなどを引き継ぐ
            foreach (var id in _core.DataManager.Objects.AllSymbolIDs)
            {
                if (_core.DataManager.Objects[id] is not Symbol s) continue;

                if (s.LibraryInstanceID == _before_l.InstanceID)
                {
                    // History recording starts before any ID on the symbol is changed.
                    s.BeginMemorizing(_core, _core.History);

                    var instance_ID = _after_l.ActiveSymbolGroupInstanceID;
                    var after_sg = _after_l.GetLibraryHasSymbolGroup(instance_ID);

                    if (after_sg != null)
                    {
                        var isContainSelectedGate = false;
                        var gateInstanceId = string.Empty;
                        // A gate whose instance ID matches keeps the symbol's gate ID. Otherwise,
                        // in a one-gate group whose symbol path has the symbol's header ID, that
                        // gate's ID is taken.
                        foreach (var gate in after_sg.Gates)
                        {
                            if (gate.InstanceID == s.GateInstanceID)
                            {
                                isContainSelectedGate = true;
                                break;
                            }
                            
                            var gateHeaderId = Header.Path2ID(gate.SymbolPath);
                            var sHeaderId = Header.Path2ID(s.Path);
                            if (after_sg.Gates.Count == 1 && gateHeaderId == sHeaderId)
                            {
                                gateInstanceId = gate.InstanceID;
                            }
                        }
                                
                        if (!isContainSelectedGate)
                        {
                            // With no matching gate, both the gate ID and the group ID of the
                            // symbol become empty.
                            if (gateInstanceId.IsEmpty()) instance_ID = string.Empty;
                            s.GateInstanceID = gateInstanceId;
                        }
                        
                        if (s.SymbolGroupInstanceID != instance_ID)
                        {
                            s.SymbolGroupInstanceID = instance_ID;
                        }
                    }
                    else
                    {
                        // The new library has no active group, so only the group ID is cleared;
                        // the gate ID is left as it is.
                        s.SymbolGroupInstanceID = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// The flag picks the direction: set copies old pin data into the new library, unset copies
        /// the new library's pin data into the old one.
        /// </summary>
        public void ProcessKeepPinAttribute()
        { 
            if (_option.IsKeepPinAttributes)
            {
                _KeepPinAttribute(_before_l, _after_l);
                return;
            }

            _KeepPinAttribute(_after_l, _before_l); 
        }

        /// <summary>
        /// The new library is looked up in the project by its instance ID. Attributes bound to
        /// unused QIDs are pruned first, then each linked gate symbol's inner attribute texts are
        /// aligned with the library.
        /// </summary>
        public void ProcessAdjustSymbolAttributes()
        {
            var pl = _project.GetProjectHasLibrary(_after_l.InstanceID);
            var afterLibrary = pl.Library;

            _ReplacePin(pl, afterLibrary);

            _ReplacePin(afterLibrary);
        }

        public void OptimizeNetObject()
        {
            foreach (var c in _cores)
            {
                NetLogic.Instance.OptimizeNetObject(c);
            }
        }

        /// <summary>
        /// The project window is refreshed only when UpdateCache reports true.
        /// </summary>
        public void UpdateLibraryCache()
        {
            _path_list.Add(_after_pl.Library.Path);
            if (_path_list.Any() && _project.UpdateCache(_path_list))
            {
                _project.ParentWindow.ProjectWindow.RefreshForCache();
            }
        }

        public void Refresh()
        {
            foreach (var core in _cores)
            {
                core.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        /// <summary>
        /// Same direction rule as the pin step: set keeps the old assignments on the new library,
        /// unset writes the new assignments onto the old library.
        /// </summary>
        private void _KeepFootprintAssign()
        {
            if(_option.IsKeepFootprintAssign)
                _KeepFootprintAssign(_before_l, _after_l);
            else
                _KeepFootprintAssign(_after_l, _before_l);
        }
        
        /// <summary>
        /// The target's top and bottom assignments are cleared and rebuilt from the source. Active
        /// paths and bottom usage are copied, then attributes are rebuilt per footprint QID.
        /// </summary>
        private void _KeepFootprintAssign(Data.Library beforeLibrary, Data.Library afterLibrary)
        {
            var topFootprintMaster = afterLibrary.TopFootprints;
            topFootprintMaster.ClearAssignFootprints();
            var bottomFootprintMaster = afterLibrary.BottomFootprints;
            bottomFootprintMaster.ClearAssignFootprints();

            foreach (var topFootprint in beforeLibrary.TopFootprints.AssignedFootprints)
            {
                topFootprintMaster.AssignFootprint(topFootprint.Path, topFootprint.SerializedName);
            }
            
            foreach (var bottomFootprint in beforeLibrary.BottomFootprints.AssignedFootprints)
            {
                bottomFootprintMaster.AssignFootprint(bottomFootprint.Path, bottomFootprint.SerializedName);
            }

            afterLibrary.SetActiveFootprintPath(beforeLibrary.TopFootprints.GetActivePath(),beforeLibrary.BottomFootprints.GetActivePath());
            afterLibrary.UseBottomFootprint = beforeLibrary.UseBottomFootprint;
            
            _BackupAttribute(afterLibrary);
        }

        /// <summary>
        /// Collects each distinct core that holds a symbol of the old library, across all sheets,
        /// and takes the first as _core.
        /// </summary>
        private void Initialize()
        {
            _cores = new List<IDataCore>();
            if(_project is null || _before_l is null) return;

            foreach (var info in _project.GetSymbolsFromAllSheets(_before_l.InstanceID))
            {
                var core = (IDataCore)info.Type1;
                if (!_cores.Contains(core))
                    _cores.Add(core);
            }

            _core = _cores.FirstOrDefault();
        }

        /// <summary>
        /// Symbol groups are matched by instance ID, with the last group winning on a duplicate ID.
        /// PinAssigns[i] belongs to Pins[i] and pins are matched by pin number. E.g. pin "3" at
        /// index 0 in the source and index 2 in the target gives target PinAssigns[2] the gate
        /// assigns of source PinAssigns[0].
        /// </summary>
        private void _KeepPinAttribute(Data.Library beforeLibrary, Data.Library afterLibrary)
        {
            var beforeSymbolGroups = beforeLibrary.SymbolGroups
                .GroupBy(sg => sg.InstanceID)
                .ToDictionary(g => g.Key, g => g.Last());
            var beforeGateIds = beforeSymbolGroups
                .ToDictionary(kvp => kvp.Key, kvp => new HashSet<string>(kvp.Value.Gates.Select(g => g.InstanceID)));

            foreach (var afterSymbolGroup in afterLibrary.SymbolGroups)
            {
                var beforeSymbolGroup = beforeSymbolGroups.At(afterSymbolGroup.InstanceID);
                var gateIds = beforeGateIds.At(afterSymbolGroup.InstanceID);
                if (beforeSymbolGroup == null || gateIds == null)
                    continue;

                var beforePinAssigns = new Dictionary<string, LibraryHasPinAssign>();
                // Stops at the shorter of the pin list and the assign list; pins without a number
                // are not indexed.
                for (int i = 0; i < beforeLibrary.Pins.Count && i < beforeSymbolGroup.PinAssigns.Count; i++)
                {
                    var pinNumber = beforeLibrary.Pins[i].PinNumber;
                    if (pinNumber != null)
                        beforePinAssigns[pinNumber] = beforeSymbolGroup.PinAssigns[i];
                }

                for (int i = 0; i < afterLibrary.Pins.Count && i < afterSymbolGroup.PinAssigns.Count; i++)
                {
                    var afterPinAssign = afterSymbolGroup.PinAssigns.At(i);
                    var pinNumber = afterLibrary.Pins[i].PinNumber;
                    LibraryHasPinAssign beforePinAssign = null;
                    if (pinNumber != null)
                        beforePinAssign = beforePinAssigns.At(pinNumber);

                    if (afterPinAssign == null || beforePinAssign == null)
                        continue;

                    for (int j = 0; j < afterPinAssign.GateAssigns.Count; j++)
                    {
                        var afterGateAssign = afterPinAssign.GateAssigns.At(j);
                        var beforeGateAssign = beforePinAssign.GateAssigns.At(j);
                        // Gate assigns are copied by position, and only when the source gate ID
                        // belongs to the source group with the same group ID.
                        if (afterGateAssign != null && beforeGateAssign != null && gateIds.Contains(beforeGateAssign.GateInstanceID))
                        {
                            afterGateAssign.GateInstanceID = beforeGateAssign.GateInstanceID;
                            afterGateAssign.PinNumber = beforeGateAssign.PinNumber;
                        }
                    }
                }
            }

            // Pins without a number are skipped; on a repeated number the last pin wins, and each
            // matching target pin is shallow-copied from it.
            var beforePins = beforeLibrary.Pins
                .Where(p => p.PinNumber != null)
                .GroupBy(p => p.PinNumber)
                .ToDictionary(g => g.Key, g => g.Last());
            foreach (var afterPin in afterLibrary.Pins)
            {
                if (afterPin.PinNumber == null)
                    continue;

                var beforePin = beforePins.At(afterPin.PinNumber);
                if (beforePin != null)
                    _CopyPin(beforePin, afterPin);
            }
        }

        private void _CopyPin(LibraryHasPin source, LibraryHasPin target)
        {
            target.ShallowCopyFrom(source);
        }

        /// <summary>
        /// Rebuilds the library's footprint-QID attributes from its assigned footprints.
        /// </summary>
        private void _BackupAttribute(Data.Library library)
        {
            var attributeInfoDictionary = _CreateAttributeInfoDictionary(library);
            
            _AddMissingAttributes(library, attributeInfoDictionary);
        }

        /// <summary>
        /// Rebuilds the new library's symbol-QID attributes from the inner attribute texts of the
        /// symbols on its project entry.
        /// </summary>
        private void _KeepAttribute()
        {
            var pl = _project.GetProjectHasLibrary(_after_l.InstanceID);
            var afterLibrary = pl.Library;
            var attributeInfoDictionary = _CreateAttributeInfoDictionary(pl);

            _AddMissingAttributes(afterLibrary, attributeInfoDictionary);
        }

        /// <summary>
        /// Works from a snapshot of the attributes. Empty-QID attributes are taken out, every QID
        /// in the dictionary is cleared and refilled, then the empty-QID ones are appended again.
        /// Visibility is restored on any name/QID pair that still exists.
        /// </summary>
        private static void _AddMissingAttributes(Data.Library library, Dictionary<QID, List<AttributeInfo>> attributeInfoDictionary)
        {
            var orginalLibraryHasAttributes = library.Attributes.ToArray();

            foreach (var lha in orginalLibraryHasAttributes)
            {
                if (lha.QID.IsEmpty())
                    library.Attributes.Remove(lha);
            }

            foreach (var kvp in attributeInfoDictionary)
            {
                var qid = kvp.Key;
                var value = kvp.Value;
                
                library.RemoveAttributeToQID(qid);
                library.AddMissingAttributesFromAttributeInfosForUpdate(qid, value);
            }
            
            foreach (var lha in orginalLibraryHasAttributes)
            {
                if (lha.QID.IsEmpty())
                {
                    library.Attributes.Add(lha);
                    continue;
                }
                
                var updatedLha = library.GetLibraryHasAttribute(lha.Name, lha.QID);
                if (updatedLha is null)
                    continue;
                updatedLha.Visible = lha.Visible;
            }
        }
        
        
        /// <summary>
        /// Collects the QIDs still in use, from symbol paths, gate symbol paths and footprint
        /// shapes, then removes every attribute group whose non-empty QID is not among them.
        /// </summary>
        private void _ReplacePin(ProjectHasLibrary pl, Data.Library afterLibrary)
        {
            var pinSymbolPathSet = new HashSet<string>();
            var symbols = pl.Symbols.ToList();
            symbols.AddRange(pl.IgnoreSaveSymbols ?? new RaiseEventList<Symbol>());
            foreach (var symbol in symbols.Where(s => s != null))
            { 
                // A symbol with an alternate-axis path different from its own path is skipped;
                // otherwise its own path gives the QID.
                var altSymbol = symbol.GetAlternateAxisSymbolPath();
                var symbolPath = altSymbol;
                if (!symbolPath.IsEmpty() && symbolPath != symbol.Path)
                    continue;
                symbolPath = symbolPath.IsEmpty() ? symbol.Path : symbolPath;
                pinSymbolPathSet.Add(symbolPath.PathToQID());
            }
                
            foreach (var gate in afterLibrary.GetLibraryHasGates().Distinct()
                         .Where(g => g.SymbolPath != null))
            {
                pinSymbolPathSet.Add(gate.SymbolPath.PathToQID());
            }

            foreach (var footShape in afterLibrary.FootShapes.Tap().Distinct())
            {
                pinSymbolPathSet.Add(footShape.QID);
            }

            var usedQIDSet = afterLibrary.Attributes
                .Select(lha => lha.QID).Distinct().Where(qid => !qid.IsEmpty() && !pinSymbolPathSet.Contains(qid)).ToArray();
            foreach (var usedQID in usedQIDSet)
            {
                afterLibrary.RemoveAttributeToQID(usedQID);
            }
        }
        
        /// <summary>
        /// For each gate with a linked symbol, the symbol's inner attribute texts are pruned,
        /// completed and then updated from the library, in that order.
        /// </summary>
        private void _ReplacePin(Data.Library library)
        {
            foreach (var symbolGroup in library.SymbolGroups)
            {
                foreach (var symbolGroupHasGate in symbolGroup.Gates)
                {
                    var symbol = symbolGroupHasGate.SymbolLink;
                    if (symbol is not null)
                    {
                        var path = symbolGroupHasGate.SymbolPath;
                        // An empty gate path falls back to the linked symbol's path.
                        path = path.IsEmpty() ? symbol.Path : path;
                        var symbolPath = path.PathToQID();
                        
                        _ReplacePin(library, symbol, symbolPath);
                        
                        _ReAddPin(library, symbol, symbolPath);

                        _SetPinAppearance(library, symbol, symbolPath);
                    }
                }
            }
        }

        private void _ReplacePin(Data.Library library, Symbol symbol, QID symbolPath)
        {
            // Names allowed on the symbol: attributes with a null QID plus those bound to the
            // symbol's QID.
            var attributeNames = library.GetAttributesFromQID(null)
                .Concat(library.GetAttributesFromQID(symbolPath))
                .Select(lha => lha.Name);
            // The texts are copied to an array first because matching texts are removed from
            // InnerObjects inside the loop.
            var innerAttributeTexts = symbol.GetInnerAttributeTexts().ToArray();
            foreach (var innerAttributeText in innerAttributeTexts)
            {
                if (attributeNames.Contains(innerAttributeText.Attribute)) 
                    continue;
                
                symbol.InnerObjects.Remove(innerAttributeText);
            }
        }
        
        private void _ReAddPin(Data.Library library, Symbol symbol, QID symbolPath)
        {
            // The query is lazy, so it is re-read on each check and texts added in this loop are
            // seen. Names are deduplicated with the first entry winning, which favours null-QID
            // attributes over QID-bound ones.
            var attributeTextNames = symbol.GetInnerAttributeTexts()
                .Select(at => at.Attribute);
            var libraryHasAttributes =  library.GetAttributesFromQID(null)
                .Concat(library.GetAttributesFromQID(symbolPath))
                .GroupBy(lha => lha.Name)
                .Select(g=>g.First());
            foreach (var libraryHasAttribute in libraryHasAttributes.ToList())
            {
                if (attributeTextNames.Contains(libraryHasAttribute.Name)) 
                    continue;

                symbol.AddInnerAttributeText(libraryHasAttribute.Name, libraryHasAttribute.Value, libraryHasAttribute.Visible);
            }
        }

        private void _SetPinAppearance(Data.Library library, Symbol symbol, QID symbolPath)
        {
            // Inner attribute texts must have distinct names here, since ToDictionary throws on a
            // repeated key.
            var dictionary =symbol.GetInnerAttributeTexts()
                .ToDictionary(a => a.Attribute, a => a);
            var ref_dictionary = library.GetAttributesFromQID(null)
                .Concat(library.GetAttributesFromQID(symbolPath))
                .GroupBy(lha => lha.Name)
                .Select(g=>g.First())
                .ToDictionary(lha => lha.Name, lha => lha);

            // Only names on both sides are updated, with content and visibility taken from the
            // library attribute.
            var set = dictionary.Keys.Intersect(ref_dictionary.Keys);
            foreach (var pair in set)
            {
                var atText = dictionary[pair];
                var lha = ref_dictionary[pair];

                atText.Content = lha.Value;
                atText.Visible = lha.Visible;
            }   
        }
        
        /// <summary>
        /// For each distinct footprint shape, the attribute texts of the loaded footprint are used.
        /// If it does not load, the library's current attributes for that QID are used; shapes
        /// sharing a QID add to one list.
        /// </summary>
        private static Dictionary<QID, List<AttributeInfo>> _CreateAttributeInfoDictionary(Data.Library library)
        { 
            var attributeInfos = new Dictionary<QID, List<AttributeInfo>>();
            
            var qids = library.FootShapes.Tap()
                .Distinct();
            foreach (var assignedFootprint in qids)
            {
                var qid = assignedFootprint.QID;
                if (!attributeInfos.ContainsKey(qid))
                    attributeInfos[qid] = new List<AttributeInfo>();

                var originalFootPrint = Parts.LoadPcbBodyToPlace(assignedFootprint.Path) as FootPrint;
                if (originalFootPrint is not null)
                {
                    var shared_attributes = originalFootPrint.SharedInnerObjects.AttributeTexts;
                    var originalFootPrintAttributeInfo = new AttributeInfoFunctions()
                        .CreateAttributeInfoList(shared_attributes, qid);
                    
                    attributeInfos[qid].AddRange(originalFootPrintAttributeInfo);
                    continue;
                }

                var libraryHasAttributes = library.GetAttributesFromQID(qid)
                    .Select(lha => new AttributeInfoFunctions()
                        .CreateAttributeInfo(lha))
                    .ToArray();
                
                attributeInfos[qid].AddRange(libraryHasAttributes);
            }

            return attributeInfos;
        }
        
        private static Dictionary<QID, List<AttributeInfo>> _CreateAttributeInfoDictionary(ProjectHasLibrary pl)
        {
            var symbols = pl.Symbols;
            symbols.AddRange(pl.IgnoreSaveSymbols ?? new RaiseEventList<Symbol>());

            var attributeInfos = new Dictionary<QID, List<AttributeInfo>>();

            foreach (var symbol in symbols)
            {
                var originalSymbol = symbol;
                if (originalSymbol is null)
                    continue;

                var altSymbol = originalSymbol.GetAlternateAxisSymbolPath();
                var symbolPath = altSymbol;
                // Same skipping rule as in pruning: a symbol whose alternate-axis path differs
                // from its own path adds nothing.
                if (!symbolPath.IsEmpty() && symbolPath != originalSymbol.Path)
                    continue;
                symbolPath = symbolPath.IsEmpty() ? originalSymbol.Path : symbolPath;
                var qid = symbolPath.PathToQID();

                if (!attributeInfos.ContainsKey(qid))
                    attributeInfos[qid] = new List<AttributeInfo>();
            
                var originalSymbolAttributes =  new AttributeInfoFunctions().CreateAttributeInfoList(originalSymbol.GetInnerAttributeTexts(), qid);
            
                attributeInfos[qid].AddRange(originalSymbolAttributes);
            }
             
            return attributeInfos;
        }
    }
}
