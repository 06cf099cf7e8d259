/*
 * Decides whether one candidate pair of board objects breaks a design rule and returns a DRError,
 * which is empty when there is no error. Each public entry point routes to a private Check
 * overload chosen by the type of hit_obj. The overloads cover conductor clearance, component
 * spacing, route and drill keepouts, component keepouts and height limits. The conductor path
 * drops pairs that are exempt during routing or already connected, then reads the layer's
 * clearance from the ClearanceAccesser and measures the pair through the shared DesignRuleCache.
 * For a circle, a found error is re-tested against its clearance border. Each keepout path scans
 * the offset copies of the restricted area and stops at the first hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2.Core
{
    /// <summary>
    /// DRCHitメソッドを呼び出すクラス
    /// </summary>
	public class CheckHit
	{
		/// <summary>
		/// Source of routing state, object lookups, the layer setting and the display unit.
		/// </summary>
		IPCBDataCore window;
		/// <summary>
		/// Shared caches for measurement data, the copper-to-copper hit table, restricted areas and
		/// physical layer names.
		/// </summary>
		DesignRuleCache design_rule_cache; 

		public CheckHit(IPCBDataCore window, DesignRuleCache design_rule_cache)
		{
			this.window = window;
			this.design_rule_cache = design_rule_cache;
		}

		/// <summary>
		/// connection_points maps a net point to the connection points found there; obj_clearance
		/// is obj's clearance outline, used only for the circle re-test.
		/// </summary>
		public DRError Check(ClearanceAccesser clearance_accesser, Dictionary<PointL, List<ConnectionPoint>> connection_points, AbstractData obj, Vectors obj_clearance, AbstractData hit_obj, int layer)
		{
			return CheckConductor(clearance_accesser, connection_points, obj, obj_clearance, hit_obj, layer);
		}

        public DRError CheckAssemlbyArea(AssemblyArea obj, AssemblyArea hit_obj)
        {
            return Check(obj, hit_obj);
        }

        /// <summary>
        /// These wrappers only route the call; C# overload resolution picks the private Check by
        /// the declared type of hit_obj.
        /// </summary>
        public DRError CheckRouteRestrectedAreaToNetObject(int layer, AbstractData obj, RouteRestrictedArea hit_obj)
        {
            return Check(layer, obj, hit_obj);
        }

        public DRError CheckRouteRestrectedAreaToDrill(int layer, AbstractDrill obj, RouteRestrictedArea hit_obj)
        {
            return Check(layer, obj, hit_obj);
        }

        public DRError CheckDrillRestrectedArea(int layer, AbstractData obj, DrillRestrictedArea hit_obj)
        {
            return Check(layer, obj, hit_obj);
        }

        public DRError CheckComponentRestrectedArea(int layer, AssemblyArea obj, ComponentRestrictedArea hit_obj)
        {
            return Check(layer, obj, hit_obj);
        }

        public DRError CheckHeightLimitArea(int layer, AssemblyArea obj, HeightLimitArea hit_obj)
        {
            return Check(layer, obj, hit_obj);
        }

        #region 導体間

        /// <summary>
        /// 導体間
        /// </summary>
        DRError CheckConductor(ClearanceAccesser clearance_accesser, Dictionary<PointL,List<ConnectionPoint>> connection_points, AbstractData obj, Vectors obj_clearance, AbstractData hit_obj, int layer)
		{

			//戻り値用DRError
			var result = DRError.Empty;

            // While routing is started from objects with connected via stacks, pads whose parent
            // ID is one of those stacks are never reported.
            var ava=window.Environment.ConnectedViaStackIDsToRoutingStartedObject.Any();
			if (ava)
			{
				if (hit_obj is AbstractPad && window.Environment.ConnectedViaStackIDsToRoutingStartedObject.Contains(hit_obj.ParentData.ID)) return DRError.Empty;
			}

            //非ネット系のオブジェクトの時はエラーを判定しない。
            if (hit_obj.ItemTypeBit==PCBItemType.BitType.Attribute) return DRError.Empty;

            //設計対象ネット間かつレイヤーが同一の時は改善中は除外
            if (hit_obj.ItemTypeBit == PCBItemType.BitType.ConnectionLine && hit_obj.ParentData.ID==obj.ID) return DRError.Empty;


            // A pair that meets at one of obj's net points on this layer is treated as connected
            // and not checked, provided a connection point there lists both objects' net names.
            if (connection_points.Any())
			{
				// hoge turns true at the first match; the break leaves only the inner loop, and
				// the outer loop keeps scanning without resetting it.
				bool hoge = false;

				foreach (var point_pair in obj.NetPoints)
				{
					if (connection_points.ContainsKey(point_pair))
					{
						foreach (var connection_point in connection_points[point_pair])
						{
							if ((connection_point.Layer == layer) && connection_point.NetNames.Contains(hit_obj.SharedNetName) && connection_point.NetNames.Contains(obj.SharedNetName))
							{
								
								hoge = true;
								break;
							}
						}
					}
				}
				if (hoge) return DRError.Empty;
			}


			// A teardrop is skipped while either of its two target IDs is present among the
			// temporary objects.
			if (hit_obj.ItemType == PCBItemType.TearDrop)
            {
                var td= hit_obj as TearDrop;
                if (window.TempDataManager.Objects.AllObjectsContainsKey(td.TargetId1)||
                    window.TempDataManager.Objects.AllObjectsContainsKey(td.TargetId2))
                {
                    return DRError.Empty;
                }
            }

            // A null result means no clearance is set for this pair on this layer.
            var clearance = clearance_accesser.GetClearance(obj, hit_obj, layer);

			//該当レイヤーにて設定が存在しない場合は、エラーを判定しない。
			if (!clearance.HasValue) return DRError.Empty;

			//実際の判定に利用する値は制定クリアランスの値から-1um した値を用いる。接しているところは±0umなので。
			long clearance_margin = clearance.Value - 1000000;

			// The full clearance value is used for the main measurement; clearance_margin only
			// feeds the circle border test below.
			result = Check(layer, obj, hit_obj, clearance.Value);

			//hit_objに対してクリアランスエラーを判定した場合に、
			//objとクリアランスエラーを判定する図形のクリアランス図形との差分図形を使って交点判定を行う
            if (!result.IsEmpty() && hit_obj.ItemType == PCBItemType.Circle)
			{
                // The error is kept only if obj_clearance hits or contains some closed clearance
                // outline of the circle built with clearance_margin; if none does, the error is
                // cleared.
                var is_inside = true;

                foreach (var clearance_border in hit_obj.GetClosedClearanceVectors(layer, clearance_margin))
                {
                    //相手と境界線を取り、相手の線上の点（GetHitOrContainsAny）が取れたら矛盾している。
                    if (obj_clearance.GetHitOrContainsAny(clearance_border) != null)
                    {
                        is_inside = false;
                        break;
                    }
                }
                if (is_inside) result = DRError.Empty;
			}

			return result;
        }

        /// <summary>
        /// 導体間
        /// </summary>
        DRError Check(int layer, AbstractData obj, AbstractData hit_obj, long clearance)
		{
            // ネットクラスの種別を判定する場合と規定している ネット間のクリアランス
            var drcErrorType = DRCErrorType.Clearance;

            // When both objects are assembly areas, the error type becomes Component and the pair
            // is measured with the library clearance command.
            if (obj.ItemTypeBit == PCBItemType.BitType.AssemblyArea && hit_obj.ItemTypeBit == PCBItemType.BitType.AssemblyArea)
            {
                drcErrorType = DRCErrorType.Component;
            }

            // A component attribute is not checked against an object under the same topmost parent
            // as its source. The source is looked up in the main data by the parent's ID, and
            // obj.ParentData.ParentData is used when that lookup gives null.
            if(obj.ItemTypeBit==PCBItemType.BitType.ComponentAttribute&&obj.ParentData != null && hit_obj.ParentData != null)
            {
                var src = window.DataManager.Objects[obj.ParentData.ID];
                if (src!=null)
                {
                    if (src.ParentData == hit_obj.GetMostParentData()) return DRError.Empty;
                }
                else
                {
                    if (obj.ParentData.ParentData == hit_obj.GetMostParentData()) return DRError.Empty;
                }
            }

            ClearanceMeasure pair;

            if (drcErrorType == DRCErrorType.Component)
            {
                //部品間は新規部品配置とかに使う
                var area_obj1 = obj as AssemblyArea;
                var area_obj2 = hit_obj as AssemblyArea;

                pair = new DRCLibraryClearanceCommand().GetClearanceSpan(area_obj1, area_obj2);
            }
            else
            {
                var obj_1 = obj;
                var hit_obj_1 = hit_obj;

                // When the layer type equals string table entry 84004, the thickness is set to
                // zero on the object returned by Clone(false) rather than on obj itself, so the
                // measurement ignores line width.
                if (obj_1.SharedLayerType == StringTable.GetString(84004))
                {
                    if (obj_1.SharedLineThickness != 0L)
                    {
                        obj_1 = obj_1.Clone(false);
                        obj_1.SharedLineThickness = 0L;
                    }
                }

                if (hit_obj_1.SharedLayerType == StringTable.GetString(84004))
                {
                    if (hit_obj_1.SharedLineThickness != 0L)
                    {
                        hit_obj_1 = hit_obj_1.Clone(false);
                        hit_obj_1.SharedLineThickness = 0L;
                    }
                }

                //同じネットの場合は判定しない
                if (Check(obj_1, hit_obj_1)) return DRError.Empty;

                // FindClearance measures the pair using the required clearance, the layer and the
                // cached copper-to-copper hit table; a null result means nothing was measured, so
                // no error is raised.
                pair = design_rule_cache.GetDrcDataCache().FindClearance(obj_1, hit_obj_1, clearance, layer, design_rule_cache.GetHitCopperToCopperDictionary(), null);
            }

            if (pair != null)
            {
                // For example, with a required clearance of 200000, a measured 250000 returns
                // empty and a measured 150000 falls through to an error.
                if (clearance != 0 && pair.Clearance >= clearance)
                    return DRError.Empty;

                // With zero required clearance, a Clearance-type error is raised only when the
                // measured length is negative.
                if (clearance == 0)
                {
                    //part of the same net or maybe overlapping Then continue
                    if (drcErrorType.ToBitType() == DRCErrorType.BitType.Clearance)
                    {
                        if (pair.Length >= 0)
                            return DRError.Empty;
                    }
                }
                // The error carries the layer's physical name, the display unit, both objects, the
                // measurement and the error type.
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(layer), window.Environment.Unit, layer, obj, hit_obj, pair, drcErrorType);
            }
            return DRError.Empty;
        }

        /// <summary>
        /// Compares two assembly areas only when their Layer values match. Any pair returned by
        /// GetPairClearance is reported as a Component error, with its first item as the
        /// measurement.
        /// </summary>
        DRError Check(AssemblyArea obj, AssemblyArea hit_obj)
        {
            //同じ層でなければ削除判定をしない
            if (obj?.Layer != hit_obj?.Layer) return DRError.Empty;

            var drcErrorType = DRCErrorType.Component;

            //部品間は新規部品配置とかに使う
            var area_obj1 = obj as AssemblyArea;
            var area_obj2 = hit_obj as AssemblyArea;

            if (new DRCLibraryClearanceCommand().GetPairClearance(window, area_obj1, area_obj2) is Pair<ClearanceMeasure, long?> pair)
            {
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(obj.SharedLayer), window.Environment.Unit, obj.SharedLayer, obj, hit_obj, pair.Type1, drcErrorType);
            }
            return DRError.Empty;
        }

        #endregion

        #region 配線禁止
        DRError Check(int layer, AbstractData obj, RouteRestrictedArea hit_obj)
        {
            var target = hit_obj.IsTarget(obj);

            if (!target) return DRError.Empty;

            // A component attribute is not checked against a keepout whose parent equals its
            // source's parent. The source is taken from the main data when found there, otherwise
            // from obj's own parent chain.
            if (obj.ItemTypeBit == PCBItemType.BitType.ComponentAttribute)
            {
                // フットプリント→部品:フットプリントに部品を配置したときは清光判定しない
                if (obj.ParentData != null && hit_obj.ParentData != null)
                {
                    AbstractData l_cache = window.DataManager.Objects[obj.ParentData.ID];
                    if (l_cache != null)
                    {
                        if (l_cache.ParentData == hit_obj.ParentData)
                        {
                            return DRError.Empty;
                        }
                    }
                    else
                    {
                        if (obj.ParentData.ParentData == hit_obj.ParentData)
                        {
                            return DRError.Empty;
                        }
                    }
                }
            }
            Pair<PointL,int> result = null;

            // The first offset area that reports a hit decides that an error is raised.
            foreach (var item in hit_obj.ToOffsetedData().Select(p => p as RouteRestrictedArea))
            {
                // CheckElectric also gets the layer setting and the restricted-area cache; a
                // non-null result counts as a hit.
                result = new DRCRestrictedAreaCommand().CheckElectric(window.Environment.LayerSetting, item, obj, design_rule_cache.GetRestrectedAreaCache());
                if (result != null) break;
            }

            if (result != null)
            {
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(layer), window.Environment.Unit, layer, obj, hit_obj, null, DRCErrorType.Keepout);
            }

            return DRError.Empty;
        }

        /// <summary>
        /// Drill against a route keepout follows the same scan as the net-object version, without
        /// the component parent exemption.
        /// </summary>
        DRError Check(int layer, AbstractDrill obj, RouteRestrictedArea hit_obj)
        {
            var target = hit_obj.IsTarget(obj);

            if (!target) return DRError.Empty;

            Pair<PointL, int> result = null;

            // As above, the first hit among the offset areas is kept.
            foreach (var item in hit_obj.ToOffsetedData().Select(p => p as RouteRestrictedArea))
            {
                //drilの方では，結線点判定とかしない。
                result = new DRCRestrictedAreaCommand().CheckDrillForRouteRestrictedArea(item, obj);
                if (result != null) break;
            }

            if (result != null)
            {
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(layer), window.Environment.Unit, layer, obj, hit_obj, null, DRCErrorType.Keepout);
            }

            return DRError.Empty;
        }
        #endregion

        #region ドリル禁止

        /// <summary>
        /// Only drills are tested, so any other targeted object leaves result null and returns
        /// empty.
        /// </summary>
        DRError Check(int layer, AbstractData obj, DrillRestrictedArea hit_obj)
		{
            var target = hit_obj.IsTarget(obj);

            if (!target) return DRError.Empty;

            Pair<PointL, int> result = null;

            if(obj is AbstractDrill drill)
            {
                foreach(var item in hit_obj.ToOffsetedData().Select(p=>p as DrillRestrictedArea))
                {
                    result = new DRCRestrictedAreaCommand().CheckDrillForDrillRestrictedArea(item, drill);
                    if (result != null) break;
                }
            }


            if (result != null)
            {
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(layer), window.Environment.Unit, layer, obj, hit_obj, null, DRCErrorType.Keepout);
            }

            return DRError.Empty;

        }
        #endregion

        #region 部品配置禁止
        /// <summary>
        /// Only assembly areas are tested against each offset copy, and the first hit is reported
        /// as a Plancement error.
        /// </summary>
        DRError Check(int layer, AbstractData obj, ComponentRestrictedArea hit_obj)
        {
            var target = hit_obj.IsTarget(obj);

            if (!target) return DRError.Empty;

            Pair<PointL, int> result = null;

            if (obj is AssemblyArea area)
            {
                foreach (var item in hit_obj.ToOffsetedData().Select(p => p as ComponentRestrictedArea))
                {
                    result = new DRCRestrictedAreaCommand().CheckPlacement(item, area);
                    if (result != null) break;
                }
            }


            if (result != null)
            {
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(layer), window.Environment.Unit, layer, obj, hit_obj, null, DRCErrorType.Plancement);
            }

            return DRError.Empty;
        }
        #endregion

        #region 高さ制限
        /// <summary>
        /// Only assembly areas are tested against each offset copy of the height limit area, and
        /// the first hit is reported as a HeightLimit error.
        /// </summary>
        DRError Check(int layer, AbstractData obj, HeightLimitArea hit_obj)
        {
            var target = hit_obj.IsTarget(obj);

            if (!target) return DRError.Empty;

            Pair<PointL, int> result = null;

            if (obj is AssemblyArea area)
            {
                foreach (var item in hit_obj.ToOffsetedData().Select(p => p as HeightLimitArea))
                {
                    result = new DRCRestrictedAreaCommand().CheckHeightLimit(item, area);
                    if (result != null) break;
                }
            }


            if (result != null)
            {
                return DRError.CreateError(design_rule_cache.GetPhyisicalLayerName(layer), window.Environment.Unit, layer, obj, hit_obj, null, DRCErrorType.HeightLimit);
            }

            return DRError.Empty;
        }
        #endregion

        #region その他
        /// <summary>
        /// Returns true only when both net names are non-empty and equal; the conductor check then
        /// skips the pair as same-net.
        /// </summary>
        bool Check(AbstractData obj, AbstractData hit_obj)
        {
            //両オブジェクトの"ネット名"が存在しない場合は、ヒットにつき判定を行わない。
            if (obj.SharedNetName.IsEmpty()) return false;
            if (hit_obj.SharedNetName.IsEmpty()) return false;

            //同じネットの場合は、ヒットにつき判定を行わない。
            if (obj.SharedNetName != hit_obj.SharedNetName) return false;

            //上記判定をパスしていればヒットにつき判定を行う。
            return true;
        }

        #endregion
    }
}
