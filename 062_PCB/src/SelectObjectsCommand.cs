/*
 * Adds objects to the current selection as handles, with per-type rules: footprints re-add their
 * selected direct children first, via stacks can pull in every via stacked with them, and poly
 * routes may select only the segment nearest the last pointer position. Execute and
 * ExecuteAtUnitConsideration parse up to three leading boolean options followed by object IDs, and
 * the convenience overloads fix some options before calling SelectObjectsAll. Selection
 * notification, refresh suppression and stacked-via bookkeeping are each scoped by a section that
 * closes before the final refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SelectObjectsCommand : OperationCommand {
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		if (!anal.Parameters.Any()) return OperationResult.PARAMETER_ERROR;
		// Options are checked from index 2 down to 0, and each missing or non-boolean slot lowers
		// start_index to its own position. For "true 5 7", index 2 and index 1 fail (start 1),
		// index 0 parses, so IDs are 5 and 7; "true true true 5" starts at 3. Defaults: stacked
		// vias true, whole route false, option false.
		int start_index = 3;
		int parameters_cnt = anal.Parameters.Count;
		if (parameters_cnt < 3 || !bool.TryParse(anal.Parameters[2], out bool select_stacked_vias)) {
			select_stacked_vias = true;
			start_index = 2;
		}
		if (parameters_cnt < 2 || !bool.TryParse(anal.Parameters[1], out bool select_whole_route)) {
			select_whole_route = false;
			start_index = 1;
		}
		if (!bool.TryParse(anal.Parameters[0], out bool select_option)) {
			select_option = false;
			start_index = 0;
		}
		List<int> target_id_list = new List<int>();
		for (int i = start_index; i < anal.Parameters.Count; i++) {
			if (int.TryParse(anal.Parameters[i], out int t_id)) {
				target_id_list.Add(t_id);
			}
		}
		if (target_id_list.Count == 0) return OperationResult.PARAMETER_ERROR;

		return SelectObjectsAll(window, select_option, select_whole_route, select_stacked_vias, target_id_list.ToArray());
	}

	/// <summary>
	/// Parsing matches Execute; the result of SelectObjectsAll is ignored and true is returned once
	/// at least one ID was parsed.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		if (!anal.Parameters.Any()) return false;
		int start_index = 3;
		int parameters_cnt = anal.Parameters.Count;
		if (parameters_cnt < 3 || !bool.TryParse(anal.Parameters[2], out bool select_stacked_vias)) {
			select_stacked_vias = true;
			start_index = 2;
		}
		if (parameters_cnt < 2 || !bool.TryParse(anal.Parameters[1], out bool select_whole_route)) {
			select_whole_route = false;
			start_index = 1;
		}
		if (!bool.TryParse(anal.Parameters[0], out bool select_option)) {
			select_option = false;
			start_index = 0;
		}
		List<int> target_id_list = new List<int>();
		for (int i = start_index; i < anal.Parameters.Count; i++) {
			if (int.TryParse(anal.Parameters[i], out int t_id)) {
				target_id_list.Add(t_id);
			}
		}
		if (target_id_list.Count == 0) return false;

		SelectObjectsAll(window, select_option, select_whole_route, select_stacked_vias, target_id_list.ToArray());
		return true;
	}

	/// <summary>
	/// Default options: no option-based selection, segment-level route selection, stacked vias
	/// included.
	/// </summary>
	public OperationResult SelectObjects(IPCBDataCore p, params int[] obj_ids) {
		return SelectObjectsAll(p, false, false, true, obj_ids);
	}

	public OperationResult SelectObjectsWithRouting(IPCBDataCore p, bool selectOption, params int[] obj_ids) {
		return SelectObjectsAll(p, selectOption, false, true, obj_ids);
	}

	public OperationResult SelectObjectsWithOptions(IPCBDataCore p, bool selectOption, bool selectWholeRoute, params int[] obj_ids) {
		return SelectObjectsAll(p, selectOption, selectWholeRoute, true, obj_ids);
	}

	public OperationResult SelectObjectsAll(IPCBDataCore p, bool selectOption, bool selectWholeRoute, bool selectStackedVias, params int[] obj_ids) {
		using (p.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged()) {
			using (p.CreateSection_SheetMultiEntryCommand()) {
				// Refresh is suppressed while handles are added, and the stacked-via selected
				// state lasts only for this loop, so a via already added through its stack is not
				// added again.
				using (p._disableRefreshState.CreateSection_Change(true))
				using (p.StackViaMap.CreateStackViaSelectedState()) {
					foreach (int id in obj_ids) {
						// IDs that fail the selection check or are absent from the object table
						// are skipped without error.
						if (!PCBSelectionChecker.CanSelectObject(p, selectOption, id)) continue;
						if (!p.DataManager.Objects.AllObjectsContainsKey(id)) continue;
						AbstractData ad = p.DataManager.Objects[id];
						if (ad.ItemType == PCBItemType.FootPrint) {
							// Objects already selected whose parent is this footprint are re-added
							// as handles before the footprint itself.
							List<AbstractData> child = new List<AbstractData>();
							foreach (var item in p.TempDataManager.SelectedObjects.Objects) {
								if (item.ParentData?.ID == ad.ID) child.Add(item);
							}
							//直接の子を先に Handle 化しておく
							foreach (var item in child) {
								p.TempDataManager.AddHandle(item, true);
							}
							p.TempDataManager.AddHandle(ad);
						} else if (ad.ItemType == PCBItemType.ViaStack) {
							// A via stack is selected only when at least one of its inner objects
							// is selectable under the current layer settings.
							List<AbstractData> duplicated_ids = new List<AbstractData>();
							foreach (AbstractData item in ad.SharedInnerObjects.Objects) {
								if (!p.Environment.LayerSetting.CanSelect(item)) continue;
								duplicated_ids.Add(item);
							}
							if (duplicated_ids.Count > 0) {
								if (selectStackedVias) {
									var vias = p.StackViaMap.GetStackVia(p.DataManager.Objects.ViaStacks, ad as ViaStack);
									// With more than one via in the stack, each via is added once,
									// guarded by AddStackViaSelected, and the single-handle path
									// below is skipped.
									if (vias.Count() > 1) {
										if (p.StackViaMap.AddStackViaSelected(ad.ID)) p.TempDataManager.AddHandle(ad);
										foreach (ViaStack via in vias) {
											if (via != ad && p.StackViaMap.AddStackViaSelected(via.ID)) p.TempDataManager.AddHandle(via);
										}
										continue;
									}
								}
								p.TempDataManager.AddHandle(ad);
							}
						} else if (ad.ItemType == PCBItemType.PolyRoute) {
							// The whole route is selected when requested or during repeated-move
							// mode; otherwise only the segment closest to the old point, falling
							// back to the whole route when no segment is found (-1).
							if (selectWholeRoute || p.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY) {
								p.TempDataManager.AddHandle(ad);
							} else {
								var psll = p.GetOldPoint();
								int segmentIndex = (ad as PolyRoute).GetClosestSegmentIndex(psll);
								if (segmentIndex != -1) {
									p.TempDataManager.AddPolygonHandle(ad, new int[] { segmentIndex }, false);
								} else {
									p.TempDataManager.AddHandle(ad);
								}
							}
						} else {
							p.TempDataManager.AddHandle(ad);
						}
					}
					// Handle targets are rebuilt once after all additions rather than per object.
					p.TempDataManager.ReCreateHandleTargets();
				}
				
			}
		}
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.OK;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Every parameter count, including zero, maps to NotEntry.
		int parameters_cnt = anal.Parameters.Count();
		switch (parameters_cnt) {
			default: return CommandEntryType.NotEntry;
		}
	}

	public override string ToString() {
		return StringTable.GetString(49912);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel {
		get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
