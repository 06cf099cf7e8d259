/*
 * Commits objects edited in the temporary data manager back into the board's committed data,
 * issuing one command per changed property. Execute opens deferred rat-update and
 * route-optimization sections, rewrites the outline of some temporary copper shapes from their
 * clearance vectors, optimizes dummy nets and routes on the temp data, and then calls Update.
 * Update deletes flagged ids, replaces a lone moved object outright where it can, and otherwise
 * orders the temp ids so cutouts follow their copper parent, rebuilds parented routes into poly
 * routes, and diffs each object against its committed counterpart, recursing into inner objects.
 * Voids it touched are merged with their cutouts last, and Execute then optimizes the committed
 * objects.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Stateless command object reached only through the lazily created Instance singleton.
    /// </summary>
    public class FixTempMoveObjectsCommand
    {
        /// <summary>
        /// Created on first access of Instance and then reused for every call.
        /// </summary>
        static FixTempMoveObjectsCommand _instance;
        /// <summary>
        /// Private, so Instance is the only way to obtain the command.
        /// </summary>
        FixTempMoveObjectsCommand()
        {
        }
        public static FixTempMoveObjectsCommand Instance
        {
            get
            {
                if (_instance == null) _instance = new FixTempMoveObjectsCommand();
                return _instance;
            }
        }

        /// <summary>
        /// currentDataDic is the committed dictionary and temp the edited copy with the same ids;
        /// the method calls itself on the pair of inner-object dictionaries of each object, so it
        /// also runs for nested shapes.
        /// </summary>
        void Update(IPCBDataCore window, AbstractDataDictionary currentDataDic, AbstractDataDictionary temp)
        {
            // The ids are copied to a list before the delete command runs, and nothing is deleted
            // when the list is empty.
            var ids = window.Environment.IgnoreAndMustBeDeletedIds.ToList();
            if (ids.Count > 0)
            {
                var command = window.CommandManager.Commands.DeleteObjects.Exucecute(true, ids.ToArray());
            }
            // True when temp holds exactly one object that is not a rat; for example 3 entries of
            // which 2 are rat ids gives 3 - 2 = 1, so the single-object path is tried.
            if (temp.Count() - temp.RatIDs.Count() == 1)
            {
                if (window.Environment.TempEnv.IsEditMoveObject)
                {

                    // The one key that is not a rat id is the object being moved.
                    var id = temp.Keys.First(k => !temp.RatIDs.Contains(k));
                    var ao = temp[id];
                    // Objects owned by a pad stack are not replaced on their own and go through
                    // the general diff below.
                    if (ao.ParentData == null || ao.ParentData.ItemType != PCBItemType.PadStack)
                    {
                        // Shapes, coppers, cutouts, thermal lines and attribute texts are excluded
                        // here and also fall through to the property-by-property diff.
                        if (!(ao.ItemType == PCBItemType.FillingShape ||
                        ao.ItemType == PCBItemType.StaticCopper ||
                        ao.ItemType == PCBItemType.DynamicCopper ||
                        ao.ItemType == PCBItemType.Cutout ||
                        ao.ItemType == PCBItemType.Cutout ||
                        ao.ItemType == PCBItemType.ThermalLine ||
                        ao.ItemType == PCBItemType.AttributeText))
                        {
                            // The committed object is deleted first, then the temp object is added
                            // back in its place by FixObject, which returns the id it receives.
                            window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, id);
                            var newID = FixTempObjectsCommand.Instance.FixObject(window, -1, ao, true, false);
                            // Clearing the temp data ends the edit, since the moved object is now
                            // committed.
                            window.TempDataManager.Clear(true);

                            if (ao.ItemType == PCBItemType.DynamicCopper)
                            {
                                MergeCopperWithCutoutCommand.Instance.Execute(window, window.DataManager.Objects[newID] as AbstractVoid);
                            }
                            // Returning here skips the diff loop and the void merging at the end.
                            return;
                        }
                    }
                }
            }

            // ds is the ordered list of temp ids that the diff loop will process.
            List<int> ds = new List<int>();
            // A set, so each void is merged with its cutouts only once even when several of its
            // children changed.
            HashSet<AbstractVoid> voids = new HashSet<AbstractVoid>();
            // Maps a copper parent id to the ids of its cutouts that moved along with it.
            Dictionary<int, List<int>> cutouts = new Dictionary<int, List<int>>();
            foreach (var id in temp.Keys)
            {
                var item = temp[id];
                //カッパーシェイプと一緒の移動
                if (item.SharedInnerObjects != null && item.SharedInnerObjects.AllCutoutIDs.Count() > 0)
                {
                    if (!cutouts.ContainsKey(id))
                        cutouts[id] = new List<int>();
                    continue;
                }
                if (item.ItemType.Equals(PCBItemType.Cutout))
                {
                    // Only cutouts that already exist in committed data have a parent to look up.
                    if (currentDataDic.AllObjectsContainsKey(id))
                    {
                        var currentItem = currentDataDic[id];
                        // The cutout is grouped under its parent only when the committed parent
                        // really contains it among its inner objects.
                        if (currentItem.ParentData != null && currentItem.ParentData.SharedInnerObjects != null && currentItem.ParentData.SharedInnerObjects.AllObjectsContainsKey(id))
                        {
                            if (!cutouts.ContainsKey(currentItem.ParentData.ID))
                                cutouts[currentItem.ParentData.ID] = new List<int>();
                            cutouts[currentItem.ParentData.ID].Add(id);
                            continue;
                        }
                    }
                }

                // Every other id is processed in its own key order.
                ds.Add(id);
            }
            //カッパーシェイプと一緒の移動
            foreach (var k in cutouts.Keys)
            {
                // The parent itself is added only if it is in temp, while its cutouts are always
                // added, and always right after it, so the parent is updated before its cutouts;
                // for example copper 10 moved with cutouts 11 and 12 yields ds entries 10, 11, 12.
                if (temp.AllObjectsContainsKey(k))
                {
                    ds.Add(k);
                }
                ds.AddRange(cutouts[k]);
            }

            //After consecutive shift operations, the route is once completely removed and then reconfigured when the move is finished.
            if (window.CommandManager.CurrentType != PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
            {
                // Routes that have a parent are rebuilt together into new poly routes.
                List<Route> forMerj = new List<Route>();
                List<int> removeCurrentId = new List<int>();
                foreach (var id in ds)
                {
                    var item = temp[id];
                    if (item.ItemType == PCBItemType.Route)
                    {
                        if (item.ParentData != null)
                        {
                            forMerj.Add((Route)item);
                            removeCurrentId.Add(id);
                            // The old parent poly route is removed along with its routes so that
                            // only the rebuilt poly routes remain in temp.
                            if (item.ParentData is PolyRoute)
                                removeCurrentId.Add(item.ParentData.ID);
                        }
                    }
                }
                foreach (var para in removeCurrentId)
                {
                    // Removal from both temp and ds keeps the diff loop from looking up an id that
                    // is no longer in temp.
                    temp.Remove(para);
                    ds.Remove(para);
                }

                foreach (var item in PolyRoute.CreateFromRoutes(forMerj, true))
                {
                    // The rebuilt poly routes are added to temp and ds, so the diff loop below
                    // commits them.
                    temp.Add(item);
                    ds.Add(item.ID);
                }
            }


            // Main diff loop: each temp object is compared with the committed object of the same
            // id.
            foreach (var id in ds)
            {
                var item = temp[id];
                // Ids new to committed data are added only when they are routes or poly routes;
                // any other new object is skipped.
                if (!currentDataDic.AllObjectsContainsKey(id))
                {
                    if (item.ItemType == PCBItemType.Route || item.ItemType == PCBItemType.PolyRoute)
                    {
                        FixTempObjectsCommand.Instance.FixObject(window, -1, item);
                    }
                    continue;
                }
                var currentItem = currentDataDic[id];
                // The void that owns the item, or the item itself if it is a void, is collected
                // for merging with cutouts after all updates.
                if (currentItem.ParentData != null && currentItem.ParentData is AbstractVoid)
                {
                    voids.Add(currentItem.ParentData as AbstractVoid);
                }
                else if (currentItem is AbstractVoid)
                {
                    voids.Add(currentItem as AbstractVoid);
                }

                //フットのパスが違ったら、再読み込み。
                if (currentItem.ItemType == PCBItemType.FootPrint)
                {
                    // A footprint whose path changed is replaced whole by delete and re-add, and
                    // its property diff is skipped.
                    if ((currentItem as FootPrint).Path != (item as FootPrint).Path)
                    {
                        window.CommandManager.Commands.DeleteObjects.Exucecute(true, false, id);
                        FixTempObjectsCommand.Instance.FixObject(window, -1, item); ;
                        continue;
                    }
                }

                //各プロパティを変更する
                if (currentItem.ItemType.IsEnterNetName() && currentItem.SharedNetName != item.SharedNetName)
                    window.CommandManager.Commands.SetNetName.Exucecute(id, item.SharedNetName, false);
                // Every property that follows is sent as a command only when its temp value
                // differs, so unchanged objects produce no commands.
                if (currentItem.SharedRadius != item.SharedRadius)
                    window.CommandManager.Commands.SetRadius.Exucecute(id, item.SharedRadius, false);
                if (currentItem.SharedPointX != item.SharedPointX || currentItem.SharedPointY != item.SharedPointY)
                    window.CommandManager.Commands.SetPoint.Exucecute(id, item.SharedPointX, item.SharedPointY);
                if (currentItem.SharedStartPointX != item.SharedStartPointX || currentItem.SharedStartPointY != item.SharedStartPointY)
                    window.CommandManager.Commands.SetStartPoint.Exucecute(id, item.SharedStartPointX, item.SharedStartPointY);
                if (currentItem.SharedEndPointX != item.SharedEndPointX || currentItem.SharedEndPointY != item.SharedEndPointY)
                    window.CommandManager.Commands.SetEndPoint.Exucecute(id, item.SharedEndPointX, item.SharedEndPointY);
                // Polygon points: with equal counts only the differing indexes are set; with
                // different counts, for example 4 current and 5 temp points, all points are
                // cleared and the 5 temp points are added in order.
                if (currentItem.SharedPointXs != null)
                    if (currentItem.SharedPointXs.Count == item.SharedPointXs.Count)
                    {
                        for (int i = 0; i < currentItem.SharedPointXs.Count; i++)
                            if (currentItem.SharedPointXs[i] != item.SharedPointXs[i] || currentItem.SharedPointYs[i] != item.SharedPointYs[i])
                                window.CommandManager.Commands.SetPoint.Exucecute(id, i, item.SharedPointXs[i], item.SharedPointYs[i], false);
                    }
                    else
                    {
                        window.CommandManager.Commands.ClearPolygonPoints.Exucecute(id);
                        for (int i = 0; i < item.SharedPointXs.Count; i++)
                            window.CommandManager.Commands.AddPointToPolygon.Exucecute(id, item.SharedPointXs[i], item.SharedPointYs[i]);
                    }

                if (currentItem.SharedWidth != item.SharedWidth)
                    window.CommandManager.Commands.SetWidth.Exucecute(id, item.SharedWidth);
                if (currentItem.SharedHeight != item.SharedHeight)
                    window.CommandManager.Commands.SetHeight.Exucecute(id, item.SharedHeight);
                if (currentItem.SharedAngle != item.SharedAngle)
                    window.CommandManager.Commands.SetAngle.Exucecute(id, item.SharedAngle);
                if (currentItem.SharedMirror != item.SharedMirror)
                    window.CommandManager.Commands.SetIsMirror.Exucecute(id, item.SharedMirror);
                if (currentItem.SharedLayer != item.SharedLayer)
                    window.CommandManager.Commands.SetLayer.Exucecute(id, item.SharedLayer, false);
                if (currentItem.SharedPinNo != item.SharedPinNo)
                    window.CommandManager.Commands.SetPadNumber.Exucecute(id, item.SharedPinNo);
                if (currentItem.SharedLengthDimensionType != item.SharedLengthDimensionType)
                    window.CommandManager.Commands.SetLengthDimensionType.Exucecute(id, item.SharedLengthDimensionType);
                if (currentItem.SharedCircleDimensionType != item.SharedCircleDimensionType)
                    window.CommandManager.Commands.SetCircleDimensionType.Exucecute(id, item.SharedCircleDimensionType);
                if (currentItem.SharedPadDimensionType != item.SharedPadDimensionType)
                    window.CommandManager.Commands.SetPadDimensionType.Exucecute(id, item.SharedPadDimensionType);
                if (currentItem.SharedDimensionTextAlignType != item.SharedDimensionTextAlignType)
                    window.CommandManager.Commands.SetDimensionTextAlignType.Exucecute(id, item.SharedDimensionTextAlignType);
                if (currentItem.SharedDimensionTextAngleType != item.SharedDimensionTextAngleType)
                    window.CommandManager.Commands.SetDimensionTextAngleType.Exucecute(id, item.SharedDimensionTextAngleType);
                if (currentItem.SharedDimensionArrowType != item.SharedDimensionArrowType)
                    window.CommandManager.Commands.SetDimensionArrowType.Exucecute(id, item.SharedDimensionArrowType);
                if (currentItem.SharedDimensionArrowAlignType != item.SharedDimensionArrowAlignType)
                    window.CommandManager.Commands.SetDimensionArrowAlignType.Exucecute(id, item.SharedDimensionArrowAlignType);
                if (currentItem.SharedIsClockwise != item.SharedIsClockwise)
                    window.CommandManager.Commands.SetIsClockwise.Exucecute(id, item.SharedIsClockwise);

                // Path vertexes are diffed by index; for example 5 current and 3 temp vertexes
                // removes indexes 3 and 4, while 2 current and 4 temp appends temp indexes 2 and
                // 3.
                if (item.SharedPathVertexes != null)
                {
                    HashSet<AbstractPathVertex> remove = new HashSet<AbstractPathVertex>();
                    // Current path vertexes are compared by index against the temp ones. Vertexes
                    // beyond the temp count are collected for removal, and temp vertexes beyond
                    // the current count are added after the loop.
                    for (int i = 0; i < currentItem.SharedPathVertexes.Count; i++)
                    {
                        var cpv = currentItem.SharedPathVertexes[i];
                        // Indexes past the last temp vertex are only collected here, since
                        // removing them during the loop would shift the indexes being compared.
                        if (item.SharedPathVertexes.Count - 1 < i)
                        {
                            remove.Add(cpv);
                        }
                        else
                        {
                            var pv = item.SharedPathVertexes[i];
                            if (cpv.SharedPointX != pv.SharedPointX || cpv.SharedPointY != pv.SharedPointY)
                                window.CommandManager.Commands.SetPoint.Exucecute(id, i, pv.SharedPointX, pv.SharedPointY, false);
                            if (cpv.SharedStartPointX != pv.SharedStartPointX || cpv.SharedStartPointY != pv.SharedStartPointY)
                                window.CommandManager.Commands.SetStartPoint.Exucecute(id, i, pv.SharedStartPointX, pv.SharedStartPointY, false);
                            if (cpv.SharedEndPointX != pv.SharedEndPointX || cpv.SharedEndPointY != pv.SharedEndPointY)
                                window.CommandManager.Commands.SetEndPoint.Exucecute(id, i, pv.SharedEndPointX, pv.SharedEndPointY, false);
                            if (cpv.SharedRadius != pv.SharedRadius)
                            {
                                // A positive temp radius is applied with a command; otherwise the
                                // vertex becomes a straight line vertex at the temp point, written
                                // straight into the list.
                                if (pv.SharedRadius > 0)
                                {
                                    window.CommandManager.Commands.SetRadius.Exucecute(id, i, pv.SharedRadius, false);
                                }
                                else
                                {
                                    // Inserting at i before removing the old vertex keeps the list
                                    // length and every later index unchanged.
                                    currentItem.SharedPathVertexes.Insert(i,
                                        new LinePathVertex(pv.SharedPointX, pv.SharedPointY));
                                    currentItem.SharedPathVertexes.Remove(cpv);
                                }
                            }

                            // The clockwise flag is still compared against the old vertex cpv,
                            // even after it was replaced in the list.
                            if (cpv.SharedIsClockwise != pv.SharedIsClockwise)
                                window.CommandManager.Commands.SetIsClockwise.Exucecute(id, i, pv.SharedIsClockwise);

                        }
                    }

                    // Surplus vertexes are removed only after the loop, when indexing no longer
                    // matters.
                    foreach (var id_ in remove)
                    {
                        currentItem.SharedPathVertexes.Remove(id_);
                    }
                    // Starting from the current count appends only the temp vertexes that have no
                    // counterpart; the temp vertex objects themselves are added to the committed
                    // list.
                    for (int i = currentItem.SharedPathVertexes.Count; i < item.SharedPathVertexes.Count; i++)
                    {
                        currentItem.SharedPathVertexes.Add(item.SharedPathVertexes[i]);
                    }
                }

                if (item.SharedInnerObjects != null)
                {
                    // Inner objects such as a copper's cutouts are diffed with the same rules, one
                    // level down.
                    Update(window, currentItem.SharedInnerObjects, item.SharedInnerObjects);
                }
            }

            // Runs after every property change so each void is merged with its final geometry.
            foreach (var item in voids)
            {
                MergeCopperWithCutoutCommand.Instance.Execute(window, item);
            }
        }

        /// <summary>
        /// Entry point that commits the whole temp data manager to committed data.
        /// </summary>
        public void Execute(IPCBDataCore window)
        {
            // Both sections are disposed when the method returns, so rat updates and route
            // optimization requested inside it are deferred until then.
            using var section_UpdateRats = UpdateRatsCommand.Instance.CreateSectionLazyUpdateRats();
            using var section_optimizeBench = window.NetMap.CreateSection_LazyOptimizeRouteObject();
            {
                // Without a temp data manager there is nothing to commit.
                if (window.TempDataManager == null) return;

                // Only copper shapes that exist both in temp and in committed data are examined.
                var tempIds = window.TempDataManager.Objects.CopperShapeIDs;
                foreach (var id in tempIds)
                {
                    if ((window.DataManager.Objects.AllObjectsContainsKey(id)))
                    {
                        var copper = window.DataManager.Objects[id] as AbstractVoid;
                        if (copper != null)
                        {
                            bool isSingle = false;
                            // A copper counts as single-handle edited when its handle type is not
                            // Clearance and any entry of its HandleTypes is Single.
                            if (copper.HandleType != ItemHandleType.Clearance && copper.HandleTypes != null)
                                for (int i = 0; i < copper.HandleTypes.Length; i++)
                                {
                                    if (copper.HandleTypes[i] == ItemHandleType.Single)
                                    {
                                        isSingle = true;
                                        break;
                                    }
                                }
                            if (isSingle)
                            {
                                var copperTemp = window.TempDataManager.Objects[id] as AbstractVoid;
                                if (copperTemp != null)
                                {
                                    // The temp copper's outline is replaced by its clearance
                                    // vectors turned into path vertexes with beziers expanded, so
                                    // Update diffs that outline.
                                    var v = copperTemp.GetClearanceVectors().ToPathVertex(true/*ExpandBezier*/);
                                    copperTemp.PathVertexes.Clear();
                                    copperTemp.PathVertexes.AddRange(v);
                                    // The move-edit flag is set once any such copper is rewritten.
                                    window.Environment.TempEnv.IsEditMoveObject = true;

                                }
                            }
                        }
                    }
                }

                //対象のObjectに紐づくダミーNetを最適化
                OptimizeDummyNetCommand.AfterSetDummyNetToTempData(window, window.TempDataManager.Objects.Objects);

                //対象のObjectの最適化。
                window.NetMap.ExecuteOptimizeRouteObject(window.TempDataManager.SelectedObjects.Objects);

                // Keys are copied before Update because Update removes and adds temp entries and
                // may clear the temp data.
                var keys = window.TempDataManager.Objects.Keys.ToArray();

                // The committed dictionary and the temp objects are diffed from the top level.
                Update(window, window.DataManager.DataDictionary, window.TempDataManager.Objects);

                // Ids that no longer exist in committed data map to null and are dropped, so only
                // surviving objects are optimized.
                var list = keys.Select(p => window.DataManager.Objects[p]).Where(p => p != null);
                window.NetMap.ExecuteOptimizeRouteObject(list);
                NetLogic.Instance.OptimizeTempCopperObject(window);

            }
        }

        /// <summary>
        /// Builds a list of the clearance vectors of each cutout id in the copper's inner objects,
        /// taken on the copper's layer.
        /// </summary>
        public void CollectCutoutVectors(AbstractCopper copper)
        {
            List<Vectors> vs = new List<Vectors>();
            foreach (var id in copper.SharedInnerObjects.CutoutIDs)
            {
                vs.Add(copper.SharedInnerObjects[id].GetClearanceVectors(copper.SharedLayer));
            }
        }


    }
}
