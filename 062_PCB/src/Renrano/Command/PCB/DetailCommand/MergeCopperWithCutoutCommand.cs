/*
 * Reconciles a void with the cutouts it holds. Execute first filters targets, then queues the void
 * for copper recalculation. It merges the void's cutouts into fewer outlines when possible, and
 * splits the void where a cutout divides it, cloning the void for each extra piece. The queue in
 * TempEnv.CoppersNeedToBeREcalced is the state the steps share. ExecuteAndRecalc runs Execute,
 * then recalculates each queued copper and empties the queue. The parameterless Execute gathers
 * voids from the current editing episode's target ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Interface.Manager;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Data;
using Renrano.Data.PCB;
using Renrano.Command;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// VoidとCutoutをマージした新しいVoidを作る
    /// </summary>
    public class MergeCopperWithCutoutCommand
    {
        #region インスタンス
        private static MergeCopperWithCutoutCommand instance;
        private MergeCopperWithCutoutCommand() { }
        /// <summary>
        /// Creates the single instance on first access and returns it after that.
        /// </summary>
        public static MergeCopperWithCutoutCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MergeCopperWithCutoutCommand();
                }
                return instance;
            }
        }
        #endregion

        //================================================================================
        //  private Method
        //================================================================================
        /// <summary>
        /// 複数のCutoutを合成する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="target"></param>
        private void MergeCutouts(IPCBDataCore data, AbstractVoid target)
        {
            List<IVectors> vectors = new List<IVectors>();
            foreach (Cutout cutout in target.SharedInnerObjects.Cutouts)
            {
                vectors.Add(cutout.GetClearanceVectors());
            }
            // Merges the clearance outlines of all cutouts. When the merge returns a different
            // number of outlines than it was given, for example 2 from 3 cutouts, the cutouts are
            // replaced; otherwise nothing changes.
            var ret_arr = Renrano.Data.PCB.PourToCopperCommand.Instance.MergeVectors(vectors, false);
            if (ret_arr.Count != vectors.Count)
            {
                // All existing cutouts are deleted first, then one new cutout is added per merged
                // outline.
                data.CommandManager.Commands.DeleteObjects.Exucecute(false, target.SharedInnerObjects.CutoutIDs.ToArray());
                foreach (var vector in ret_arr)
                {
                    data.CommandManager.Commands.AddCutout.Exucecute(target.ID, target.SharedLayer);
                    // FixVoidVertexs targets LastAddedID, so it must run right after AddCutout for
                    // the outline to land on the cutout just added.
                    FixTempObjectsCommand.Instance.FixVoidVertexs(data, data.DataManager.Objects.LastAddedID, vector.ToPathVertex(true));
                }
                data.Environment.TempEnv.CoppersNeedToBeREcalced.Add(target.ID);
            }
        }

        private void ApplyCutoutModifytoCopper(IPCBDataCore data, AbstractVoid target)
        {
            // The cutouts are copied to an array first, because deleting and re-adding objects
            // changes the inner-object collection during the loop.
            var children_arr = target.SharedInnerObjects.Cutouts.ToArray();
            foreach (AbstractData ao in children_arr)
            {
                Cutout child = (Cutout)ao;

                Vectors child_vectors = child.GetClearanceVectors(child.SharedLayer);

                // Splits the void's outline with the cutout's outline; fewer than two pieces means
                // the cutout does not divide the void, and it is left alone.
                List<Vectors> vectors_list = SplitDataCommand.Instance.SplitVectorsWithOtherVectors(target.GetClearanceVectors(), child_vectors);
                if (vectors_list.Count >= 2)
                {
                    foreach (Vectors vectors in vectors_list.ToArray())
                    {
                        // Pieces lying inside or on the cutout are dropped, leaving only the parts
                        // of the void outside it.
                        if (child_vectors.ContainsOrOnlineAllVector(vectors))
                        {
                            vectors_list.Remove(vectors);
                        }
                    }

                    // If any pieces remain, the cutout is deleted and the void's path is cleared
                    // and rebuilt from the first piece.
                    if (vectors_list.Count != 0)
                    {
                        data.CommandManager.Commands.DeleteObject.Exucecute(child.ID);
                        data.CommandManager.Commands.ClearPathVertix.Exucecute(target.ID);
                        FixTempObjectsCommand.Instance.FixVoidVertexs(data, target.ID, vectors_list[0].ToPathVertex(true));

                        if (vectors_list.Count >= 2)
                        {
                            for (int i = 1; i < vectors_list.Count; i++)
                            {
                                Vectors vectors = vectors_list[i];
                                // Each further piece becomes a clone whose inner objects and path
                                // are emptied, then filled with the piece's vertices and copies of
                                // the target's cutouts. The clone is fixed under the target's
                                // parent, or under -1 when there is none.
                                AbstractVoid clone_target = target.Clone(true) as AbstractVoid;
                                clone_target.SharedInnerObjects.Clear();
                                clone_target.SharedPathVertexes.Clear();
                                clone_target.SharedPathVertexes.AddRange(vectors.ToPathVertex(true));
                                foreach (Cutout cut in target.SharedInnerObjects.Cutouts)
                                {
                                    clone_target.SharedInnerObjects.Add(cut.Clone(true));
                                }
                                int fixed_id = FixTempObjectsCommand.Instance.FixObject(data, target.ParentData != null ? target.ParentData.ID : -1, clone_target);
                                data.Environment.TempEnv.CoppersNeedToBeREcalced.Add(fixed_id);
                                // The clone is queued for recalculation and processed recursively,
                                // so its copied cutouts are applied to it in turn.
                                ApplyCutoutModifytoCopper(data, data.DataManager.Objects[fixed_id] as AbstractVoid);
                            }
                        }
                    }
                }
            }

            // A second pass runs after any splitting and deletes each cutout whose outline is not
            // wholly inside or on the void's current outline.
            Vectors target_vector = target.GetClearanceVectors();

            var children_arr_2 = target.SharedInnerObjects.Cutouts.ToArray();
            for (int i = 0; i < children_arr_2.Length; i++)
            {
                Cutout child = (Cutout)children_arr_2[i];
                Vectors child_vectors = child.GetClearanceVectors();
                if (!target_vector.ContainsOrOnlineAllVector(child_vectors))
                {
                    data.CommandManager.Commands.DeleteObject.Exucecute(child.ID);
                    continue;
                }
            }
        }

        //================================================================================
        // public Method
        //================================================================================
        public void ExecuteAndRecalc(IPCBDataCore window, AbstractVoid target)
        {
            Execute(window, target);
            // Only ids still present in the data manager are recalculated; ids removed during
            // Execute are skipped.
            foreach (var copper_id in window.Environment.TempEnv.CoppersNeedToBeREcalced)
            {
                if (window.DataManager.Objects.AllObjectsContainsKey(copper_id))
                {
                    PourToCopperCommand.Instance.Excecute(window, window.DataManager.Objects[copper_id] as AbstractCopper, null, true);
                }
            }
            // The queue is emptied so the next run starts without stale ids.
            window.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();
        }

        /// <summary>
        /// ターゲットのVoidとCopperを反応させる
        /// </summary>
        /// <param name="window"></param>
        /// <param name="target"></param>
        public void Execute(IPCBDataCore window, AbstractVoid target)
        {
            if (target == null) { return; }
            if (target.ItemTypeBit == PCBItemType.BitType.Cutout) { return; }
            if (target.ItemTypeBit == PCBItemType.BitType.Measure) { return; }
            if (target.SharedInnerObjects == null) { return; }

            // Footprint voids skip these checks. A void with a parent is processed only while
            // footprint editing is on, and a void without cutouts is not processed at all.
            if (target.ItemTypeBit != PCBItemType.BitType.FOOTPRINT3_VOID)
            {
                //フットプリントVoid以外orフットプリントの編集中はExcuteする
                if (target.ParentData != null && !window.Environment.IsEditableFootPrintMode)
                {
                    return;
                }
                if (!target.SharedInnerObjects.AllCutoutIDs.Any())
                {
                    return;
                }
            }
            // The target is queued before merging and splitting, which may add further ids of
            // their own.
            window.Environment.TempEnv.CoppersNeedToBeREcalced.Add(target.ID);
            MergeCutouts(window, target);
            ApplyCutoutModifytoCopper(window, target);
        }

        public void Execute(IPCBDataCore window)
        {
            // The editing episode's target ids are copied to an array before the objects are
            // examined.
            int[] ids = window.History.CurrentEditingEpisode.TargetIds.ToArray();
            // The HashSet makes each void run once, even when several of its cutouts and the void
            // itself were edited.
            HashSet<AbstractVoid> acc = new HashSet<AbstractVoid>();
            foreach (var id in ids)
            {
                if (window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    AbstractData ao = window.DataManager.Objects[id];
                    if (ao is Cutout)
                    {
                        if (ao.ParentData != null && ao.ParentData is AbstractVoid)
                        {
                            acc.Add((AbstractVoid)ao.ParentData);
                        }
                    }
                    else if ((ao is AbstractVoid))
                    {
                        acc.Add((AbstractVoid)ao);
                    }
                }
            }
            foreach (AbstractVoid zone in acc) { Execute(window, zone); }
        }
    }
}
