/*
 * Moves a set of objects to another physical layer by cloning each one, retargeting the clone,
 * deleting the originals and registering the clones as new objects, then restoring the selection.
 * Execute and ExecuteAtUnitConsideration parse the parameters (parent layer number, a flag, then
 * object IDs) and both hand off to ApplyLayerChange. Before anything changes, footprints whose
 * placed path would change are run through assignment validation, and any error aborts with an
 * exception. The rewrite runs inside a sheet multi-entry section and a geometry cache section, and
 * a refresh follows once both are closed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.DetailCommand;
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ChangeLayerCommand : OperationCommand {
	/// <summary>
	/// Only footprints whose placed path for the target layer maps to a different QID than their
	/// current path are checked. Each failing check adds its messages paired with the footprint
	/// reference, and the method returns true only when no message was collected. IDs are read from
	/// DataDictionary by indexer, so each id is expected to be present.
	/// </summary>
	private bool CheckValidationFootprintAssign(IPCBDataCore p, int parentId, int[] ids, out List<(string, string)> errorMessages) {
		errorMessages = new List<(string, string)>();
		ValidationFootprintAssignCommand command = new ValidationFootprintAssignCommand();
		foreach (int id in ids) {
			AbstractData ad = p.DataManager.DataDictionary[id];
			if (ad is FootPrint footprint && footprint.GetPlacedFootprintPath(parentId).ToQID() != System.Exception_.PathToQID(footprint.Path)) {
				var result = command.CheckAssignIncludingLoad(footprint.Reference, footprint, false);
				if (!result.Result) errorMessages.AddRange(result.GetErrorMessages(false).Select(msg => (footprint.Reference, msg)));
			}
		}
		if (errorMessages.Any()) return false;
		return true;
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// At least three parameters are required: index 0 is the layer, index 1 the flag, and the
		// rest are object IDs. Non-numeric IDs are skipped, not rejected, so "3 true 10 x 12"
		// yields IDs 10 and 12.
		if (anal.Parameters.Count <= 2) return OperationResult.PARAMETER_ERROR;
		if (!int.TryParse(anal.Parameters[0], out int parent_id)) return OperationResult.PARAMETER_ERROR;
		if (!bool.TryParse(anal.Parameters[1], out bool first_reuse_layer)) return OperationResult.PARAMETER_ERROR;
		List<int> target_id_list = new List<int>();
		for (int i = 2; i < anal.Parameters.Count; i++) {
			if (int.TryParse(anal.Parameters[i], out int t_id)) {
				target_id_list.Add(t_id);
			}
		}
		if (target_id_list.Count == 0) return OperationResult.PARAMETER_ERROR;

		return ApplyLayerChange(window, parent_id, first_reuse_layer, target_id_list.ToArray());
	}

	/// <summary>
	/// Parsing matches Execute, but the outcome is reduced to a bool where only OperationResult.OK
	/// counts as success.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		if (anal.Parameters.Count <= 2) return false;
		if (!int.TryParse(anal.Parameters[0], out int parent_id)) return false;
		if (!bool.TryParse(anal.Parameters[1], out bool first_reuse_layer)) return false;
		List<int> target_id_list = new List<int>();
		for (int i = 2; i < anal.Parameters.Count; i++) {
			if (int.TryParse(anal.Parameters[i], out int t_id)) {
				target_id_list.Add(t_id);
			}
		}
		if (target_id_list.Count == 0) return false;

		if (ApplyLayerChange(window, parent_id, first_reuse_layer, target_id_list.ToArray()) != OperationResult.OK) return false;
		return true;
	}


	/// <summary>
	/// forceSideWhenReloadBottom lets an object whose layer type has no match on the target fall
	/// back to the first layer of the target physical layer instead of being skipped.
	/// </summary>
	public OperationResult ApplyLayerChange(IPCBDataCore p, int parentLayer, bool forceSideWhenReloadBottom, params int[] ids) {
		AbstractPhysicalLayer player = p.Environment.LayerSetting.GetPhysicalLayer(parentLayer);
		if (player == null) return OperationResult.PARAMETER_ERROR;    //存在しないプレーン
		if (ids == null || ids.Length == 0) return OperationResult.PARAMETER_ERROR;
		if (!CheckValidationFootprintAssign(p, parentLayer, ids, out var error_infos)) {
			if (error_infos.Any()) throw new FailChangeTopBottomFootprintShapeException(error_infos, System.Renrano_.Message(System.LanguageMessages.Message.otherError));
		}
		using (var content = p.CreateSection_SheetMultiEntryCommand()) {
			using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache()) {
				// The selection is captured before the delete, because the delete changes the
				// selection and the recreated objects get new IDs.
				HashSet<int> currentSelectedIDs = new HashSet<int>();
				Dictionary<int, Pair<int, string, AbstractData>> reload_dict = new Dictionary<int, Pair<int, string, AbstractData>>();
				currentSelectedIDs.AddRange(p.TempDataManager.SelectedIDs);
				// Collects IDs to reselect at the end: objects already on the target layer, plus
				// recreated objects whose originals were selected.
				HashSet<int> same_layers = new HashSet<int>();
				foreach (var id in ids) {
					var ad = p.DataManager.DataDictionary[id];
					//ロックされたオブジェクトは処理を行わない
					if (ad == null || ad.SharedIsLocked) continue;
					//サーマルラインは不許可
					if (ad.ItemType.Equals(PCBItemType.ThermalLine)) continue;
					// Connection points are never moved to layer 0 or -1.
					if (ad.ItemType.Equals(PCBItemType.ConnectionPoint) && parentLayer.EqualsAny(0, -1)) continue;
					if (ad.SharedLayer == parentLayer) {//現行 リロード先が一緒の場合
						same_layers.Add(ad.ID);
						continue;
					}
					AbstractLayer parentLayerObject = p.Environment.LayerSetting.GetLayer(parentLayer, ad.SharedLayerType);
					if (parentLayerObject == null && forceSideWhenReloadBottom) {
						//層が存在しない場合、かつオプションが有効なら
						//配置可能なレイヤーをピックアップし強制的に移動する
						parentLayerObject = player.GetAllLayers.FirstOrDefault();
					}
					if (parentLayerObject == null) continue;
					// Changes are made on the clone; the original is deleted below and the clone
					// is registered in its place.
					AbstractData re_op = ad.Clone(false);

					if (ad.ItemType.Equals(PCBItemType.FootPrint)) {
						// Footprints change layer through the shape switcher; other objects get
						// their layer number and layer type set directly.
						p.FootprintShapeSwitcher.ChangeLayer(re_op as FootPrint, parentLayer);
					} else {
						if (re_op.SharedLayer != player.SharedNo) re_op.SharedLayer = player.SharedNo;
						if (re_op.SharedLayerType != parentLayerObject.SharedName) re_op.SharedLayerType = parentLayerObject.SharedName;
					}

					// After retargeting, anything other than a connection point or footprint must
					// resolve to an existing layer, otherwise it stays where it is and is not
					// deleted.
					if (!ad.ItemType.EqualsAny(PCBItemType.ConnectionPoint, PCBItemType.FootPrint) &&
						p.Environment.LayerSetting.GetLayer(re_op.SharedLayer, re_op.SharedLayerType) == null) continue;

					string instanceID = string.Empty;
					if (ad is FootPrint) instanceID = (ad as FootPrint).LibraryInstanceID;

					// The parent ID (-1 when there is none) and a footprint's library instance ID
					// are stored with the clone so they can be restored after the clone gets its
					// new ID.
					int parentID = ad.ParentData != null ? ad.ParentData.ID : -1;
					reload_dict[ad.ID] = new Pair<int, string, AbstractData>(parentID, instanceID, re_op);
				}
				var DeleteCommand = p.CommandManager.Commands.DeleteObjects;
				// Every collected original is deleted in one call, before any clone is registered.
				DeleteCommand.Exucecute(false, false, reload_dict.Keys.ToArray());


				List<int> assigned = new List<int>();

				foreach (int id in reload_dict.Keys) {
					// If the original ID still exists after the delete, its clone is not added, so
					// no duplicate is created.
					if (p.DataManager.Objects.AllObjectsContainsKey(id)) continue;
					var v = reload_dict[id];
					int parentID = v.Type1;
					string instanceID = v.Type2;
					AbstractData re_op = v.Type3;

					// A return of -1 means the clone was not registered; such clones are dropped
					// without error.
					int new_id = FixTempObjectsCommand.Instance.FixObject(p, parentID, re_op);


					if (new_id != -1) {
						if (!instanceID.IsEmpty()) (p.DataManager.Objects[new_id] as FootPrint).LibraryInstanceID = instanceID;

						// Recreated bottom-side objects are gathered for the copper optimization
						// below, and attribute values get their visibility reapplied from the
						// clone.
						if (re_op.ItemTypeBit == PCBItemType.BitType.BottomSide) {
							assigned.Add(new_id);
						}
						if (re_op.ItemTypeBit == PCBItemType.BitType.AttributeValue) {
							p.CommandManager.Commands.SetVisible.Exucecute(new_id, re_op.GetAttributeVisible());
						}

						//選択状態はリロード対象のみ
						if (currentSelectedIDs.Contains(id) && p.DataManager.Objects.AllObjectsContainsKey(new_id)) same_layers.Add(new_id);
					}
				}
				// Copper optimization runs when something is to be reselected or bottom-side objects
				// were recreated, and only over the recreated bottom-side objects.
				if (same_layers.Any() || assigned.Any()) {
                    NetLogic.Instance.OptimizeCopperObject(p, assigned);
				}
				// Handles are added inside a lazy selection-changed section so the whole
				// reselection is reported as one change; IDs that no longer resolve to an object
				// are filtered out.
				using (p.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged()) {
					foreach (var item in same_layers.Select(sid => p.DataManager.Objects[sid]).Where(obj => obj != null)) {   // 存在しないものはフィルタ
						p.TempDataManager.AddHandle(item);
					}
				}

			}
		}
		// The refresh runs after both sections are disposed, so it sees the final state.
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.OK;

	}


	/// <summary>
	/// Entry only when there are enough parameters for a layer, a flag and at least one ID.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		if (anal.Parameters.Count <= 2) return CommandEntryType.NotEntry;
		return CommandEntryType.Entry;
	}

	public override string ToString() {
		return StringTable.GetString(49898);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel {
		get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
