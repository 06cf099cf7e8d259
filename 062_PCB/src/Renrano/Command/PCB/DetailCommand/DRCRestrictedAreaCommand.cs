/*
 * Runs a restricted-area design-rule check on a PCB. It compares component-restricted and
 * height-limit areas with assembly areas, drill-restricted areas with drills, and route-restricted
 * areas with net objects and, optionally, drills. Check collects each kind of area (expanded
 * through ToOffsetedData), the assembly areas, the drills and the net objects, then passes each
 * pairing to a CommonProcc overload that drives UseTree.BruteForce with a callback. The callback
 * calls a Match or Check helper that tests the geometry, adds an error to the destination on a hit
 * and reports whether the destination's error limit is now reached. Once it is, a captured flag
 * short-circuits every remaining pair and Check returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Interface.Data;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;
using Polygon = Renrano.Data.PCB.Polygon;

namespace Renrano.Command.PCB.DetailCommand
{
	public class DRCRestrictedAreaCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
	{
		/// <summary>
		/// The same negative offset is passed as the offset argument whenever clearance vectors are
		/// taken from the object side (assembly areas, drills, pads, polygons and other data), so
		/// changing it changes all of these tests at once.
		/// </summary>
		long dufferLength = -100000;

		internal DRCRestrictedAreaCommand() : base() { }

		/// <summary>
		/// Reads the setting registered for this command and asks it whether the check is enabled.
		/// </summary>
		public bool Active(IRuleCheckSource source) => ((source.GetSetting(this)) as IRuleCheckActiveSetting).Active();

		/// <summary>
		/// The private check runs only when the command is active, with the setting viewed as the
		/// restricted-area setting.
		/// </summary>
		public bool Check(IRuleCheckSource source) => Active(source) && Check(source.DataSource, source.GetSetting(this) as IDRCRestrictedAreaRuleCheckSetting, source.GetDest());

		bool Check(IRuleCheckDataSource t, IDRCRestrictedAreaRuleCheckSetting setting, IRuleCheckDest dest)
		{
			// Only PCB data sources are checked; any other source returns false, meaning the error
			// limit was not reached.
			if (!(t is IPCBDataCore pcb))
				return false;
			var error_type = setting.ToErrorType();
			var check_errors = pcb.DataManager.ErrorDataDictionary;
			var error_limit = pcb.Environment.DesignRule.Check.Options.ErrorLimit;
			// Each restricted area is expanded by ToOffsetedData into one or more instances of the
			// same type, and the checks run on those instances rather than on the stored objects;
			// the same applies to the next three lists.
			var component_restricted_areas = pcb.DataManager.Objects.AllObjectTypeObjects(PCBItemType.ComponentRestrictedArea).SelectMany(p => (p as ComponentRestrictedArea).ToOffsetedData()).Select(p => p as ComponentRestrictedArea).ToList();
			var height_limit_areas = pcb.DataManager.Objects.AllObjectTypeObjects(PCBItemType.HeightLimitArea).SelectMany(p => (p as HeightLimitArea).ToOffsetedData()).Select(p => p as HeightLimitArea).ToList();
			var drill_restricted_areas = pcb.DataManager.Objects.AllObjectTypeObjects(PCBItemType.DrillRestrictedArea).SelectMany(p => (p as DrillRestrictedArea).ToOffsetedData()).Select(p => p as DrillRestrictedArea).ToList();
			var route_restricted_areas = pcb.DataManager.Objects.AllObjectTypeObjects(PCBItemType.RouteRestrictedArea).SelectMany(p => (p as RouteRestrictedArea).ToOffsetedData()).Select(p => p as RouteRestrictedArea).ToList();
			// Assembly areas are compared as stored, with no expansion.
			var assembly_areas = pcb.DataManager.Objects.AllObjectTypeObjects(PCBItemType.AssemblyArea).Select(p => p as AssemblyArea).ToArray();
			// Drills are resolved from their IDs through the object table.
			var drills = pcb.DataManager.Objects.AllDrillIDs.Select(p => pcb.DataManager.Objects[p] as AbstractDrill).ToArray();

			var net_objects = GetNetObjectForCheck(pcb);

			// The passes run in a fixed order: component, height, drill, route. Each returns true
			// as soon as its pass reports the limit reached, so the later kinds are skipped, while
			// errors already added stay in the destination.
			if (component_restricted_areas.Any() && CommonProcc(dest, component_restricted_areas, assembly_areas, error_type))
				return true;
			if (height_limit_areas.Any() && CommonProcc(dest, height_limit_areas, assembly_areas, error_type))
				return true;
			if (drill_restricted_areas.Any() && CommonProcc(dest, drill_restricted_areas, drills, error_type))
				return true;
			if (route_restricted_areas.Any())
			{
				// Route areas are first compared with net objects; the drill comparison runs only
				// when that pass did not reach the limit and the setting includes drills.
				if (CommonProcc(dest, route_restricted_areas, net_objects, error_type, pcb.Environment.LayerSetting))
					return true;
				else
					if (setting.IsIncludeDrill)
				{
					if (CommonProcc(dest, route_restricted_areas, drills, error_type))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the hit point and the assembly area's layer, or null. Pairs are skipped when
		/// both share a parent, or when the assembly layer lies outside the restricted area's layer
		/// range. The restricted area, holes included, is then tested against the assembly area's
		/// offset clearance vectors.
		/// </summary>
		public Pair<PointL, int> CheckPlacement(ComponentRestrictedArea restricted_area, AssemblyArea assembly_area)
		{
			if (restricted_area == null)
				return null;
			if (IsSameParent(restricted_area, assembly_area))
				return null;
			if (!restricted_area.GetLayerLength().In(assembly_area.SharedLayer))
				return null;
			var hit_vec = restricted_area.GetClearanceVectorsSetIncludingCutouts().GetHitOrContainsAny(assembly_area.GetClearanceVectors(assembly_area.SharedLayer, dufferLength));
			if (hit_vec == null)
				return null;

			return new Pair<PointL, int>(hit_vec.Type1, assembly_area.SharedLayer);
		}

		/// <summary>
		/// （分割考慮）高さ制限エリアが領域と干渉しているか
		/// </summary>
		/// <param name="restricted_area"></param>
		/// <param name="assembly_area"></param>
		/// <returns></returns>
		public Pair<PointL, int> CheckHeightLimit(HeightLimitArea restricted_area, AssemblyArea assembly_area)
		{
			if (restricted_area == null)
				return null;
			if (IsSameParent(restricted_area, assembly_area))
				return null;
			//否定条件をまとめる
			if (!restricted_area.GetLayerLength().In(assembly_area.SharedLayer) || restricted_area.HeightLimit >= assembly_area.SharedHeight)
				return null;
			var hit_vec = restricted_area.GetClearanceVectorsSetIncludingCutouts().GetHitOrContainsAny(assembly_area.GetClearanceVectors(assembly_area.SharedLayer, dufferLength));
			if (hit_vec == null)
				return null;

			return new Pair<PointL, int>(hit_vec.Type1, assembly_area.SharedLayer);
		}

		/// <summary>
		/// 配線禁止エリアとドリルが領域と干渉しているか
		/// （分割考慮なし、配線禁止エリアとドリル穴だけの比較なので高速）
		/// </summary>
		/// <param name="restricted_area"></param>
		/// <param name="drill"></param>
		/// <returns></returns>
		public Pair<PointL, int> CheckDrillForRouteRestrictedArea(RouteRestrictedArea restricted_area, AbstractDrill drill)
		{
			// A copper-only area passes this filter only for an object whose item type is
			// FillingShape. The net filter then exempts allowed nets before the plain geometric
			// test in CheckHit.
			if (restricted_area == null)
				return null;
			if (!IsMatch(restricted_area, drill))
				return null;
			if (!IsNetMatch(restricted_area, drill))
				return null;
			return CheckHit(restricted_area as BaseRestrictedArea, drill);
		}

		/// <summary>
		/// ドリル禁止エリアとドリルが領域と干渉しているか
		/// （分割考慮なし、ドリル禁止エリアとドリル穴だけの比較なので高速）
		/// </summary>
		/// <param name="restricted_area"></param>
		/// <param name="drill"></param>
		/// <returns></returns>
		public Pair<PointL, int> CheckDrillForDrillRestrictedArea(DrillRestrictedArea restricted_area, AbstractDrill drill)
		{
			if (restricted_area == null)
				return null;
			// Drill-restricted areas have no copper-only filter; only the net exemption applies
			// before the hit test.
			if (!IsNetMatch(restricted_area, drill))
				return null;
			return CheckHit(restricted_area as BaseRestrictedArea, drill);
		}

		/// <summary>
		/// （分割考慮）比較対象が領域と干渉しているか
		/// </summary>
		/// <param name="restricted_area"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public Pair<PointL, int> CheckElectric(LayerStack layer_setting, RouteRestrictedArea restricted_area, AbstractData obj, RestrectedAreaCache area_cache = null)
		{
			// The object must be a pad stack or lie on a copper layer, must suit the area's
			// copper-only flag and must not be on an exempt net. The per-layer test result is then
			// reduced to its point and layer.
			if (restricted_area == null)
				return null;
			if (!IsMatch(obj))
				return null;
			if (!IsMatch(restricted_area, obj))
				return null;
			if (!IsNetMatch(restricted_area, obj))
				return null;

			//配線禁止エリアとデータが領域と干渉しているか
			var hit_vec = CheckHitVectorsListToObject(layer_setting, restricted_area, obj, area_cache);
			if (hit_vec == null)
				return null;

			return new Pair<PointL, int>(hit_vec.Type1, hit_vec.Type2); ;
		}

		/// <summary>
		/// IRouteRestrictedAreaにFillingShape等が領域と干渉しているか
		/// </summary>
		/// <param name="layer_setting"></param>
		/// <param name="restricted_area"></param>
		/// <param name="obj"></param>
		/// <param name="area_cache"></param>
		/// <param name="check_all_contains"></param>
		/// <returns></returns>
		public Pair<PointL, int, bool> CheckHitVectorsListToObject(LayerStack layer_setting, RouteRestrictedArea restricted_area, AbstractData obj, RestrectedAreaCache area_cache = null, bool check_all_contains = false)
		{
			// A cheap bounding-rectangle test rejects far-apart pairs before any layer or vector
			// work.
			if (!RectangleLClass_.IsHit(restricted_area.GetArea(), obj.GetArea()))
				return null;

			// Only layers shared by the area's layer range and the object's layer range, resolved
			// through the layer stack, are tested.
			var layers = restricted_area.GetLayerLength().GetLayerIndexs(layer_setting, obj.GetLayerLength());
			if (!layers.Any())
				return null;

			List<VectorsSet> offseted_areas = null;
			// Without a cache, the offset draw areas are rebuilt on every call.
			if (area_cache == null)
				offseted_areas = restricted_area.ToOffsetedDrawAreas();
			else
				offseted_areas = area_cache.Get(restricted_area);

			//共通する層ごと
			foreach (var layer in layers)
			{
				Pair<PointL, bool> hit_vec = null;

				// Filling shapes are compared through their thickness vectors, which do not depend
				// on the loop's layer.
				if (obj.ItemType == PCBItemType.FillingShape)
					hit_vec = CheckHitVectorsSetsToVectorsList(offseted_areas, (obj as FillingShape).GetThicknessVectorsSet_v2().Select(p => p as IVectors), check_all_contains, area_cache);
				else if (obj is Polygon)
					hit_vec = CheckHitVectorsSetsToVectorsList(offseted_areas, obj.GetClearanceVectorsIncludingCutouts(layer, dufferLength), check_all_contains, area_cache);
				else if (obj is PadStack)
				{
					// When bit 0 of CheckEnableClearance is clear for this layer, the pad stack
					// has nothing to compare there and the next layer is tried.
					if (((int)(obj as PadStack).CheckEnableClearance(layer) & 1) != 0)//隙間を作るのはパッドのみ
						hit_vec = CheckHitVectorsSetsToVectorsList(offseted_areas, new IVectors[] { obj.GetClearanceVectors(layer, dufferLength) }, check_all_contains, area_cache);
					else
						continue;
				}
				else
					hit_vec = CheckHitVectorsSetsToVectorsList(offseted_areas, new IVectors[] { obj.GetClearanceVectors(layer, dufferLength) }, check_all_contains, area_cache);

				if (hit_vec == null)
					continue;

				return new Pair<PointL, int, bool>(hit_vec.Type1, layer, hit_vec.Type2);
			}

			return null;
		}

		/// <summary>
		/// now_limit is captured by the callback: once a Match call reports the limit, every later
		/// call returns true without testing geometry. The type tests sort the two arguments into
		/// area and assembly area whichever position each arrives in.
		/// </summary>
		bool CommonProcc(IRuleCheckDest p, IEnumerable<ComponentRestrictedArea> x, IEnumerable<AssemblyArea> y, ErrorType error_type)
		{
			var now_limit = false;
			var select = new Func<AbstractData, AbstractData, bool>((m, n) =>
			{
				if (now_limit)
					return true;
				var bv1 = (m is ComponentRestrictedArea ? m : n) as ComponentRestrictedArea;
				var as1 = (n is AssemblyArea ? n : m) as AssemblyArea;

				return now_limit = Match(p, error_type, bv1, as1);
			});
			UseTree<AbstractData>.BruteForce(x, y, select);
			return now_limit;
		}

		bool CommonProcc(IRuleCheckDest p, IEnumerable<HeightLimitArea> x, IEnumerable<AssemblyArea> y, ErrorType error_type)
		{
			var now_limit = false;
			var select = new Func<AbstractData, AbstractData, bool>((m, n) =>
			{
				if (now_limit)
					return true;
				var bv1 = (m is HeightLimitArea ? m : n) as HeightLimitArea;
				var as1 = (n is AssemblyArea ? n : m) as AssemblyArea;

				return now_limit = Match(p, error_type, bv1, as1);
			});

			UseTree<AbstractData>.BruteForce(x, y, select);
			return now_limit;
		}

		bool CommonProcc(IRuleCheckDest p, IEnumerable<DrillRestrictedArea> x, IEnumerable<AbstractDrill> y, ErrorType error_type)
		{
			var now_limit = false;
			var select = new Func<AbstractData, AbstractData, bool>((m, n) =>
			{
				if (now_limit)
					return true;
				var drest = (m is DrillRestrictedArea ? m : n) as DrillRestrictedArea;
				var adrl = (n is AbstractDrill ? n : m) as AbstractDrill;

				return now_limit = Match(p, error_type, drest, adrl);
			});

			UseTree<AbstractData>.BruteForce(x, y, select);
			return now_limit;
		}

		bool CommonProcc(IRuleCheckDest p, IEnumerable<RouteRestrictedArea> x, List<AbstractData> y, ErrorType error_type, LayerStack layer_setting)
		{
			var now_limit = false;
			// Maps a route area ID to a parent (or own) ID to the filling-shape group numbers
			// already reported. For example, after an error for area 7 and group 3 of a shape
			// whose parent has ID 12, zan[7][12] holds 3, and later shapes with that parent and
			// group are skipped without a geometry test.
			var zan = new Dictionary<int, Dictionary<int, List<int>>>();

			var select = new Func<AbstractData, AbstractData, bool>((m, n) =>
			{
				if (now_limit)
					return true;

				RouteRestrictedArea f = m as RouteRestrictedArea;
				AbstractData g = n as AbstractData;

				RouteRestrictedArea f1 = n as RouteRestrictedArea;
				AbstractData g1 = m as AbstractData;

				// A null f means m was not the route area, so the two roles are swapped.
				if (f == null)
				{
					f = f1;
					g = g1;
				}

				if (g.ItemType.Equals(PCBItemType.FillingShape))
				{
					// A filling shape whose grandparent is the area's own parent is not checked
					// against that area.
					if (f.ParentData != null && g.ParentData != null && f.ParentData == g.ParentData.ParentData)
						return false;

					int l1 = f.ID;
					int l2 = (g.ParentData == null) ? g.ID : g.ParentData.ID;
					int l3 = (g as FillingShape).GroupNumber;

					if (zan.ContainsKey(l1) && zan[l1].ContainsKey(l2) && zan[l1][l2].Contains(l3))
						return false;

					var result = Check(p, layer_setting, error_type, f, g);
					var matched = result.Item1;
					// A triple is recorded only when an error was actually added, so pairs without
					// a hit can still be tested later.
					if (result.Item2)
					{
						if (!zan.ContainsKey(l1))
							zan[l1] = new Dictionary<int, List<int>>();
						if (!zan[l1].ContainsKey(l2))
							zan[l1][l2] = new List<int>();
						zan[l1][l2].Add(l3);
					}

					now_limit = matched;
					return now_limit;
				}
				else
					return now_limit = Check(p, layer_setting, error_type, f, g).Item1;
			});

			UseTree<AbstractData>.BruteForce(x, y, select);
			return now_limit;
		}

		bool CommonProcc(IRuleCheckDest p, IEnumerable<RouteRestrictedArea> x, IEnumerable<AbstractDrill> y, ErrorType error_type)
		{
			var now_limit = false;
			var select = new Func<AbstractData, AbstractData, bool>((m, n) =>
			{
				if (now_limit)
					return true;
				var rr = (m is RouteRestrictedArea ? m : n) as RouteRestrictedArea;
				var adrl = (n is AbstractDrill ? n : m) as AbstractDrill;

				return now_limit = Match(p, error_type, rr, adrl);
			});

			UseTree<AbstractData>.BruteForce(x, y, select);
			return now_limit;
		}

		/// <summary>
		/// Adds a placement error naming the assembly area's layer and its parent's reference. It
		/// returns true only when the destination reports the limit after the addition.
		/// </summary>
		bool Match(IRuleCheckDest p, ErrorType error_type, ComponentRestrictedArea area, AssemblyArea assem)
		{
			var check = CheckPlacement(area, assem);
			if (check != null)
			{
				p.AddError(new DrcErrorConfig().SetType(error_type, DRCCheckType.RestrictedAreaComponentPlacement).SetLayer(assem.SharedLayer).SetTarget(assem.ParentData.SharedReference).SetPoint(check.Type1));
				if (p.IsLimit())
					return true;
			}

			return false;
		}

		/// <summary>
		/// （分割考慮）高さ制限エリアが領域と干渉しているか
		/// </summary>
		/// <param name="p"></param>
		/// <param name="error_type"></param>
		/// <param name="area"></param>
		/// <param name="assem"></param>
		/// <returns></returns>
		bool Match(IRuleCheckDest p, ErrorType error_type, HeightLimitArea area, AssemblyArea assem)
		{
			var check = CheckHeightLimit(area, assem); //分割
			if (check != null)
			{
				// Height errors also carry the measured assembly height and the configured limit.
				p.AddError(new DrcErrorConfig().SetType(error_type, DRCCheckType.RestrictedAreaHeightLimit).SetLayer(assem.SharedLayer).SetTarget(assem.ParentData.SharedReference).Setmeasuredvalue(assem.SharedHeight).SetSettingValue(area.HeightLimit).SetPoint(check.Type1));//分割エリアの箇所
				if (p.IsLimit())
					return true;
			}

			return false;
		}

		//(Item1: Limit, Item2:Error)
		private (bool, bool) Check(IRuleCheckDest p, LayerStack layer_setting, ErrorType error_type, RouteRestrictedArea area, AbstractData data)
		{
			var check = CheckElectric(layer_setting, area, data, null);
			if (check != null)
			{
				var net_name = String.Empty;
				if (data.SharedNetName.IsDummyNetOrEmptyNet())
					net_name = Renrano_.Message(LanguageMessages.String.NoNet);
				else
					net_name = data.SharedDisplayNetName;
				p.AddError(new DrcErrorConfig().SetType(error_type, DRCCheckType.RestrictedAreaNet).SetLayer(check.Type2).SetPoint(check.Type1).SetTarget(data.ItemType.ToDescription() + "(" + net_name + ")"));
				return (p.IsLimit(), true);
			}

			return (false, false);
		}

		bool Match(IRuleCheckDest p, ErrorType error_type, RouteRestrictedArea area, AbstractDrill drill)
		{
			var check = CheckDrillForRouteRestrictedArea(area, drill);
			if (check != null)
			{
				// Drills in a route area are reported as the net-restriction type, on the area's
				// layer, labelled with the drill description.
				p.AddError(new DrcErrorConfig().SetType(error_type, DRCCheckType.RestrictedAreaNet).SetLayer(area.SharedLayer).SetPoint(check.Type1).SetTarget(PCBElectricalClearanceType.Drill.ToDescription()));
				if (p.IsLimit())
					return true;
			}

			return false;
		}

		bool Match(IRuleCheckDest p, ErrorType error_type, DrillRestrictedArea area, AbstractDrill drill)
		{
			var check = CheckDrillForDrillRestrictedArea(area, drill);
			if (check != null)
			{
				p.AddError(new DrcErrorConfig().SetType(error_type, DRCCheckType.RestrictedAreaDrill).SetLayer(area.SharedLayer).SetPoint(check.Type1));
				if (p.IsLimit())
					return true;
			}

			return false;
		}

		/// <summary>
		/// Pad stacks pass on any layer type; any other object must be on a copper layer.
		/// </summary>
		bool IsMatch(AbstractData p)
		{
			if (!(p is PadStack))
				if (p.SharedLayerType != PCBLayerType.Copper)
					return false;
			return true;
		}

		bool IsMatch(RouteRestrictedArea p, AbstractData x)
		{
			if (p.IsCopperOnly)
				if (!x.ItemType.Equals(PCBItemType.FillingShape))
					return false;
			return true; ;
		}

		/// <summary>
		/// True means the object is subject to the area. Objects with no real net are exempt when
		/// the area allows no-net objects, and named nets are exempt when listed. For example, with
		/// allowed nets {GND}, an object on GND returns false and one on VCC returns true.
		/// </summary>
		bool IsNetMatch(RouteRestrictedArea p, AbstractData x)
		{
			if (x.SharedNetName.IsDummyNetOrEmptyNet())
			{
				if (p.AllowNoneNet)
					return false;
			}
			else if (p.AllowedNetNames.Contains(x.SharedNetName))
				return false;

			return true;
		}

		/// <summary>
		/// For each object vector group x and area y, the pair is passed over when any cutout of x
		/// holds all of y's outlines, meaning the area sits in a hole. With check_all_contains, a
		/// hit is reported only when y covers x's outlines, returning their first start point and
		/// true. Otherwise, GetHitOrContainsAny's result for the first pair not passed over is
		/// returned as is.
		/// </summary>
		Pair<PointL, bool> CheckHitVectorsSetsToVectorsList(IEnumerable<VectorsSet> animal, IEnumerable<IVectors> tameru, bool check_all_contains, RestrectedAreaCache cache = null)
		{
			foreach (var x in tameru)
			{
				foreach (var y in animal)
				{
					var flag = false;
					if (x.Cutouts != null)
						foreach (var cut in x.Cutouts)
						{
							if (cut.ContainsOrOnlineAllVector(y.Outlines, false))
							{
								flag = true;
							}
						}

					if (!flag)
					{
						if (check_all_contains)
						{
							if (!x.Outlines.Any())
								continue;

							if (!y.CoverVectors(x.Outlines, cache?.GetAreaSize()))
								continue;

							return new Pair<PointL, bool>(x.Outlines.First().StartPoint(), true);
						}

						return Vectors.GetHitOrContainsAny(y, x, true);
					}
				}
			}

			return null;

		}

		/// <summary>
		/// Requires overlapping bounding rectangles and overlapping layer ranges. Each area vector
		/// group, holes included, is then tested against the drill's offset clearance on the first
		/// layer of its range, and the area's layer is reported.
		/// </summary>
		private Pair<PointL, int> CheckHit(BaseRestrictedArea area, AbstractDrill drill)
		{
			if (!(RectangleLClass_.IsHit(area.GetArea(), drill.GetArea())))
				return null;

			if (!(area.GetLayerLength().Hit(drill.GetLayerLength())))
				return null;

			var offsetedVec = area.GetClearanceVectorsIncludingCutouts(area.Layer);

			foreach (var vec in offsetedVec)
			{
				var hit_vec = vec.GetHitOrContainsAny(drill.GetClearanceVectors(drill.GetLayerLength().Type1, dufferLength));
				if (hit_vec == null)
					continue;

				return new Pair<PointL, int>(hit_vec.Type1, area.Layer);
			}

			return null;
		}

		static bool IsNetMatch(DrillRestrictedArea p, AbstractData x)
		{
			if (x.SharedNetName.IsDummyNetOrEmptyNet())
			{
				if (p.AllowNoneNet)
					return false;
			}
			else if (p.AllowedNetNames.Contains(x.SharedNetName))
				return false;

			return true;
		}

		/// <summary>
		/// Two missing parents count as different. With one parent missing, the nullable ID
		/// comparison is false. Otherwise the parents' IDs decide.
		/// </summary>
		bool IsSameParent(BaseRestrictedArea p, AssemblyArea x)
		{
			var area_parent = p?.ParentData;
			var assem_parent = x?.ParentData;
			if (area_parent == null && assem_parent == null)
				return false;
			return area_parent?.ID == assem_parent?.ID;
		}

		/// <summary>
		/// Holds the offset draw areas of each route area once computed, together with a rectangle
		/// built from the bounding areas of every key, which is handed to CoverVectors in
		/// full-containment tests.
		/// </summary>
		public class RestrectedAreaCache : IDisposable
		{
			Dictionary<RouteRestrictedArea, List<VectorsSet>> store;
			RectangleLClass max;

			public RestrectedAreaCache(IEnumerable<RouteRestrictedArea> keys)
			{
				store = new Dictionary<RouteRestrictedArea, List<VectorsSet>>();
				var builder = new MaximalAreaBuilder();
				foreach (var area in keys)
					builder.AddArea(area.GetArea());
				max = builder.BuildClass();
			}

			public bool Contains(RouteRestrictedArea key)
			{
				return store.ContainsKey(key);
			}

			/// <summary>
			/// Clears the two-tree flag set by Get on every stored outline and cutout; the stored
			/// lists themselves are kept.
			/// </summary>
			public void Dispose()
			{
				foreach (var v in store.Values)
				{
					foreach (var d in v)
					{
						if (d.Outlines != null)
							d.Outlines.UseTwoTreeHost = false;
						if (d.Cutouts != null)
							foreach (var w in d.Cutouts)
								if (w != null)
									w.UseTwoTreeHost = false;
					}
				}
			}

			public List<VectorsSet> Get(RouteRestrictedArea key)
			{
				// A stored list is returned directly. Otherwise the offset draw areas are
				// computed, stored and have the two-tree flag set on their outlines and non-null
				// cutouts.
				var result = store.At(key);
				if (result != null)
					return result;
				result = store[key] = key.ToOffsetedDrawAreas();
				foreach (var v in result)
				{
					if (v.Outlines != null)
						v.Outlines.UseTwoTreeHost = true;
					if (v.Cutouts != null)
						foreach (var w in v.Cutouts)
							if (w != null)
								w.UseTwoTreeHost = true;
				}
				return result;
			}

			public RectangleLClass GetAreaSize() => max;
		}

		/// <summary>
		/// Collects the objects of every net except component symbols, electrical design settings
		/// and net comments. An object listed under several nets is added once for each listing.
		/// </summary>
		List<AbstractData> GetNetObjectForCheck(IPCBDataCore pcb)
		{
			var net_objects = new List<AbstractData>();

			foreach (var net_name in pcb.DataManager.Objects.NetObjects.Keys)
				foreach (var v in pcb.DataManager.Objects.NetObjects[net_name])
				{
					var type = v.ItemTypeBit;
					if (type != PCBItemType.BitType.ComponentSymbol && type != PCBItemType.BitType.ElectricalDesignSetting && type != PCBItemType.BitType.NetComment)
						net_objects.Add(v);
				}

			return net_objects;
		}
	}
}
