/*
 * Finds vias that are floating (no connection) or stubs (connected on one layer), and drills that
 * duplicate one another, and records each as a DRC error. Check runs only when the setting is
 * active, and it runs the floating/stub pass before the duplicate-drill pass. Within each net,
 * vias stacked end to end at one position are judged as a single via. A via's connected layers
 * come from routes, inner-layer connections, pad clearance contacts, and copper or thermal lines
 * on layers 1 and 255. The shared error limit is tested after every added error, and reaching it
 * ends the run.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Collection;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using static Renrano.Data.PCB.Helper.GeoCalculator;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;
using Renrano.Utility;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Runs the floating/stub via check and the duplicate drill check as a single rule; its setting
    /// object comes from the source and is keyed by this instance.
    /// </summary>
    public class DRCFloatingStubViaCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCFloatingStubViaCommand() : base()
        {

        }
        /// <summary>
        /// The setting returned for this command must implement IRuleCheckActiveSetting, or the
        /// cast throws.
        /// </summary>
        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }
        /// <summary>
        /// Returns false when inactive; otherwise returns true only when the error limit has been
        /// reached.
        /// </summary>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
                return false;
            return CheckVia(source.DataSource, source.GetSetting(this));
        }
        #region Obejct Analysis



        /// <summary>
        /// The data source is expected to be an IPCBDataCore; the error type is taken from the
        /// active setting and stamped on every error.
        /// </summary>
        private bool CheckVia(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            var pcbCore = p as IPCBDataCore;
            var error = pcbCore.DataManager.ErrorDataDictionary;
            var uType = ((IRuleCheckActiveSetting)x).ToErrorType();
            CheckFloatingStubVia(pcbCore, error, uType);
            // The duplicate-drill pass is skipped when the floating/stub pass already filled the
            // error limit.
            if (pcbCore.Environment.DesignRule.Check.Options.ErrorLimit <= error.DrcErrorCount)
                return true;
            CheckVia(pcbCore, error, uType);
            return (pcbCore.Environment.DesignRule.Check.Options.ErrorLimit <= error.DrcErrorCount);
        }

        /// <summary>
        /// Adds to contactLayers each layer shared by both stacks on which their clearance outlines
        /// hit or contain each other. The return value reflects the whole set, including anything
        /// it held before the call.
        /// </summary>
        private bool HitPatEachPat(IPCBDataCore p, PadStack x, PadStack y, ref HashSet<int> contactLayers)
        {
            var length = x.GetLayerLength();
            var otherLength = y.GetLayerLength();
            // If the two layer ranges do not overlap, there is no common layer to test.
            if (!length.Hit(otherLength))
                return false;

            // Both ranges are converted to layer indices through the current layer setting, so
            // only layers present in that setting are compared.
            var commonLayers = length.GetLayerIndexs(p.Environment.LayerSetting).Intersect(otherLength.GetLayerIndexs(p.Environment.LayerSetting));

            foreach (var common in commonLayers)
            {
                var CrV = x.GetClearanceVectors(common);
                var C = y.GetClearanceVectors(common);

                // A single hit or containment between the two outlines is enough to count the
                // layer as a contact.
                if (C.GetHitOrContainsAny(CrV) is not null)
                {
                    contactLayers.Add(common);
                }
            }
            return contactLayers.Count > 0;
        }


        #endregion
        /// <summary>
        /// Reports DuplicateDrill when two drills share a position and have overlapping layer
        /// ranges that do not merely meet end to end.
        /// </summary>
        private static void CheckVia(IPCBDataCore p, ErrorDataDictionary x,ErrorType y)
        {
            #region prepare divisioned space for drill
            // Drill objects whose data lookup returns null are left out of both the bounding area
            // and the indexed list.
            var builder = new MaximalAreaBuilder();
            var drills = new List<AbstractData>();
            foreach (var id in p.DataManager.Objects.AllDrillIDs)
            {
                AbstractData data = p.GetData(id);
                if (data is null)
                {
                    continue;
                }
                builder.AddArea(data.GetArea());
                drills.Add(data);
            }
            // The spatial index covers the combined area of all drills, and indices in it match
            // positions in the drills list.
            var divSpace = new PCBDivisionedSpaceClearance(false, builder.Build(), 0);


            for (int i = 0; i < drills.Count; i++)
            {

                AbstractData a = drills[i];
                LayerLength lenA = a.GetLayerLength();

                // Each drill is added under its list index, and every index returned for its area
                // is tested as a possible duplicate.
                foreach (int j in divSpace.AddAndGetHits(i, a.GetArea()))
                {
                    // Overlapping areas are not enough, since a duplicate must sit at exactly the
                    // same shared point.
                    if (a.SharedPointX != drills[j].SharedPointX || a.SharedPointY != drills[j].SharedPointY)
                        continue;
                    var b = drills[j];
                    LayerLength lenB = b.GetLayerLength();

                    // Two ranges that only meet are treated as a stack and skipped. For example, A
                    // on 1..3 and B on 3..5 give lenA.Type2 == lenB.Type1 == 3.
                    if (lenA.Hit(lenB) && lenA.Type1 != lenB.Type2 && lenA.Type2 != lenB.Type1)
                    {

                        x.AddDrcError(new DrcErrorConfig().SetType(y, DRCCheckType.DuplicateDrill)
                            .SetPoint(b.CenterPoint()));

                        // Reporting stops as soon as the shared error count reaches the limit.
                        if (p.Environment.DesignRule.Check.Options.ErrorLimit <= x.DrcErrorCount)
                            return;

                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Per net, collects the layers each via (or via stack) connects to. Zero layers gives
        /// FloatingVia and exactly one gives StubVia. The errors are added only after all nets have
        /// been scanned.
        /// </summary>
        private void CheckFloatingStubVia(IPCBDataCore p, ErrorDataDictionary x, ErrorType y)
        {
            #region floatingsub
            var spliter = new DynamicCopperSpliter(false);
            List<ViaStack> unconnected = new List<ViaStack>();
            List<ViaStack> oneConnected = new List<ViaStack>();
            // Keyed by the ID of the via that starts a stack, this holds the combined layer range
            // of the whole stack and is used as the reported layer range.
            Dictionary<int, LayerLength> couples = new Dictionary<int, LayerLength>();
            

            foreach (string netName in p.DataManager.Objects.NetNames)
            {
                var netObj = p.DataManager.Objects.NetObjects[netName];
                var pads = NetLogic.ExtractPadStacks(netObj);
                var vias = NetLogic.ExtractViaStacks(netObj);

                // Maps a via ID to the layers on which its clearance outline touches a pad of the
                // same net.
                Dictionary<int, HashSet<int>> dicBuffer = new Dictionary<int, HashSet<int>>();

                // Pads and vias are kept in separate sets, so the pair callback can tell which
                // side is the pad by checking membership in IdsPads.
                var IdsPads = new HashSet<PadStack>();
                var innerIdsPads = new HashSet<PadStack>();
                foreach (var v in pads)
                    if (v is PadStack p2)
                        IdsPads.Add(p2);
                foreach (var v in vias)
                    if (v is PadStack p2)
                        innerIdsPads.Add(p2);

                // Each via/pad pair reported by the pair search is tested layer by layer. Hit
                // layers merge into the via's entry, so one via can gather layers from several
                // pads.
                Utility.Collection.UseTree<PadStack>.BruteForce(IdsPads, innerIdsPads, (first, second) =>
                {
                    var pad = IdsPads.Contains(first) ? first : second;
                    var viaPad = IdsPads.Contains(first) ? second : first;
                    HashSet<int> pre = new HashSet<int>();
                    if (HitPatEachPat(p, viaPad, pad, ref pre))
                    {
                        if (dicBuffer.ContainsKey(viaPad.ID))
                            dicBuffer[viaPad.ID].AddRange(pre);
                        else
                            dicBuffer.Add(viaPad.ID, pre);
                    }
                });

                // The copper and thermal indexes are built lazily, at most once per net, and only
                // when some via still has fewer than two connected layers.
                PCBDivisionedSpaceClearance? divisionedSpace = null;
                PCBDivisionedSpaceClearance? threDivisionedSpace = null;
                List<VectorsCopper> copperObjs = new List<VectorsCopper>();
                List<ThermalLine> threLines = new List<ThermalLine>();

                // Vias already taken in as members of an earlier stack are skipped, so each stack
                // is judged once, under its first via.
                List<int> checkedId = new List<int>();
                foreach (ViaStack via in vias.OfType<ViaStack>())
                {
                    if (checkedId.Contains(via.ID))
                        continue;
                    HashSet<int> touchedLayer = new HashSet<int>();


                    LayerLength length = via.GetLayerLength();
                    int type1 = length.Type1;
                    int type2 = length.Type2;

                    // When stacked vias are disabled in the design rule, the stack holds only this
                    // via.
                    var stack = HitStack(innerIdsPads, via, p.Environment.DesignRule.StackVia.Enable);
                    foreach (ViaStack vs in stack)
                    {
                        var ll = vs.GetLayerLength();
                        type1 = System.Math.Min(type1, ll.Type1);
                        type2 = System.Math.Max(type2, ll.Type2);
                        checkedId.Add(vs.ID);
                    }
                    // For example, a stack of vias on 1..3 and 3..6 is stored as the range 1..6.
                    couples[via.ID] = new LayerLength(type1, type2);

                    foreach (ViaStack other in stack)
                    {
                        // Each route connected to a stack member contributes its layer as a
                        // connected layer.
                        foreach (var ar in SpreadHelper.GetRoutes(p, other, 0))
                        {
                            touchedLayer.Add(ar.SharedLayer);
                        }
                        touchedLayer.AddRange(other.ConnectedInnerLayers);
                        // Two distinct connected layers already rule out both floating and stub,
                        // so the rest of the stack is not examined.
                        if (touchedLayer.Count >= 2)
                            break;
                        if (divisionedSpace == null)
                        {
                            var innerBuilder = new MaximalAreaBuilder();

                            foreach (var redun in p.DataManager.Objects.DynamicCoppers)
                            {
                                if (redun.SharedNetName != netName)
                                    continue;
                                // Only dynamic copper of this net on layers 1 and 255 is indexed,
                                // so copper contacts can only add those two layers.
                                if (redun.SharedLayer is 1 or 255)
                                {
                                    // Splits filling shapes and static copper into copper pieces
                                    // and collects thermal lines. It returns false only when a
                                    // thermal-line item fails the cast, and in that case its area
                                    // is left out of the index bounds.
                                    bool PickupCS(AbstractData data)
                                    {
                                        if (data.ItemTypeBit == PCBItemType.BitType.FillingShape)
                                        {
                                            foreach (var cs in spliter.Split((FillingShape)data))
                                            {
                                                copperObjs.Add(cs);
                                            }
                                            return true;
                                        }
                                        if (data.ItemTypeBit == PCBItemType.BitType.StaticCopper)
                                        {
                                            foreach (var cs in spliter.Split((StaticCopper)data))
                                            {
                                                copperObjs.Add(cs);
                                            }
                                            return true;
                                        }
                                        if (data.ItemTypeBit == PCBItemType.BitType.ThermalLine)
                                        {
                                            var tline = data as ThermalLine;
                                            if (tline == null)
                                                return false;
                                            threLines.Add(tline);
                                            return true;
                                        }
                                        // Other item types are not collected, but their area still
                                        // widens the index bounds.
                                        return true;
                                    }
                                    foreach (var filling in redun.SharedInnerObjects.Objects)
                                    {
                                        if (!PickupCS(filling))
                                            continue;
                                        innerBuilder.AddArea(filling.GetArea());
                                    }
                                }
                            }
                            // Both indexes share the same bounds. Index numbers in divisionedSpace
                            // match copperObjs positions, and those in threDivisionedSpace match
                            // threLines positions.
                            divisionedSpace = new PCBDivisionedSpaceClearance(true, innerBuilder.Build(), 0);
                            threDivisionedSpace = new PCBDivisionedSpaceClearance(true,innerBuilder.Build(), 0);
                            for (int i = 0; i < copperObjs.Count; i++)
                            {
                                divisionedSpace.Add(i, copperObjs[i].GetArea());
                            }
                            for(int i = 0; i < threLines.Count; i++)
                            {
                                threDivisionedSpace.Add(i, threLines[i].GetArea());
                            }
                        }
                        // May add layer 1 and/or 255 to touchedLayer when this member's clearance
                        // touches outer copper or a thermal line.
                        CheckViaEachPad(divisionedSpace, threDivisionedSpace, copperObjs, threLines, other,touchedLayer);

                        // Pad contacts from dicBuffer are merged only after the copper test, and
                        // only when fewer than two layers are known so far.
                        if (touchedLayer.Count >= 2)
                        {
                            break;
                        }
                        else if (dicBuffer.ContainsKey(other.ID))
                        {
                            touchedLayer.AddRange(dicBuffer[other.ID]);
                        }
                    }
                    // The count is of distinct layers, so several connections on one layer still
                    // leave the via a stub.
                    if (touchedLayer.Count == 0)
                        unconnected.Add(via);
                    else if (touchedLayer.Count == 1)
                        oneConnected.Add(via);
                }
            }
            // Floating vias are all reported before any stub via.
            foreach (ViaStack vs in unconnected)
            {
                // Uses the stack's combined range when one was recorded, and otherwise the via's
                // own range.
                LayerLength length = couples.ContainsKey(vs.ID) ? couples[vs.ID] : vs.GetLayerLength();
                x.AddDrcError(new DrcErrorConfig().SetType(y, DRCCheckType.FloatingVia)
                    .SetLayer(length.Type1, length.Type2)
                    .SetTarget(vs.SharedDisplayNetName)
                    .SetPoint(vs.CenterPoint()));

                if (p.Environment.DesignRule.Check.Options.ErrorLimit <= x.DrcErrorCount)
                    return;
            }
            foreach (ViaStack vs in oneConnected)
            {
                LayerLength length = couples.ContainsKey(vs.ID) ? couples[vs.ID] : vs.GetLayerLength();
                x.AddDrcError(new DrcErrorConfig().SetType(y, DRCCheckType.StubVia)
                    .SetLayer(length.Type1, length.Type2)
                    .SetTarget(vs.SharedDisplayNetName)
                    .SetPoint(vs.CenterPoint()));

                if (p.Environment.DesignRule.Check.Options.ErrorLimit <= x.DrcErrorCount)
                    return;
            }
            #endregion
        }
        /// <summary>
        /// Collects the vias at the target's position that chain end to end with it. It is a
        /// depth-first walk starting from the target, and the result always contains the target.
        /// </summary>
        private static HashSet<ViaStack> HitStack(HashSet<PadStack> others, ViaStack target, bool stackvia)
        {
            Stack<Pair<PointL, LayerLength>> time = new Stack<Pair<PointL, LayerLength>>();
            var result = new HashSet<ViaStack>();
            result.Add(target);
            // The loop body runs at most once and acts as a conditional on stackvia.
            while (stackvia)
            {
                time.Push(new Pair<PointL, LayerLength>(target.CenterPoint(), target.GetLayerLength()));
                while (time.Count > 0)
                {
                    var po = time.Pop();
                    var point = po.Type1;
                    var length = po.Type2;
                    // Every entry in others is cast to ViaStack, and entries already in the result
                    // are skipped so each via is pushed only once.
                    foreach (ViaStack via in others.Cast<ViaStack>())
                    {
                        if (via is null || result.Contains(via))
                            continue;
                        // Vias in a stack must sit at the same point as the via being expanded.
                        if (point.X != via.SharedPointX || point.Y != via.SharedPointY)
                            continue;

                        LayerLength local = via.GetLayerLength();
                        // Only end-to-end neighbours join, either above or below. For example,
                        // from 1..3 the walk accepts 3..6 and then, from 3..6, accepts 6..8.
                        if (local.Type1 != length.Type2 && local.Type2 != length.Type1)
                            continue;
                        result.Add(via);
                        time.Push(new Pair<PointL, LayerLength>(via.CenterPoint(), via.GetLayerLength()));
                    }
                }
                break;
            }
            return result;

        }
        /// <summary>
        /// Adds layer 1 and/or 255 to touchedList when the via's clearance outline on that layer
        /// hits copper or reaches a thermal line's pad side. Layers already present are not tested
        /// again.
        /// </summary>
        private static void CheckViaEachPad(PCBDivisionedSpaceClearance divisionedSpace,
            PCBDivisionedSpaceClearance threDivisionedSpace,
            List<VectorsCopper> copperObjs, List<ThermalLine> threLines,
            ViaStack via,HashSet<int> touchedList)
        {
            LayerLength length = (via).GetLayerLength();
            PointL po = via.CenterPoint();
            var area = via.GetArea();
            Dictionary<int, Vectors> vDic = new Dictionary<int, Vectors>();
            // The copper pass runs only when there are copper pieces, and the loop body runs at
            // most once; the thermal-line pass below does not depend on it.
            var all = copperObjs.Any();
            for (; all;)
            {
                // An outer layer is tested only if the via reaches it and it is not yet connected.
                bool top = length.Type1 == 1 && (!touchedList.Contains(1));
                bool bottom = length.Type2 == 255 && (!touchedList.Contains(255));
                foreach (var num in divisionedSpace.GetHits(area))
                {
                    VectorsCopper cs = copperObjs[num];

                    // Pieces on layer 1 or 255 are skipped once that layer no longer needs
                    // testing, while pieces on other layers always pass these filters.
                    if (top || cs.SharedLayer != 1)
                    {
                        if (bottom || cs.SharedLayer != 255)
                        {
                            // The tolerance is half the outline thickness, except for old static
                            // copper and for meshed copper with a pattern fill, which use zero.
                            long dist = 0;
                            if (!cs.IsOldStaticCopper)
                            {
                                if (!cs.SharedUseMesh || cs.SharedPlaneFilledType != PlaneFilledType.Pattern)
                                {
                                    dist = cs.SharedOutlineThickness / 2;
                                }
                            }
                            // Clearance outlines are computed once per layer and cached for the
                            // rest of this call, copper and thermal passes alike.
                            if (!vDic.ContainsKey(cs.SharedLayer))
                            {
                                vDic[cs.SharedLayer] = via.GetClearanceVectors(cs.SharedLayer);
                            }
                            // Iterates a one-element array, so the break below only ends testing
                            // of this piece.
                            foreach (var shape in new[] { cs.Shapes })
                            {
                                if (shape.IsHitOrContains(vDic[cs.SharedLayer], po, dist, true))
                                {
                                    if (cs.SharedLayer == 1)
                                    {
                                        top = false;
                                        touchedList.Add(1);
                                    }
                                    else if (cs.SharedLayer == 255)
                                    {
                                        bottom = false;
                                        touchedList.Add(255);
                                    }
                                }
                                if (touchedList.Count >= 2)
                                    break;
                            }
                        }
                    }
                }
                break;
            }
            // With no thermal lines the copper result is final.
            if (!threLines.Any())
                return;
            bool topThre = length.Type1 == 1 && (!touchedList.Contains(1));
            // These flags are recomputed from touchedList, so layers found by the copper pass are
            // not tested again.
            bool bottomThre = length.Type2 == 255 ? (!touchedList.Contains(255)) : false;
            foreach (var num in threDivisionedSpace.GetHits(area))
            {
                ThermalLine tl = threLines[num];
                if (topThre || tl.SharedLayer != 1)
                {
                    if (bottomThre || tl.SharedLayer != 255)
                    {
                        if (!vDic.ContainsKey(tl.SharedLayer))
                        {
                            vDic[tl.SharedLayer] = via.GetClearanceVectors(tl.SharedLayer);
                        }
                        // A thermal line counts as a contact only when its pad-side point lies
                        // inside the via's clearance outline on that layer.
                        if (vDic[tl.SharedLayer].Contains(tl.GetPadSidePoint(), true))
                        {
                            if (tl.SharedLayer == 1)
                            {
                                topThre = false;
                                touchedList.Add(1);
                            }
                            else if (tl.SharedLayer == 255)
                            {
                                bottomThre = false;
                                touchedList.Add(255);
                            }
                            // Two connected layers are enough, so the remaining thermal lines are
                            // not examined.
                            if (touchedList.Count >= 2)
                                return;
                        }
                    }
                }
            }
        }
    }
}
