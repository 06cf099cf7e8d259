/*
 * Recomputes the rats of PCB nets and keeps them in step with the net map, the main and temp data
 * managers, and the environment's temp state. A full rebuild queues every connectable object for
 * net-name recalculation, updates each must-recalc and forced-recalc net, and then computes rat
 * levels once. For each net, the pads of its padstacks are checked in parallel against the net's
 * segment points, copper shapes and thermal lines to fill each padstack's connected inner layers.
 * The net map then rebuilds the rats, which are either written into the net map or kept as temp
 * objects. For a move or paste, the groups and rats of the affected nets are snapshotted so temp
 * rats can come from the difference between stored and current groups, and a lazy section can
 * defer per-net updates and replay them merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System.Drawing;
using ConnectionPoint = Renrano.Data.PCB.ConnectionPoint;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// Single shared instance; apart from the lazy-section state, all data it works on comes from
	/// the window passed to each call.
	/// </summary>
	public class UpdateRatsCommand
	{
		static UpdateRatsCommand instance = null;
		/// <summary>
		/// Created on first access and reused afterwards.
		/// </summary>
		public static UpdateRatsCommand Instance => instance = instance ?? new UpdateRatsCommand();

		/// <summary>
		/// Holds the deferred-update section and replays queued requests through the public
		/// UpdateRats overload.
		/// </summary>
		LazyRatsUpdateState updateRatsCbManager;
		private UpdateRatsCommand()
		{
			updateRatsCbManager = new LazyRatsUpdateState(UpdateRats);
		}
		/// <summary>
		/// Returns null when a section is already open, so only the outermost section's disposal
		/// replays the queued updates; a C# using statement accepts the null. Example: an outer
		/// section is open and an inner call gets null, so updates requested inside either one wait
		/// until the outer one is disposed.
		/// </summary>
		public IDisposable CreateSectionLazyUpdateRats() => updateRatsCbManager.BeginSection();

		#region  インターフェース
		public void RemakeAllRats(IPCBDataCore window)
		{
			// Empties the net map, then queues every route, arc route, poly route, teardrop,
			// padstack, dynamic copper, connection point and via object for net-name
			// recalculation, so the next pass treats every net as changed.
			ClearRatsAndNetGroup(window);
			UpdateAllRats(window);
		}
		//すべて再計算
		public void UpdateAllRats(IPCBDataCore window)
		{
			// Only the nets reported by the net map's recalc tracker are updated; nothing happens
			// when it reports none.
			UpdateMustRecalcRatsOfNet(window);
		}
		/// <summary>
		/// Updates one net in this order: pad inner-layer connectivity, then the net map's rats,
		/// then storage of those rats, then optionally levels. With is_fix_rats true the rats are
		/// written into the net map; with false they are added as temp objects.
		/// </summary>
		public void UpdateRats(IPCBDataCore window, string net_name, bool is_fix_rats, bool need_recalc_rats_level = true, bool need_recalc_rats = false)
		{
			// While a section is open the request is only recorded and the method returns at once;
			// otherwise this returns false and the update runs now.
			if (UpdateRatsSection(window, net_name, is_fix_rats, need_recalc_rats_level, need_recalc_rats))
			{ return; }

			// Runs before the net map recomputes rats, so each padstack's ConnectedInnerLayers is
			// already refreshed for this net.
			UpdateRats(window, net_name);
			window.NetMap.ClearTempData();
			List<Rat> rats = window.NetMap.UpdateRats(net_name, need_recalc_rats);
			// Dummy and empty nets still get their net map rats recomputed, but no rats are
			// removed, stored or leveled for them.
			if (net_name.IsDummyNetOrEmptyNet()) { return; }
			UpdateTempRats(window, net_name, is_fix_rats, rats);
			// Callers that update many nets pass false here and run UpdateRatsLevel once at the
			// end, because a level pass walks every rat in the net map.
			if (need_recalc_rats_level)
			{ UpdateRatsLevel(window); }
		}
		/// <summary>
		/// Rebuilds temp rats during a prepared move or paste by comparing each stored net's groups
		/// with the groups at the current positions.
		/// </summary>
		public void UpdateTempRats(IPCBDataCore window)
		{
			// MoveingDrillNetGroups is null or empty unless a move or paste has been prepared, and
			// then nothing is done.
			if (!IsExistMoveingDrillNetGroups(window)) { return; }

			// Current groups start with one group per temp object on layer -1 under the
			// string-table key. UpdateNetGroup then adds one group per temp connection point net,
			// center and distinct layer span.
			SafetyNewDictionary<string, List<NetGroup>> current = GetCurrentDrillNetGroups(window);
			UpdateNetGroup(window, current);
			foreach (var item in GetTargetNetGroups(window))
			{
				string net_name = item.Key;
				List<Rat> beingForcedRats = new List<Rat>();
				if (window.Environment.Rats != null && window.Environment.Rats.ContainsKey(net_name))
				{ beingForcedRats = window.Environment.Rats[net_name]; }
				// Forced rats are the rats that ReUpdateNetGroup stored for this net during move
				// preparation; when there are none, an empty list is passed.
				List<Rat> newTempRats = window.NetMap.CreateRatFromNetGroupsDiff(net_name, item.Value, current[net_name], beingForcedRats, false);
				// An existing temp list is cleared in place instead of being replaced, so the temp
				// data manager keeps the same list object.
				if (window.TempDataManager.Rats.ContainsKey(net_name))
				{ window.TempDataManager.Rats[net_name].Clear(); }
				else
				{ window.TempDataManager.Rats[net_name] = new List<Rat>(); }
				window.TempDataManager.Rats[net_name].AddRange(newTempRats);
			}
		}
		/// <summary>
		/// Prepares a move by snapshotting the groups and rats of every net touched by the temp
		/// objects. With no temp nets, or no temp padstacks, vias or connection points, the groups
		/// are set to null, which turns UpdateTempRats off.
		/// </summary>
		public void ReadyUpdateRatsForMove(IPCBDataCore window)
		{
			if (window == null) { return; }
			if (!IsSaveRatsExist(window))
			{
				window.Environment.TempEnv.MoveingDrillNetGroups = null;
				return;
			}
			// The dictionary must exist before UpdateNetGroup runs, because ReUpdateNetGroup
			// writes each net's groups into it.
			window.Environment.TempEnv.MoveingDrillNetGroups = new Dictionary<string, List<NetGroup>>();
			IEnumerable<string> netNames = window.TempDataManager.Objects.NetNamesUnitedConnectionPoints;
			// Every current net map rat is hidden from drawing while temp rats stand in for them.
			foreach (var rat in window.NetMap.Rats)
			{ window.Environment.IgnoreRatsIdsFromDrawing.Add(rat.ID); }
			UpdateNetGroup(window, netNames);
		}
		//ペースト実行直後
		public void ReadyUpdateRatsForPaste(IPCBDataCore window)
		{
			if (window == null) { return; }
			// Unlike move preparation, a paste with no temp nets, padstacks or connection points
			// leaves MoveingDrillNetGroups unchanged; vias are not counted here.
			if (!IsExistPastePointNetGroup(window)) { return; }
			window.Environment.TempEnv.MoveingDrillNetGroups = new Dictionary<string, List<NetGroup>>();
			IEnumerable<string> netNames = window.TempDataManager.Objects.NetNamesUnitedConnectionPoints;
			foreach (var rat in window.NetMap.Rats)
			{ window.Environment.IgnoreRatsIdsFromDrawing.Add(rat.ID); }
			// Paste groups come straight from the net map without moved-point overrides, and
			// Environment.Rats is not reset here, so any forced rats already stored remain.
			UpdateRatsForPaste(window, netNames);
		}
		public void SuspensionUpdateRatsForPaste(IPCBDataCore window)
		{
			if (window == null) { return; }
			// Setting the groups to null stops UpdateTempRats and makes RecalcTargetForPasteMode
			// do nothing until the next preparation.
			window.Environment.TempEnv.MoveingDrillNetGroups = null;
		}
		public void RecalcTargetForPasteMode(IPCBDataCore window)
		{
			// Rebuilds the paste groups only while they are active, meaning they have not been
			// suspended.
			if (window.Environment.TempEnv.MoveingDrillNetGroups != null)
			{ ReadyUpdateRatsForPaste(window); }
		}
		#endregion

		private void ClearRatsAndNetGroup(IPCBDataCore window)
		{
			window.NetMap.Clear();
			// Objects are looked up in the main data manager; temp objects are not queued.
			foreach (var objid in window.DataManager.Objects.AllRouteIDs.Concat(window.DataManager.Objects.AllArcRouteIDs).
				Concat(window.DataManager.Objects.AllPolyRouteIDs).Concat(window.DataManager.Objects.AllTearDropIDs).Concat(window.DataManager.Objects.AllPadStackIDs).
				Concat(window.DataManager.Objects.AllDynamicCopperIDs).Concat(window.DataManager.Objects.ConnectionPointIDs).Concat(window.DataManager.Objects.AllViaStackIDs))
			{ window.NetMap.RecalcNetName.Add(window.DataManager.Objects[objid]); }
		}
		//Rats再計算対象のネットの更新
		private void UpdateMustRecalcRatsOfNet(IPCBDataCore p)
		{
			// Both name lists are copied to arrays before any net is updated, so the loops do not
			// enumerate the tracker while updates run.
			string[] mustRecalcNetNames = p.NetMap.RecalcNetName.GetMustRecalcNetNames().ToArray();
			string[] forcedRecalcNetNames = p.NetMap.RecalcNetName.GetForcedRecalcNetNames().ToArray();
			if (!mustRecalcNetNames.Any() && !forcedRecalcNetNames.Any()) { return; }
			// Must-recalc nets pass need_recalc_rats false and forced nets pass true; both write
			// the rats into the net map and skip per-net leveling.
			foreach (var net in mustRecalcNetNames)
			{ UpdateRats(p, net, true, false, false); }
			foreach (var net in forcedRecalcNetNames)
			{ UpdateRats(p, net, true, false, true); }
			// A single level pass runs after every net has been updated.
			UpdateRatsLevel(p);
		}
		/// <summary>
		/// Works out which layers each padstack of the net is connected on and stores the result in
		/// ConnectedInnerLayers. Inside the net's dynamic coppers, static copper and filling shapes
		/// (cSets) and thermal lines (pSets) are split by layer and indexed spatially, and every
		/// pad is then checked against them.
		/// </summary>
		private void UpdateRats(IPCBDataCore p, string net_name)
		{
			Dictionary<int, List<AbstractData>> cSets = new Dictionary<int, List<AbstractData>>();
			Dictionary<int, List<AbstractData>> pSets = new Dictionary<int, List<AbstractData>>();
			// Starts empty and is filled during the checks with each hit copper object's shape and
			// tolerance, keyed by object ID.
			Dictionary<int, Pair<VectorsCopper, long>> vectorCopperDic = new Dictionary<int, Pair<VectorsCopper, long>>();
			Dictionary<int, PCBDivisionedSpaceClearance> cSetSpaceDic = new Dictionary<int, PCBDivisionedSpaceClearance>();
			Dictionary<int, PCBDivisionedSpaceClearance> pSetSpaceDic = new Dictionary<int, PCBDivisionedSpaceClearance>();
			// Collects the bounding area of all copper and thermal lines of the net; every layer's
			// spatial index uses this same extent.
			MaximalAreaBuilder maximum = new MaximalAreaBuilder();
			List<int> useLayers = GetUseLayers(p);
			PadStack[] padStacks = (p.DataManager.Objects.NetObjects.At(net_name) ?? new List<AbstractData>()).Where(x => x is PadStack).Select(x => x as PadStack).ToArray();
			// Gives each distinct padstack one empty layer set; grouping merges repeated
			// references to the same padstack into one key.
			Dictionary<PadStack, HashSet<int>> padInnerLayersDic = padStacks.GroupBy(x => x, x => new HashSet<int>()).ToDictionary(x => x.Key, x => x.Last());
			Dictionary<int, List<AbstractPad>> layerOfPads = GetUsedPads(padStacks, useLayers);
			foreach (int layerid in useLayers)
			{
				cSets[layerid] = new List<AbstractData>();
				pSets[layerid] = new List<AbstractData>();
			}
			foreach (var objid in p.NetMap.CopperDic[net_name])
			{
				if (!p.DataManager.Objects.ContainsKey(objid)) { continue; }
				DynamicCopper copperObject = p.DataManager.Objects[objid] as DynamicCopper;
				// Copper on layers outside GetUseLayers is skipped, so cSets and pSets always have
				// an entry for the layer being used.
				if (!useLayers.Contains(copperObject.Layer)) { continue; }
				foreach (var innerObj in copperObject.SharedInnerObjects.Objects)
				{
					// Only static copper and filling shapes inside the copper go into cSets; other
					// inner objects are not indexed.
					if (innerObj.ItemType.EqualsAny(PCBItemType.StaticCopper, PCBItemType.FillingShape))
					{
						cSets[copperObject.Layer].Add(innerObj);
						maximum.AddArea(innerObj.GetArea());
					}
				}
				foreach (var thermalid in copperObject.SharedInnerObjects.AllThermalLineIDs)
				{
					AbstractData innerObj = copperObject.SharedInnerObjects[thermalid];
					pSets[copperObject.Layer].Add(innerObj);
					maximum.AddArea(innerObj.GetArea());
				}
			}

			RectangleL max = maximum.Build();
			foreach (var item in cSets)
			{
				int layer = item.Key;
				List<AbstractData> padSets = item.Value;
				// An empty extent gives the layer a null index, and ClearanceHitCollector treats a
				// null index as having no hits.
				if (max.Size.IsEmpty)
				{ cSetSpaceDic[layer] = null; }
				else
				{
					cSetSpaceDic[layer] = new PCBDivisionedSpaceClearance(true, max, 0);
					foreach (var pad in padSets)
					{ cSetSpaceDic[layer].Add(pad.ID, pad.GetArea()); }
				}
			}
			// Thermal lines are indexed the same way, on the same extent.
			foreach (var item in pSets)
			{
				int layer = item.Key;
				List<AbstractData> thermalLines = item.Value;
				if (max.Size.IsEmpty)
				{ pSetSpaceDic[layer] = null; }
				else
				{
					pSetSpaceDic[layer] = new PCBDivisionedSpaceClearance(true, max, 0);
					foreach (var thline in thermalLines)
					{ pSetSpaceDic[layer].Add(thline.ID, thline.GetArea()); }
				}
			}
			// Every use layer has an entry in both index dictionaries, possibly null, so the
			// per-layer lookups in UpdateRatsOfNet always find a key.
			UpdateRatsOfNet(p, net_name, vectorCopperDic, cSetSpaceDic, pSetSpaceDic, padInnerLayersDic, layerOfPads);
			// Written after all parallel checks have finished; a padstack with no hit gets an
			// empty array.
			foreach (var item in padInnerLayersDic)
			{ item.Key.ConnectedInnerLayers = item.Value.ToArray(); }
		}
		//ネットのグループ化
		private void UpdateNetGroup(IPCBDataCore p, IEnumerable<string> recalcNetNames)
		{
			// Gives the pre-move positions: for each temp padstack that also exists in the main
			// data manager, its center and layer span as stored there.
			Dictionary<string, List<Pair<PointLClass, LayerLength>>> connectedPointDic = CreateConnectedPointNetDic(p);
			Dictionary<string, List<int>> connectionPadIDDic = new Dictionary<string, List<int>>();
			Dictionary<string, List<Pair<PointLClass, int>>> connectedPointDicForText = new Dictionary<string, List<Pair<PointLClass, int>>>();
			// Temp connection points supply each net's current centers and layers plus their IDs.
			// Both dictionaries are filled together, so they share the same net keys; points with
			// null NetNames are skipped.
			foreach (var padID in p.TempDataManager.Objects.ConnectionPointIDs)
			{
				ConnectionPoint pad = p.TempDataManager.Objects[padID] as ConnectionPoint;
				if (pad.NetNames == null) { continue; }
				foreach (var net_name in pad.NetNames)
				{
					if (net_name.IsDummyNetOrEmptyNet()) { continue; }
					if (!connectedPointDicForText.ContainsKey(net_name))
					{
						connectedPointDicForText[net_name] = new List<Pair<PointLClass, int>>();
						connectionPadIDDic[net_name] = new List<int>();
					}
					connectedPointDicForText[net_name].Add(new Pair<PointLClass, int>(pad.CenterPoint(), pad.Layer));
					connectionPadIDDic[net_name].Add(padID);
				}
			}
			ReUpdateNetGroup(p, recalcNetNames, connectedPointDic, connectionPadIDDic, connectedPointDicForText);
		}
		/// <summary>
		/// Replaces each listed net's stored groups with the net map's current groups; dummy and
		/// empty nets are skipped.
		/// </summary>
		private void UpdateRatsForPaste(IPCBDataCore p, IEnumerable<string> recalcNetNames)
		{
			foreach (var net_name in recalcNetNames)
			{
				if (net_name.IsDummyNetOrEmptyNet()) { continue; }
				p.Environment.TempEnv.MoveingDrillNetGroups[net_name] = new List<NetGroup>();
				List<NetGroup> connectedNets = p.NetMap.GetNetGroup(net_name);
				p.Environment.TempEnv.MoveingDrillNetGroups[net_name].AddRange(connectedNets);
			}
		}

		/// <summary>
		/// Checks every pad of the net layer by layer. Layers run one after another while the pads
		/// of a layer run in parallel, all sharing one checker whose locks guard the shared
		/// dictionaries.
		/// </summary>
		private void UpdateRatsOfNet(IPCBDataCore p, string net_name, Dictionary<int, Pair<VectorsCopper, long>> copperVectorsDic, Dictionary<int, PCBDivisionedSpaceClearance> constantlyPadSpace, Dictionary<int, PCBDivisionedSpaceClearance> pthSpaceDic, Dictionary<PadStack, HashSet<int>> padInnerLayersDic, Dictionary<int, List<AbstractPad>> layerOfPads)
		{
			// Holds the net's segment points per layer; a pad center found here counts as
			// connected without any shape test.
			SafetyNewDictionary<int, CountDictionary<PointLClass>> segmentDotSetDic = p.NetMap.SegmentPointDic[net_name];
			PadClearanceChecker checker = new PadClearanceChecker(p, copperVectorsDic, padInnerLayersDic, segmentDotSetDic);
			foreach (var item in layerOfPads)
			{
				int layerId = item.Key;
				List<AbstractPad> pads = item.Value;
				PCBDivisionedSpaceClearance cp = constantlyPadSpace[layerId];
				PCBDivisionedSpaceClearance pp = pthSpaceDic[layerId];
				Parallel.ForEach(pads, pad => checker.CheckPadConnection(pad, layerId, cp, pp));
			}
		}
		private List<int> GetUseLayers(IPCBDataCore p)
		{
			// Returns the physical layers without the values 1, 255 and -1; List.Remove drops only
			// the first match of each value.
			List<int> useLayers = p.Environment.LayerSetting.GetPhysicalLayerNos();
			useLayers.Remove(1);
			useLayers.Remove(255);
			useLayers.Remove(-1);
			return useLayers;
		}
		/// <summary>
		/// Groups the pads of the given padstacks by layer, limited to the layers each padstack
		/// spans within usedLayers. A layer where GetPad returns null for the string-table pad kind
		/// gets no pad, so every layer in the result has at least one pad.
		/// </summary>
		private Dictionary<int, List<AbstractPad>> GetUsedPads(IEnumerable<PadStack> targetPadStacks, List<int> usedLayers)
		{
			Dictionary<int, List<AbstractPad>> layerOfPads = new Dictionary<int, List<AbstractPad>>();
			foreach (PadStack obj in targetPadStacks)
			{
				foreach (int layer in obj.GetLayerLength().GetLayerIndexs(usedLayers))
				{
					AbstractPad pad = obj.GetPad(layer, StringTable.GetString(86828));
					if (pad == null) { continue; }
					List<AbstractPad> layerPads = layerOfPads.At(layer);
					if (layerPads == null)
					{ layerOfPads[layer] = layerPads = new List<AbstractPad>(); }
					layerPads.Add(pad);
				}
			}
			return layerOfPads;
		}

		#region  Rat計算 Level計算
		/// <summary>
		/// Indexes the rats of one vertical line by Y. Each rat is listed under the Y of both its
		/// ends, so a rat whose ends share a Y appears twice in that list.
		/// </summary>
		private Dictionary<long, List<Rat>> CreateRatXDic(List<Rat> rats)
		{
			Dictionary<long, List<Rat>> ratXDic = new Dictionary<long, List<Rat>>();
			foreach (var rat in rats)
			{
				if (!ratXDic.ContainsKey(rat.StartPointY))
				{ ratXDic[rat.StartPointY] = new List<Rat>(); }
				if (!ratXDic.ContainsKey(rat.EndPointY))
				{ ratXDic[rat.EndPointY] = new List<Rat>(); }
				ratXDic[rat.StartPointY].Add(rat);
				ratXDic[rat.EndPointY].Add(rat);
			}
			return ratXDic;
		}
		/// <summary>
		/// Works like CreateRatXDic but keys by X, for the rats of one horizontal line.
		/// </summary>
		private Dictionary<long, List<Rat>> CreateRatYDic(List<Rat> rats)
		{
			Dictionary<long, List<Rat>> ratYDic = new Dictionary<long, List<Rat>>();
			foreach (var rat in rats)
			{
				if (!ratYDic.ContainsKey(rat.StartPointX))
				{ ratYDic[rat.StartPointX] = new List<Rat>(); }
				if (!ratYDic.ContainsKey(rat.EndPointX))
				{ ratYDic[rat.EndPointX] = new List<Rat>(); }
				ratYDic[rat.StartPointX].Add(rat);
				ratYDic[rat.EndPointX].Add(rat);
			}
			return ratYDic;
		}
		/// <summary>
		/// Gives rats that lie on the same vertical or horizontal line distinct levels. All levels
		/// are first reset to 0. A rat with equal X at both ends counts as vertical, otherwise one
		/// with equal Y counts as horizontal, and diagonal rats keep level 0. Lines holding a
		/// single rat are skipped.
		/// </summary>
		private void UpdateRatsLevel(IPCBDataCore p)
		{
			SafetyNewDictionary<long, List<Rat>> verticalRats = new SafetyNewDictionary<long, List<Rat>>();
			SafetyNewDictionary<long, List<Rat>> horizontalRats = new SafetyNewDictionary<long, List<Rat>>();
			foreach (Rat rat in p.NetMap.Rats)
			{
				rat.Level = 0;
				if (rat.StartPointX == rat.EndPointX)
				{
					verticalRats[rat.StartPointX].Add(rat);
					continue;
				}
				if (rat.StartPointY == rat.EndPointY)
				{ horizontalRats[rat.StartPointY].Add(rat); }
			}
			foreach (var rats in verticalRats.Values)
			{
				if (rats.Count <= 1) { continue; }
				SetRatTree(CreateRatXDic(rats));
			}
			foreach (var rats in horizontalRats.Values)
			{
				if (rats.Count <= 1) { continue; }
				SetRatTree(CreateRatYDic(rats));
			}
		}
		/// <summary>
		/// Walks the coordinates along one line in ascending order. For the first remaining rat at
		/// a coordinate, it gathers every rat listed from there up to that rat's other end, clears
		/// those lists, and numbers the gathered rats still at 0. Example on X=10 with A from Y 0
		/// to 100 and B from Y 20 to 50: A is taken at 0, B is gathered at 20 and 50, A is found at
		/// 100, and the set {A, B} gets levels 0 and 1.
		/// </summary>
		private void SetRatTree(Dictionary<long, List<Rat>> rats)
		{
			List<long> keys = rats.Keys.ToList();//添字を抽出 並び替え可能かつ書き換え可能な物へ
			keys.Sort();
			for (int i = 0; i < keys.Count; i++)
			{
				long key = keys[i];
				while (rats[key].Count > 0)
				{
					Rat track = rats[key].First();
					rats[key].RemoveAt(0);
					HashSet<Rat> setRats = new HashSet<Rat>() { track };
					for (int j = i; j < keys.Count; j++)
					{
						long key2 = keys[j];
						// Reaching the track's other end stops the scan; rats listed at that key
						// stay for later rounds.
						if (rats[key2].Contains(track))
						{
							rats[key2].Remove(track);
							break;
						}
						else
						{
							// Rats listed between the two ends overlap the track and join its set;
							// their lists are emptied so they are not taken again from those keys.
							setRats.AddRange(rats[key2]);
							rats[key2].Clear();
						}
					}
					int count = 0;
					foreach (Rat rat in setRats)
					{
						// Only rats still at 0 are numbered, so levels set in an earlier round are
						// kept; the first rat numbered gets 0.
						if (rat.Level == 0)
						{ rat.Level = count++; }
					}
				}
			}
		}
		#endregion

		#region  Rat計算 NetGroup
		/// <summary>
		/// Adds one single-point group to target for each temp connection point net, center and
		/// distinct layer span, keyed by net name.
		/// </summary>
		private void UpdateNetGroup(IPCBDataCore p, SafetyNewDictionary<string, List<NetGroup>> target)
		{
			foreach (var item in DiffConnectionPointset(p).Select(x => (net_name: x.Key, pName: x.Value)))
			{
				foreach (var pair in item.pName.Select(x => (key: x.Key, value: x.Value)))
				{
					foreach (var dotPair in pair.value)
					{
						NetGroup netGroup = new NetGroup(item.net_name);
						netGroup.AddRatsPoints(new NetGroup.RatPoint(pair.key, dotPair));
						string netName = item.net_name ?? String.Empty;
						target[netName].Add(netGroup);
					}
				}
			}
		}
		/// <summary>
		/// Builds the current groups from the temp data manager's layer -1 objects stored under a
		/// string-table key; if the layer or the key is absent, the result is an empty dictionary.
		/// </summary>
		private SafetyNewDictionary<string, List<NetGroup>> GetCurrentDrillNetGroups(IPCBDataCore p)
		{
			SafetyNewDictionary<string, List<NetGroup>> net_from_currentLayerNetGroup = new SafetyNewDictionary<string, List<NetGroup>>();
			if (p.TempDataManager.Objects.LayerObjects.ContainsKey(-1))
			{
				if (p.TempDataManager.Objects.LayerObjects[-1].ContainsKey(StringTable.GetString(86803)))
				{
					foreach (var obj in p.TempDataManager.Objects.LayerObjects[-1][StringTable.GetString(86803)])
					{
						NetGroup netGroup = new NetGroup(obj.SharedNetName);
						netGroup.AddRatsPoints(new NetGroup.RatPoint(obj.CenterPoint(), obj.GetLayerLength()));
						// Groups are keyed by net name, with null mapped to empty. The
						// group itself is built from SharedNetName.
						string netName = obj.SharedNetName;
						if (netName == null)
						{ netName = string.Empty; }
						net_from_currentLayerNetGroup[netName].Add(netGroup);
					}
				}
			}
			return net_from_currentLayerNetGroup;
		}
		/// <summary>
		/// Collects the distinct layer spans of the temp connection points for each net and center
		/// point, comparing Type1 and Type2. Example: two points at the same center in net N with
		/// equal spans give one entry, and with different Type2 they give two.
		/// </summary>
		private Dictionary<string, Dictionary<PointLClass, List<LayerLength>>> DiffConnectionPointset(IPCBDataCore p)
		{
			Dictionary<string, Dictionary<PointLClass, List<LayerLength>>> net_connectionPoint = new Dictionary<string, Dictionary<PointLClass, List<LayerLength>>>();
			foreach (var connectionPoint in p.TempDataManager.Objects.ConnectionPointIDs.Select(x => p.TempDataManager.Objects[x]))
			{
				PointL point = connectionPoint.CenterPoint();
				LayerLength layer = connectionPoint.GetLayerLength();
				foreach (var net_name in connectionPoint.SharedNetNames)
				{
					if (!net_connectionPoint.ContainsKey(net_name))
					{
						net_connectionPoint[net_name] = new Dictionary<PointLClass, List<LayerLength>>();
					}
					if (!net_connectionPoint[net_name].ContainsKey(point))
					{
						net_connectionPoint[net_name][point] = new List<LayerLength>() { layer };
					}
					else
					{
						bool isExist = false;
						foreach (var s in net_connectionPoint[net_name][point])
						{
							if (layer.Type1 == s.Type1 && layer.Type2 == s.Type2)
							{
								isExist = true;
								break;
							}
						}
						if (isExist) { continue; }
						net_connectionPoint[net_name][point].Add(layer);
					}
				}
			}
			return net_connectionPoint;
		}
		/// <summary>
		/// Padstacks missing from the main data manager, or stored there as null, are skipped, so
		/// only padstacks that already exist contribute their stored positions.
		/// </summary>
		private Dictionary<string, List<Pair<PointLClass, LayerLength>>> CreateConnectedPointNetDic(IPCBDataCore p)
		{
			Dictionary<string, List<Pair<PointLClass, LayerLength>>> moveingAction = new Dictionary<string, List<Pair<PointLClass, LayerLength>>>();
			foreach (var net in p.TempDataManager.Objects.NetObjects.Select(x => (key: x.Key, value: x.Value)))
			{
				if (net.key.IsDummyNetOrEmptyNet()) { continue; }
				foreach (var obj in net.value)
				{
					PadStack pad = obj as PadStack;
					if (pad == null) { continue; }
					if (!p.DataManager.Objects.AllObjectsContainsKey(pad.ID)) { continue; }
					AbstractData before = p.DataManager.Objects[pad.ID];
					if (before == null) { continue; }
					if (!moveingAction.ContainsKey(net.key))
					{
						moveingAction[net.key] = new List<Pair<PointLClass, LayerLength>>();
					}
					moveingAction[net.key].Add(new Pair<PointLClass, LayerLength>(before.CenterPoint(), before.GetLayerLength()));
				}
			}
			return moveingAction;
		}
		#endregion

		#region  TempRat ネットへの反映
		/// <summary>
		/// Removes any existing rats of the net from both managers first, so neither mode leaves
		/// old rats beside the new ones.
		/// </summary>
		private void UpdateTempRats(IPCBDataCore p, string target, bool is_fix_rats, List<Rat> rats)
		{
			RemoveRatsOfNet(p, target);
			if (is_fix_rats)
			{
				UpdateRatsOfNet(p, target, rats);
				return;
			}
			AddTempRats(p, rats);
		}
		private void AddTempRats(IPCBDataCore p, List<Rat> rats)
		{
			foreach (var rat in rats)
			{ p.TempDataManager.Objects.Add(rat); }
		}
		private void RemoveRatsOfNet(IPCBDataCore p, string net_name)
		{
			// IDs are copied to an array before anything is removed, so the loop does not
			// enumerate the live ID collection while changing it.
			int[] tempRatIDs = p.TempDataManager.Objects.RatIDs.ToArray();
			foreach (int id in tempRatIDs)
			{
				if (p.TempDataManager.Objects[id].SharedNetName == net_name)
				{ p.TempDataManager.Objects.Remove(id); }
			}
			int[] ratIDs = p.DataManager.Objects.RatIDs.ToArray();
			foreach (int id in ratIDs)
			{
				if (p.DataManager.Objects[id].SharedNetName == net_name)
				{ p.DataManager.Objects.Remove(id); }
			}
		}
		/// <summary>
		/// Rebuilds the net map's rat list from every rat of other nets plus the given rats,
		/// optimizes it and replaces the old list.
		/// </summary>
		private void UpdateRatsOfNet(IPCBDataCore p, string target, List<Rat> beingForcedRats)
		{
			PcbRatABList newRats = new PcbRatABList(p.NetMap.Rats.GetRatsByIgnoreNetName(target).Concat(beingForcedRats));
			newRats.Optimize();
			p.NetMap.Rats = newRats;
		}
		#endregion

		#region  ネットのグループ化
		/// <summary>
		/// For each non-dummy net, stores its groups with moved padstacks at their stored positions
		/// and connection point overrides applied, plus the rats from UpdateRatsDiff. A net with no
		/// entry in a dictionary passes null for that override.
		/// </summary>
		private void ReUpdateNetGroup(IPCBDataCore p, IEnumerable<string> recalcNetNames, Dictionary<string, List<Pair<PointLClass, LayerLength>>> connectedPointDic, Dictionary<string, List<int>> connectedPadIDDic, Dictionary<string, List<Pair<PointLClass, int>>> connectedPointDicForText)
		{
			// Reset on every call, so forced rats from a previous preparation do not carry over.
			p.Environment.Rats = new Dictionary<string, List<Rat>>();
			p.Environment.RatPointDic = new Dictionary<string, SafetyNewDictionary<PointLClass, List<Rat>>>();
			foreach (var net_name in recalcNetNames)
			{
				if (net_name.IsDummyNetOrEmptyNet()) { continue; }
				p.Environment.TempEnv.MoveingDrillNetGroups[net_name] = new List<NetGroup>();
				List<NetGroup> connectedNets = p.NetMap.GetNetGroup(net_name, (connectedPointDic.ContainsKey(net_name) ? connectedPointDic[net_name] : null), (connectedPadIDDic.ContainsKey(net_name) ? connectedPadIDDic[net_name] : null));
				p.Environment.TempEnv.MoveingDrillNetGroups[net_name].AddRange(connectedNets);
				List<Rat> newRats = p.NetMap.UpdateRatsDiff(net_name, p.NetMap.GetRats(net_name), (connectedPointDic.ContainsKey(net_name) ? connectedPointDic[net_name] : null), (connectedPointDicForText.ContainsKey(net_name) ? connectedPointDicForText[net_name] : null));
				p.Environment.Rats[net_name] = newRats;
				SafetyNewDictionary<PointLClass, List<Rat>> newRatPointDic = new SafetyNewDictionary<PointLClass, List<Rat>>();
				// Each rat is listed under both its start point and its end point, so rats can be
				// looked up by point.
				foreach (var rat in newRats)
				{
					newRatPointDic[rat.GetStartPoint()].Add(rat);
					newRatPointDic[rat.GetEndPoint()].Add(rat);
				}
				p.Environment.RatPointDic[net_name] = newRatPointDic;
			}
		}
		#endregion

		#region  ネットの判定
		/// <summary>
		/// True only while a move or paste has stored groups for at least one net.
		/// </summary>
		private bool IsExistMoveingDrillNetGroups(IPCBDataCore window)
		{
			return window.Environment.TempEnv.MoveingDrillNetGroups != null && window.Environment.TempEnv.MoveingDrillNetGroups.Count() > 0;
		}
		/// <summary>
		/// Returns true when the request was queued in an open section, which tells the caller to
		/// skip the immediate update.
		/// </summary>
		private bool UpdateRatsSection(IPCBDataCore window, string net_name, bool is_fix_rats, bool need_recalc_rats_level, bool need_recalc_rats)
		{ return updateRatsCbManager.RequestUpdate(window, net_name, is_fix_rats, need_recalc_rats_level, need_recalc_rats); }
		/// <summary>
		/// A move needs at least one temp net and at least one temp padstack, via or connection
		/// point.
		/// </summary>
		private bool IsSaveRatsExist(IPCBDataCore p)
		{
			return (p.TempDataManager.Objects.NetObjects.Keys.Count() > 0) && (p.TempDataManager.Objects.AllPadStackIDs.Concat(
								p.TempDataManager.Objects.AllViaStackIDs.Concat(
								p.TempDataManager.Objects.ConnectionPointIDs)).Count() > 0);
		}
		/// <summary>
		/// A paste counts only padstacks and connection points.
		/// </summary>
		private bool IsExistPastePointNetGroup(IPCBDataCore p)
		{
			return (p.TempDataManager.Objects.NetObjects.Keys.Count() > 0) && (p.TempDataManager.Objects.AllPadStackIDs.Concat(
								p.TempDataManager.Objects.ConnectionPointIDs).Count() > 0);
		}
		/// <summary>
		/// Dummy and empty nets never get temp rats. The result is evaluated lazily over the live
		/// dictionary.
		/// </summary>
		private IEnumerable<KeyValuePair<string, List<NetGroup>>> GetTargetNetGroups(IPCBDataCore p)
		{
			return p.Environment.TempEnv.MoveingDrillNetGroups.Where(x => !x.Key.IsDummyNetOrEmptyNet());
		}
		#endregion

		/// <summary>
		/// Defers UpdateRats calls. sectionId is set while a section is open and gets a fresh GUID
		/// on every queued request, so at release a changed id shows that requests arrived.
		/// </summary>
		private class LazyRatsUpdateState
		{
			private string sectionId;
			private IPCBDataCore dataCore;
			private Dictionary<string, NetUpdateFlags> netUpdateFlags;
			private Action<IPCBDataCore, string, bool, bool, bool> updateRats;

			public LazyRatsUpdateState(Action<IPCBDataCore, string, bool, bool, bool> updateRats)
			{
				sectionId = null;
				dataCore = null;
				this.updateRats = updateRats;
				netUpdateFlags = null;
			}
			public IDisposable BeginSection()
			{
				// A second section requested while one is open gets null and no release callback.
				if (!sectionId.IsEmpty()) { return null; }
				string id = sectionId = Guid.NewGuid().ToString();
				return new CallbackSection(() => ReleaseSection(id));
			}
			private void ReleaseSection(string id)
			{
				// An unchanged id means nothing was queued, so the section simply closes.
				if (id == sectionId)
				{
					sectionId = null;
					return;
				}
				// sectionId is cleared before the replay, so the replayed UpdateRats calls see no
				// open section and run at once instead of being queued again; the queue and the
				// window are dropped afterwards.
				sectionId = null;
				RunPendingUpdates();
				dataCore = null;
				netUpdateFlags = null;
			}
			/// <summary>
			/// Replays one call per net in the order the dictionary yields them, passing each
			/// stored flag back in the position it came from.
			/// </summary>
			private void RunPendingUpdates()
			{
				if (updateRats == null) { return; }
				if (dataCore == null) { return; }
				if (netUpdateFlags == null) { return; }
				foreach (var item in netUpdateFlags)
				{ updateRats(dataCore, item.Key, item.Value.RecalcLevel(), item.Value.RecalcRats(), item.Value.RecalcForced()); }
			}
			/// <summary>
			/// Returns false outside a section. Inside a section, the first window seen is kept for
			/// the whole section, and requests for the same net are merged by OR of each flag.
			/// Example: (true, false, false) then (false, true, false) for one net replays as
			/// (true, true, false).
			/// </summary>
			public bool RequestUpdate(IPCBDataCore p, string net_name, bool is_fix_rats, bool need_recalc_rats_level = true, bool need_recalc_rats = false)
			{
				if (sectionId.IsEmpty()) { return false; }
				// A fresh id marks the section as having pending work for ReleaseSection.
				sectionId = Guid.NewGuid().ToString();
				if (netUpdateFlags == null)
				{ netUpdateFlags = new Dictionary<string, NetUpdateFlags>(); }
				if (dataCore == null)
				{ dataCore = p; }
				NetUpdateFlags flags = netUpdateFlags.At(net_name);
				if (flags == null)
				{
					// Flags are stored by position: the first holds is_fix_rats, the second
					// need_recalc_rats_level and the third need_recalc_rats, and RunPendingUpdates
					// passes them back in the same order.
					netUpdateFlags.Add(net_name, new NetUpdateFlags(is_fix_rats, need_recalc_rats_level, need_recalc_rats));
					return true;
				}
				flags.RecalcLevel(flags.RecalcLevel() | is_fix_rats);
				flags.RecalcRats(flags.RecalcRats() | need_recalc_rats_level);
				flags.RecalcForced(flags.RecalcForced() | need_recalc_rats);
				return true;
			}

			/// <summary>
			/// Three mutable flags, each read and written through two overloads of the same name.
			/// </summary>
			internal class NetUpdateFlags
			{
				private bool recalcLevel;
				private bool recalcRats;
				private bool recalcForced;

				public void RecalcLevel(bool value) { recalcLevel = value; }
				public bool RecalcLevel() { return recalcLevel; }
				public void RecalcRats(bool value) { recalcRats = value; }
				public bool RecalcRats() { return recalcRats; }
				public void RecalcForced(bool value) { recalcForced = value; }
				public bool RecalcForced() { return recalcForced; }

				public NetUpdateFlags(bool recalcLevel, bool recalcRats, bool recalcForced)
				{
					RecalcLevel(recalcLevel);
					RecalcRats(recalcRats);
					RecalcForced(recalcForced);
				}
			}
		}

		/// <summary>
		/// Shared by all parallel pad checks of one net; each shared dictionary has its own lock
		/// object.
		/// </summary>
		private class PadClearanceChecker
		{
			private IPCBDataCore dataCore;
			private Dictionary<int, Pair<VectorsCopper, long>> copperVectorsDic;
			private Dictionary<PadStack, HashSet<int>> padInnerLayersDic;
			private SafetyNewDictionary<int, CountDictionary<PointLClass>> segmentDotSetDic;
			private object padInnerLayersDic_sync = new object();
			private object copperVectorsDic_sync = new object();
			private object segmentDotSetDic_sync = new object();

			internal PadClearanceChecker(IPCBDataCore p, Dictionary<int, Pair<VectorsCopper, long>> copperVectorsDic, Dictionary<PadStack, HashSet<int>> padInnerLayersDic, SafetyNewDictionary<int, CountDictionary<PointLClass>> segmentDotSetDic)
			{
				dataCore = p;
				this.copperVectorsDic = copperVectorsDic;
				this.padInnerLayersDic = padInnerLayersDic;
				this.segmentDotSetDic = segmentDotSetDic;
			}
			/// <summary>
			/// A pad counts as connected on a layer when its center is a segment point of the net
			/// there, or when IsHitBarrier finds copper or a thermal line at its clearance. The
			/// layer is then added to the parent padstack's set.
			/// </summary>
			internal void CheckPadConnection(AbstractPad pad, int layerId, PCBDivisionedSpaceClearance cloudSet, PCBDivisionedSpaceClearance thermalSet)
			{
				bool isHit = false;
				PointL point = pad.CenterPoint();
				if (IsExistPoint(layerId, point))
				{ isHit = true; }
				else if (IsHitBarrier(pad, layerId, point, cloudSet, thermalSet))
				{ isHit = true; }
				if (!isHit) { return; }
				PadStack p_pad = pad.ParentData as PadStack;
				// The dictionary is only read here; just the set insertion is locked, with one
				// lock shared by every padstack's set.
				HashSet<int> connected_layers = padInnerLayersDic[p_pad];
				lock (padInnerLayersDic_sync)
				{ connected_layers.Add(layerId); }
			}
			private bool IsExistPoint(int layerId, PointL point)
			{
				lock (segmentDotSetDic_sync)
				{
					return segmentDotSetDic[layerId].ContainsKey(point);
				}
			}
			/// <summary>
			/// First tests copper shapes from cloudSet within the clearance's bounding box. Unless
			/// the layer's rule has connect type Non, it then tests thermal lines whose pad-side
			/// point lies inside the clearance. With Non, only copper whose parent dynamic copper
			/// is static is tested, and thermal lines are not.
			/// </summary>
			private bool IsHitBarrier(AbstractPad pad, int layerId, PointL point, PCBDivisionedSpaceClearance cloudSet, PCBDivisionedSpaceClearance thermalSet)
			{
				bool isConnectAll = IsExistPadConnect(pad, layerId);
				Vectors clearance = pad.GetClearanceVectors(layerId);
				RectangleLClass area = clearance.GetArea();
				ClearanceHitCollector collector = isConnectAll ? new StaticCopperHitCollector(dataCore, area, cloudSet) : new ClearanceHitCollector(dataCore, area, cloudSet);
				foreach (var value in collector.GetHitObjects())
				{
					Pair<VectorsCopper, long> padIn = null;
					// Building the shape and testing it both run under the lock, so these tests
					// run one at a time across pads; returning from inside the lock releases it.
					lock (copperVectorsDic_sync)
					{
						if (padIn == null)
						{
							long by_value = 0;
							// A filling shape uses its outline shape, with half the outline
							// thickness as tolerance, except a mesh pattern fill, which uses 0.
							// Example: an outline thickness of 200 gives 100.
							if (value.ItemTypeBit == PCBItemType.BitType.FillingShape)
							{
								padIn = new Pair<VectorsCopper, long>()
								{
									Type1 = new VectorsCopper(value.ParentData, (value as FillingShape).ToVectorsSet(), false),
								};
								if (value.SharedUseMesh && value.SharedPlaneFilledType == PlaneFilledType.Pattern)
								{ }
								else
								{ by_value = padIn.Type1.SharedOutlineThickness / 2; }
								padIn.Type2 = by_value;
								// Each built shape is stored by object ID in the per-net
								// dictionary passed in by UpdateRats.
								copperVectorsDic[value.ID] = padIn;
							}
							else if (value.ItemTypeBit == PCBItemType.BitType.LBitOfRoute)
							{
								// A route uses its thickness shape with tolerance 0; any other
								// type is skipped.
								padIn = new Pair<VectorsCopper, long>()
								{
									Type1 = new VectorsCopper(value, (value as StaticCopper).GetThicknessVectorsSet(false), false)
								};
								padIn.Type2 = by_value;
								copperVectorsDic[value.ID] = padIn;
							}
						}
						if (padIn == null) { continue; }
						foreach (var vectorsSet in new[] { padIn.Type1.Shapes })
						{
							if (vectorsSet.IsHitOrContains(clearance, point, padIn.Type2, false))
							{ return true; }
						}
					}
				}
				// With connect type Non, thermal lines are not considered.
				if (isConnectAll) { return false; }
				foreach (ThermalLine th in new ClearanceHitCollector(dataCore, area, thermalSet).GetHitObjects().OfType<ThermalLine>())
				{
					// A thermal line counts when its pad-side end lies inside the clearance
					// outline.
					if (clearance.Contains(th.GetPadSidePoint(), true))
					{ return true; }
				}
				return false;
			}
			/// <summary>
			/// True only when a copper-connect rule exists for the layer and padstack and its type
			/// is Non; when there is no rule, it returns false.
			/// </summary>
			private bool IsExistPadConnect(AbstractPad pad, int layerId)
			{
				CopperConnectSettingParticle sc = dataCore.Environment.DesignRule.GetCopperConnect(dataCore.DesignRuleMap, layerId, pad.ParentData as PadStack);
				if (sc == null) { return false; }
				if (sc.SharedConnectType == CopperConnectionSettingType.Non)
				{ return true; }
				return false;
			}
		}

		/// <summary>
		/// Looks up the IDs of objects whose indexed area meets the given rectangle; a null index
		/// yields none.
		/// </summary>
		private class ClearanceHitCollector
		{
			private IPCBDataCore dataCore;
			private int[] hitIDs;

			internal ClearanceHitCollector(IPCBDataCore p, RectangleL area, PCBDivisionedSpaceClearance space)
			{
				dataCore = p;
				if (space == null)
				{
					hitIDs = new int[0];
					return;
				}
				hitIDs = space.GetHits(area).ToArray();
			}
			internal virtual IEnumerable<AbstractData> GetHitObjects()
			{
				// Resolves the IDs in the main data manager and returns the result as an array.
				return hitIDs.Select(x => dataCore.DataManager.Objects[x]).ToArray();
			}
		}

		/// <summary>
		/// Keeps only hits whose parent is a dynamic copper marked static; null objects and other
		/// parents are dropped.
		/// </summary>
		private class StaticCopperHitCollector : ClearanceHitCollector
		{
			internal StaticCopperHitCollector(IPCBDataCore p, RectangleL area, PCBDivisionedSpaceClearance space) : base(p, area, space)
			{
			}
			internal override IEnumerable<AbstractData> GetHitObjects()
			{
				return base.GetHitObjects().Where(x => IsStaticCopperPart(x)).ToArray();
			}
			private bool IsStaticCopperPart(AbstractData obj)
			{
				AbstractData parent = obj != null ? obj.ParentData : null;
				DynamicCopper copper = parent as DynamicCopper;
				if (copper == null) { return false; }
				return copper.IsStatic;
			}
		}
	}
}
