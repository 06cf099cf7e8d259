/*
 * Decides whether schematic and PCB commands are shown and enabled, with one small attribute class
 * per rule that overrides `_get_is_visible`, `_get_is_enable`, or the schematic and PCB hooks of
 * `AllObserveCommandAttribute`. Most rules read the current selection through `SelectedObjects`,
 * which counts IDs or objects per kind, or the library manager's `TempDataManager` for objects
 * being created. Rules that start from `_preview` return false as soon as the preview, its library
 * manager or its temporary data is null. Overrides with no other code are left to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Data.Interface;
using Renrano.Command.PCB;
using Renrano.Interface.Manager;

namespace Renrano.UI
{
    /// <summary>
    /// 他からのリンク（データが入ったり、キー入力）などによる更新のみ有効のコマンド属性
    /// </summary>
    public class SwitchCreatingLibraryGateCommandAttribute : SCHObserveCommandAttribute
    {
        /// <summary>
        /// Visibility tracks a single symbol whose symbol group has more than one gate; enable
        /// always returns true, so visibility alone controls the command.
        /// </summary>
        public SwitchCreatingLibraryGateCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるまでプロパティはなんらかの値を保持し続ける
        protected override bool _get_is_visible()
        {
            // Each missing link in the chain from preview to temporary data hides the command
            // instead of throwing.
            if (this._preview == null) return false;

            var data_core = this._preview.LibraryManager;
            if (data_core == null) return false;
            if (data_core.ParentProject == null) return false; //プロジェクトに所属していないときは表示しない
            var temp_manager = data_core.TempDataManager;
            if (temp_manager == null) return false;

            // The temporary objects qualify only if they are exactly one symbol and nothing else.
            // `temp_has_count` appears on both sides of the comparison, so the test reduces to
            // Objects.Count == SymbolIDs.Count. Example: one symbol and one line gives 2 + h
            // against h + 1, which is a mismatch.
            var temp_symbol = temp_manager.Objects.GetObjects<Symbol>().FirstOrDefault();
            int temp_symbol_count = temp_manager.Objects.SymbolIDs.Count;
            int temp_has_count = temp_manager.ProjectHasLibraries.Count;
            int temp_objects_count = temp_manager.Objects.Objects.Count + temp_has_count;

            if (temp_symbol == null || temp_objects_count != temp_has_count + temp_symbol_count || temp_symbol_count != 1)
            {
                // Fallback when the temporary objects do not qualify: the selection must hold
                // exactly one symbol. Other selected kinds are not checked here.
                temp_symbol = temp_manager.SelectedObjects.GetObjects<Symbol>().FirstOrDefault();
                temp_symbol_count = temp_manager.SelectedObjects.SymbolIDs.Count();

                if ((temp_symbol == null || temp_symbol_count != 1)) return false;
            }

            // A symbol with no parent library yields null through `?.`, which hides the command
            // just like a missing group.
            var group = temp_symbol.ParentLibrary?.GetLibraryHasSymbolGroup(temp_symbol.SymbolGroupInstanceID);
            if (group == null) return false;

            //ゲートが2つ以上ある
            var gateList = group.Gates.ToList();
            // One gate, or an empty gate list, leaves the command hidden.
            if (gateList.Count > 1) return true;

            return false;
        }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable() { return true; }
    }

    public class SetSelectedObjectsGateToSymbolCommandAttribute : SCHObserveCommandAttribute
    {
        public SetSelectedObjectsGateToSymbolCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        /// <summary>
        /// Enabled only when every selected object is a symbol and there is at least one. Example:
        /// two symbols plus one line gives Objects.Count 3 against 2, so the command is disabled.
        /// </summary>
        protected override bool _get_is_enable()
        {
            if (this._preview == null) return false;

            var data_core = this._preview.LibraryManager;
            if (data_core == null) return false;
            var temp_manager = data_core.TempDataManager;
            if (temp_manager == null) return false;

            var temp_symbol_count = temp_manager.SelectedObjects.SymbolValues.Count();
            if (temp_manager.SelectedObjects.Objects.Count != temp_symbol_count || temp_symbol_count <= 0) return false;
            // `OfType<Symbol>` drops values of other types. The first symbol with a non-empty
            // `LibraryInstanceID` enables the command, so one linked symbol among several unlinked
            // ones is enough.
            foreach (var item in temp_manager.SelectedObjects.SymbolValues.OfType<Symbol>())
            {
                if (item == null || item.LibraryInstanceID.IsEmpty()) continue;
                return true;
            }
            return false;
        }
    }

    public class SelectGateLibraryObserveCommandAttribute : SCHObserveCommandAttribute
    {
        /// <summary>
        /// Unlike the gate-switch rule, this accepts any number of selected symbols and shows the
        /// command if at least one of them has a group with more than one gate.
        /// </summary>
        public SelectGateLibraryObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるまでプロパティはなんらかの値を保持し続ける
        protected override bool _get_is_visible()
        {
            if (this._preview == null) return false;

            var data_core = this._preview.LibraryManager;
            if (data_core == null) return false;

            var temp_manager = data_core.TempDataManager;
            if (temp_manager == null) return false;

            //シンボルが1つも選択されていないならFalse
            if (temp_manager.SelectedObjects.SymbolIDs.Count() < 1) return false;

            //いずれかのシンボルに複数ゲートがあるならTrue
            foreach (var item in temp_manager.SelectedObjects.GetObjects<Symbol>())
            {
                // A symbol with no library or no group is skipped rather than hiding the command,
                // so the remaining symbols still get checked.
                var library = item.ParentLibrary;
                if (library == null) continue;

                var group = library.GetLibraryHasSymbolGroup(item.SymbolGroupInstanceID);
                if (group == null) continue;

                if (group.Gates.Count > 1) return true;
            }

            return false;
        }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable() { return true; }
    }

    public class SCHSelectGhostSymbolObserveCommandAttribute : SCHObserveCommandAttribute
    {
        public SCHSelectGhostSymbolObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        /// <summary>
        /// Enabled when at least one selected symbol has an empty `LibraryInstanceID`, the inverse
        /// of the check in `SetSelectedObjectsGateToSymbolCommandAttribute`. An empty selection
        /// gives false.
        /// </summary>
        protected override bool _get_is_enable()
        {
            foreach (var item in this.SelectedObjects.GetObjects<Symbol>())
            {
                if (item.LibraryInstanceID.IsEmpty()) return true;
            }
            return false;
        }
    }

    public class SCHSelectDeviceBlockObserveCommandAttribute : SCHObserveCommandAttribute
    {
        public SCHSelectDeviceBlockObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        protected override bool _get_is_enable()
        {
            if (SelectedObjects.DeviceBlockIDs.Any()) return true;
            return false;
        }
    }

    public class SCHSelectPcbImageObserveCommandAttribute : SCHObserveCommandAttribute
    {
        public SCHSelectPcbImageObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        protected override bool _get_is_enable()
        {
            if (SelectedObjects.PcbImageIDs.Any()) return true;
            return false;
        }

        /// <summary>
        /// Visibility depends on the edit type of the window's current data core, not on the
        /// selection. A Schematic edit type shows the command. A Device edit type shows it only
        /// when that core is an `IDeviceDataCore` with `BelongsToProject` set. A null preview, a
        /// null core (through `?.`) or any other type hides it.
        /// </summary>
        protected override bool _get_is_visible()
        {
            if (this._preview != null)
            {
                var data_core = this._preview.LibraryManager;
                if (data_core == null) return false;
                var type = data_core.ParentWindow.CurrentDataCore?.EditType.ToBitType();
                if (type == null) return false;
                if (type == Renrano.Type.EditType.BitType.Schematic) return true;
                if (type == Renrano.Type.EditType.BitType.Device)
                {
                    if (data_core.ParentWindow.CurrentDataCore is IDeviceDataCore data)
                    {
                        return data.BelongsToProject;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
    }

    public class SCHSingleSelectPcbImageObserveCommandAttribute : SCHSelectPcbImageObserveCommandAttribute
    {
        public SCHSingleSelectPcbImageObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        /// <summary>
        /// Only enablement is narrowed here, to exactly one selected image ID. Visibility is
        /// inherited from the parent, so the Schematic/Device rule still applies.
        /// </summary>
        protected override bool _get_is_enable()
        {
            if (SelectedObjects.PcbImageIDs.Count() == 1) return true;

            return false;
        }
    }

    public class LibraryOrSymbolOrDeviceBlockSelectObserveCommandAttribute : AllObserveCommandAttribute
    {
        public LibraryOrSymbolOrDeviceBlockSelectObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        /// <summary>
        /// The schematic side is enabled if any symbol, library or device block is selected. The
        /// PCB side always returns false.
        /// </summary>
        protected override bool _get_is_enable_sch()
        {
            if(SelectedSCHObjects.SymbolValues.Any()) return true;
            if(SelectedSCHObjects.LibraryValues.Any()) return true;
            
            if(SelectedSCHObjects.DeviceBlockIDs.Any()) return true;
            
            return false;
        }

        protected override bool _get_is_enable_pcb()
        {
            return false;
        }
    }

    public class LibraryOrSymbolOrDeviceBlockCreateObserveCommandAttribute : AllObserveCommandAttribute
    {
        public LibraryOrSymbolOrDeviceBlockCreateObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        /// <summary>
        /// Same three kinds as the selection rule above, but counted among temporary objects by ID,
        /// so it reflects what is being created rather than what is selected.
        /// </summary>
        protected override bool _get_is_enable_sch()
        {
            if(TempSCHObjects.SymbolIDs.Any()) return true;
            if(TempSCHObjects.LibraryIDs.Any()) return true;
            
            if(TempSCHObjects.DeviceBlockIDs.Any()) return true;
            
            return false;
        }

        protected override bool _get_is_enable_pcb()
        {
            return false;
        }
    }

    public class SetConnectionInfoPropertyCommandAttribute : SCHObserveCommandAttribute
    {
        public SetConnectionInfoPropertyCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        /// <summary>
        /// Enable and visibility use the same test, so the command is either shown and usable or
        /// hidden entirely.
        /// </summary>
        protected override bool _get_is_enable()
        {
            if (SelectedObjects.ConnectionLineIDs.Any()) return true;
            return false;
        }
        protected override bool _get_is_visible() {
            if (SelectedObjects.ConnectionLineIDs.Any()) return true;
            return false;
        }
    }

    /// <summary>
    /// 他からのリンク（データが入ったり、キー入力）などによる更新のみ有効のコマンド属性
    /// </summary>
    public class DifferentialPairRouteObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public DifferentialPairRouteObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるまでプロパティはなんらかの値を保持し続ける
        protected override bool _get_is_enable()
        {
            // Depends only on whether differential-pair routing info exists in the temporary
            // environment; the selection is not consulted.
            if (this._preview == null) return false;

            var data_core = this._preview.LibraryManager;
            if (data_core == null) return false;
            if (data_core.Environment.TempEnv.RouteDifferentialPairInfo == null) return false; // 差動ペア配線情報無しは選択不可

            return true;
        }
    }

    /// <summary>
    /// 他からのリンク（データが入ったり、キー入力）などによる更新のみ有効のコマンド属性
    /// </summary>
    public class CanCreateAutoDimensionObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public CanCreateAutoDimensionObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        /// <summary>
        /// In PCB edit type at least one selected symbol is required; FootPrint edit type is always
        /// enabled. Any other edit type, or a missing manager or PCB data core, disables the
        /// command.
        /// </summary>
        protected override bool _get_is_enable() {
            var libraryManager = this._preview.LibraryManager;
            if (libraryManager == null) return false;

            var dataCore = libraryManager.ParentWindow.CurrentPCBDataCore;
            if (dataCore == null) return false;

            if (dataCore.EditType.Equals(Renrano.Type.EditType.PCB)) {
                return SelectedObjects.SymbolIDs.Any();
            }

            if (dataCore.EditType.Equals(Renrano.Type.EditType.FootPrint)) return true;

            return false;
        }
    }

    /// <summary>
    /// パッドスタックを選択しているコマンドが使えるかどうか判定する属性
    /// </summary>
    public class PadStackObserveCommandAttribute_Enable : PCBObserveCommandAttribute
    {
        public PadStackObserveCommandAttribute_Enable(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable() { return SelectedObjects.PadStackIDs.Any(); }
    }

    /// <summary>
    /// 銅箔またはパッドスタックを選択しているコマンドが使えるかどうか判定する属性
    /// </summary>
    public class CopperOrPadStackObserveCommandAttribute_Enable : PCBObserveCommandAttribute
    {
        public CopperOrPadStackObserveCommandAttribute_Enable(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable() { return SelectedObjects.CopperIDs.Any() || SelectedObjects.PadStackIDs.Any(); }
    }

    /// <summary>
    /// 銅箔またはパッドスタックを選択しているコマンドが使えるかどうか判定する属性
    /// </summary>
    public class CopperOrPadStackObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public CopperOrPadStackObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable(){ return SelectedObjects.CopperIDs.Any() || SelectedObjects.PadStackIDs.Any(); }
    }

    /// <summary>
    /// 銅箔を含んでいるコマンドが使えるかどうか判定する属性
    /// </summary>
    public class CopperObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public CopperObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable()
        {
            // Copper must be selected, and any restricted area, design rule area, polygon or
            // assembly area in the selection disables the command. Kinds not listed, such as pad
            // stacks, do not block it.
            if(!SelectedObjects.CopperIDs.Any()) return false;
            if(SelectedObjects.AllTypeRestrictedAreaIDs.Count() > 0) return false;
            if(SelectedObjects.DesignRuleAreaIDs.Count > 0) return false;
            if(SelectedObjects.PolygonIDs.Count > 0) return false;
            if(SelectedObjects.AssemblyAreaIDs.Count > 0) return false;

            return true;
        }
    }


    /// <summary>
    /// 複数選択不可な銅箔を含んでいるコマンドが使えるかどうか判定する属性
    /// </summary>
    public class SingleCopperObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public SingleCopperObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable()
        {
            // `Keys.Count` counts every selected object, so this needs exactly one selection in
            // total, and that one must be copper or a cutout. Example: one copper plus one pad
            // stack gives 2, so the command is disabled.
            var obj_count = SelectedObjects.Keys.Count;
            if(obj_count == 1)
            {
                if(SelectedObjects.CopperIDs.Any()) return true;
                if(SelectedObjects.CutoutIDs.Any()) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 単一の銅箔を含んでいるコマンドが使えるかどうか判定する属性
    /// </summary>
    public class SingleCopperObserveWithoutCutoutCommandAttribute : PCBObserveCommandAttribute
    {
        public SingleCopperObserveWithoutCutoutCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        //データが変わるたび値が更新される方
        protected override bool _get_is_enable()
        {
            // When the manager is a `PCBCommandManager` whose current mode is a select type, the
            // command is enabled regardless of selection. Otherwise the `as` cast yields null and
            // the selection test below decides.
            var commandManager = _preview.CommandManager as PCBCommandManager;
            if (commandManager != null)
            {
                if (commandManager.CurrentMode.CurrentMode.DetailCmdExecuteType.IsSelect())
                    return true;
            }
            
			// With exactly one selected object and that object copper, the command is enabled only
			// if the object has no `ParentData`.
			if(SelectedObjects.Keys.Count == 1)
			{
				if(SelectedObjects.CopperIDs.Any())
                {
                    return SelectedObjects.Objects.FirstOrDefault().ParentData == null;
                }
			}

            return false;
        }
    }

    public class NoneCopperObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public NoneCopperObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        /// <summary>
        /// Also true for an empty selection, since zero copper passes the test.
        /// </summary>
        protected override bool _get_is_enable() { return SelectedObjects.CopperIDs.Count < 1; }
    }

    /// <summary>
    /// ベタを含んでいるコマンドが使えるかチェックする属性
    /// </summary>
    public class MultiVoidObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public MultiVoidObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }

        protected override bool _get_is_enable()
        {
            // Collects IDs of six area-like kinds. `Concat` is deferred, so `voidIDs` is
            // re-enumerated by each `Count()` and by the loop.
            var voidIDs = SelectedObjects.CopperIDs
                            .Concat(SelectedObjects.CutoutIDs)
                            .Concat(SelectedObjects.AllTypeRestrictedAreaIDs)
                            .Concat(SelectedObjects.DesignRuleAreaIDs)
                            .Concat(SelectedObjects.PolygonIDs)
                            .Concat(SelectedObjects.AssemblyAreaIDs);
            // At least two such objects are required; a single one disables the command.
            if (voidIDs.Count() <= 1)
                return false;

            // Records the footprint ID for each object whose parent is a `FootPrint`, one entry
            // per object, so duplicates are expected.
            List<int> footprintIDs = new List<int>();
            foreach (var id in voidIDs)
            {
                var data = SelectedObjects[id];
                if (!(data.ParentData is FootPrint))
                    continue;
                footprintIDs.Add(data.ParentData.ID);
            }
            // If no object belongs to a footprint, any mix of two or more is accepted.
            if (footprintIDs.Count == 0)
                return true;

            // The editable-footprint flag is read from the first selected object's data core
            // environment.
            if (!SelectedObjects.Objects.First().BelongDataCore.Environment.IsEditableFootPrintMode)
                return false;

            // Once footprints are involved, all objects must belong to one and the same footprint.
            // Example: three areas in footprint 7 give [7,7,7], 3 == 3 with one distinct ID, so
            // the command is enabled. If one of them is board-level, the counts are 3 against 2,
            // so it is disabled.
            if (voidIDs.Count() != footprintIDs.Count)
                return false;

            if (footprintIDs.Distinct().Count() != 1)
                return false;

            return true;
        }
    }

    /// <summary>
    /// ベタの依存関係をチェックするコマンドの属性
    /// </summary>
    public class SingleVoidObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public SingleVoidObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        protected override bool _get_is_enable()
        {
            // Exactly one selected object in total, and it must be of one of the six kinds
            // gathered by `MultiVoidObserveCommandAttribute`.
            var obj_count = SelectedObjects.Keys.Count;
            if(obj_count == 1)
            {
                if(SelectedObjects.CopperIDs.Any()) return true;
                if(SelectedObjects.CutoutIDs.Any()) return true;

                if(SelectedObjects.AllTypeRestrictedAreaIDs.Any()) return true;
                if(SelectedObjects.DesignRuleAreaIDs.Any()) return true;
                if(SelectedObjects.PolygonIDs.Any()) return true;

                if(SelectedObjects.AssemblyAreaIDs.Any()) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// ベタ または 有効な何も選択していない 時に使えるコマンドの属性
    /// </summary>
    public class SingleVoidOrNotSelectedObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public SingleVoidOrNotSelectedObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        protected override bool _get_is_enable()
        {
            // An empty selection is always enabled, and more than one selected object is always
            // disabled.
            var obj_count = SelectedObjects.Keys.Count;

            if (obj_count == 0)
                return true;

            if(SelectedObjects.Keys.Count == 1)
            {
                // A single selected object outside the six kinds disables the command.
                if(SelectedObjects.CopperIDs.Count <= 0
                    && SelectedObjects.CutoutIDs.Count <= 0
                    && SelectedObjects.AllTypeRestrictedAreaIDs.Count() <= 0
                    && SelectedObjects.DesignRuleAreaIDs.Count <= 0
                    && SelectedObjects.PolygonIDs.Count <= 0
                    && SelectedObjects.AssemblyAreaIDs.Count <= 0)
                    return false;

                var type = SelectedObjects.Objects.FirstOrDefault();
				// An object owned by a footprint is allowed only in editable-footprint mode.
				// Objects with no parent, or with a parent of another type, are allowed.
				if(type.ParentData != null)
				{
					if(type.ParentData.ItemTypeBit == PCBItemType.BitType.FootPrint)
					{
						return type.BelongDataCore.Environment.IsEditableFootPrintMode;
					}
				}
				return true;
            }

            return false;
        }
    }
    public class SingleCutoutableOrNotSelectedObserveCommandAttribute : PCBObserveCommandAttribute
    {
        /// <summary>
        /// Same structure as the rule above, but only copper, restricted areas and polygons
        /// qualify, so a lone cutout, design rule area or assembly area disables the command.
        /// </summary>
        public SingleCutoutableOrNotSelectedObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        protected override bool _get_is_enable()
        {
            var obj_count = SelectedObjects.Keys.Count;

            if (obj_count == 0)
                return true;

            if(SelectedObjects.Keys.Count == 1)
            {
                if(SelectedObjects.CopperIDs.Count <= 0
                    && SelectedObjects.AllTypeRestrictedAreaIDs.Count() <= 0
                    && SelectedObjects.PolygonIDs.Count <= 0)
                    return false;

                var type = SelectedObjects.Objects.FirstOrDefault();
				if(type.ParentData != null)
				{
					if(type.ParentData.ItemTypeBit == PCBItemType.BitType.FootPrint)
					{
						return type.BelongDataCore.Environment.IsEditableFootPrintMode;
					}
				}
				return true;
            }

            return false;
        }
    }

    public class PadStackObserveCommandAttribute : PCBObserveCommandAttribute
    {
        public PadStackObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        /// <summary>
        /// Same condition as `PadStackObserveCommandAttribute_Enable`: enabled when any pad stack
        /// is selected.
        /// </summary>
        protected override bool _get_is_enable() { return SelectedObjects.PadStackIDs.Any(); }
    }

}
