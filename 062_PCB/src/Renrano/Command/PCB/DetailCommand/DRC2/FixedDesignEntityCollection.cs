/*
 * Answers spatial queries from the window's ClearanceMap instead of scanning the entities itself.
 * Each query takes the objects the map returns, looks up their IDs in this collection through
 * _at_all_with_taper_entity, and drops any ID that resolves to null. The map reference and the
 * connection point list are both captured once in the constructor, so later changes to the
 * window's data are not seen. The base constructor runs first, so the ID lookups made while
 * loading connection points see the entities it set up.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    /// <summary>
    /// DRC2以前の既設配線を高速に扱うための
    /// DesignEntityCollection。
    /// 
    /// 周囲環境は動的変化なしというのが前提となっている。
    /// </summary>
    public class FixedDesignEntityCollection : DesignEntityCollection
    {
        // ClearanceMap
        ClearanceMap clearance_map;

        private List<ConnectionPoint> connection_points;

        public FixedDesignEntityCollection(IPCBDataCore window) : base()
        {
            // The map is held for the life of this collection, and every area query below goes
            // through it.
            clearance_map = window.ClearanceMap;
            loadConnectionPoints(window);
        }

        public FixedDesignEntityCollection(IPCBDataCore window, IEnumerable<DesignEntity> entities, IEnumerable<DesignEntity> taper_entities, IEnumerable<DesignEntity> restriced_area_entities, IEnumerable<DesignEntity> all_entities) : base(entities, taper_entities, restriced_area_entities, all_entities)
        {
            clearance_map = window.ClearanceMap;
            loadConnectionPoints(window);
        }


        /// <summary>
        /// 同一アレアにあるオブジェクトの列挙
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="include_footprint"></param>
        /// <param name="layer"></param>
        /// <returns></returns>
        public override IEnumerable<DesignEntity> GetNetObjectsWithinTheSameArea(AbstractData obj, bool include_footprint, int layer)
        {
            foreach (var same_net_entity in clearance_map.GetNetObjectsWithinTheSameArea(obj, include_footprint, layer))
            {
                // Only the ID of the map's result is used, to find the matching entity held here;
                // entities this collection does not hold are skipped.
                var obj2 = _at_all_with_taper_entity(same_net_entity.ID);

                if (obj2 is null)
                    continue;

                yield return obj2;
            }
        }

        /// <summary>
        /// アセンブリエリア、制限エリアの取得。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override IEnumerable<DesignEntity> GetAssemblyAreaAndRestrictedArea(AbstractData obj)
        {
            // Assembly areas come before component and height limit areas, and Concat keeps an
            // entity that both calls return.
            foreach (var en in clearance_map.GetAssemblyArea(obj).Concat(clearance_map.GetComponentAndHeightLimitArea(obj)))
            {
                var obj2 = _at_all_with_taper_entity(en.ID);
                
                if (obj2 is null)
                    continue;

                yield return obj2;
            }
        }



        /// <summary>
        /// オブジェクトが同一のアレアに所属して
        /// いないことをチェックするアルゴリズムで
        /// 使われる。ネット情報を持たない
        /// オブジェクトがそのオブジェクトと
        /// 同一のアレアあるかを調べたい場合に使う。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override IEnumerable<DesignEntity> GetRestrictedArea(AbstractData obj)
        {
            foreach (AbstractData res in clearance_map.GetRestrictedArea(obj))
            {
                var obj2 = _at_all_with_taper_entity(res.ID);

                if(obj2 is null)
                {
                    // Unlike the other queries, an unresolved restricted area calls
                    // Debug.Setting.Break before it is skipped.
                    Debug.Setting.Break();
                    continue;
                }

                yield return obj2;
            }
        }

        public override IEnumerable<ConnectionPoint> GetConnectionPoints()
        {
            // Every call returns the same list built at construction; it is never reloaded.
            return connection_points;
        }

        /// <summary>
        /// 接続点読み込み
        /// </summary>
        private void loadConnectionPoints(IPCBDataCore p)
        {
            // This is called only from the constructors, where the field is still null, so the
            // list is built exactly once.
            if (connection_points is null)
            {
                // IDs that resolve to nothing, or to data that is not a ConnectionPoint, are
                // filtered out, and ToList fixes the result at this moment.
                connection_points = p.DataManager.Objects.ConnectionPointIDs.Select(i => getConnectionPoint(i)).Where(cp => cp != null).ToList();
            }
        }

        private ConnectionPoint getConnectionPoint(int p)
        {
            var element = _at_all_with_taper_entity(p);

            // Returns null both when no entity has this ID and when its RawData is of another
            // type.
            return element?.RawData as ConnectionPoint;
        }
    }
}
