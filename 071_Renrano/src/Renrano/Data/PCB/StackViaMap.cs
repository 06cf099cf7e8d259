/*
 * Finds stack vias, which are chains of ViaStack objects on the same net and shared point whose
 * layer spans meet end to end, and builds temporary preview routes for them while vias are being
 * moved. A lookup starts from GetStackVia over a set of targets. It takes candidate neighbors from
 * the parent's clearance map for committed vias, or from a spatial index built over the temporary
 * vias, and then walks the chain upward and downward from the target. GetStackViaTempRoute
 * rebuilds the temporary data manager contents and TempStackViaRoute from the current drag offset.
 * The misalignment helpers compare two vias' center distance and the overlap of their pads on the
 * shared layer. The stack-via searches, the temporary route build and the two misalignment checks
 * return empty or false when the StackVia design rule is disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public class StackViaMap
    {
        /// <summary>
        /// Supplies the design rules, the committed and temporary data managers, the clearance map
        /// and the cursor used by every lookup here.
        /// </summary>
        private IPCBDataCoreInfo _parent;

        /// <summary>
        /// Zero-length routes created by the last GetStackViaTempRoute call; that call clears and
        /// refills this list.
        /// </summary>
        public List<Route> TempStackViaRoute;

        /// <summary>
        /// Stays null until CreateStackViaSelectedState is called; AddStackViaSelected accepts
        /// every ID while it is null.
        /// </summary>
        private SaveStackViaSelectedState _StackViaSelectedState;

        public StackViaMap(IPCBDataCoreInfo parent)
        {
            _parent = parent;
            TempStackViaRoute = new List<Route>();
        }

        private bool IsEnableStackVias()
        {
            return _parent.Environment.DesignRule.StackVia.Enable;
        }

        #region ViaStack関連

        /// <summary>
        /// StackViaを取得します。
        /// </summary>
        public Dictionary<int, IEnumerable<ViaStack>> GetStackVia(IEnumerable<AbstractData> targets)
        {
            // Keyed by target ID; an empty dictionary is returned when stack vias are disabled.
            Dictionary<int, IEnumerable<ViaStack>> retStackVias = new Dictionary<int, IEnumerable<ViaStack>>();
            if (!IsEnableStackVias())
            {
                return retStackVias;
            }

            // Built lazily, at most once per call, and only when a target comes from the temporary
            // data manager.
            PCBDivisionedSpaceClearance divSpace = null;

            foreach (AbstractData target in targets)
            {
                if (target.ItemType != PCBItemType.ViaStack)
                {
                    continue;
                }

                // Skips duplicate targets with the same ID, so each ID is resolved once.
                if (retStackVias.ContainsKey(target.ID))
                {
                    continue;
                }

                // Committed vias get their neighbors from the parent's clearance map; targets
                // found in neither manager are left out of the result.
                if (_parent.DataManager.Objects.ViaStacks.Contains(target))
                {
                    retStackVias[target.ID] = GetStackVia(GetHitCheckToTargetStackVias(target), target as ViaStack);
                    continue;
                }

                if (_parent.TempDataManager.Objects.ViaStacks.Contains(target))
                {
                    if (divSpace == null)
                    {
                        divSpace = GetDivisionedSpaceClearance();
                    }
                    // The divisioned space is shared by all temporary targets in this call, so its
                    // indices stay valid only while the temporary via collection is unchanged.
                    retStackVias[target.ID] = GetStackVia(GetHitCheckToTargetStackVias(divSpace, target), target as ViaStack);
                }
            }

            return retStackVias;
        }

        public IEnumerable<ViaStack> GetStackVia(AbstractData target)
        {
            Dictionary<int, IEnumerable<ViaStack>> viaStacks = GetStackVia(new List<AbstractData> { target });
            if (!viaStacks.Any())
            {
                yield break;
            }

            if (!viaStacks.ContainsKey(target.ID))
            {
                yield break;
            }

            // The chain always starts with the target itself, so a count of one means no other via
            // is stacked on it and nothing is yielded.
            if (viaStacks[target.ID].Count() <= 1)
            {
                yield break;
            }

            foreach (ViaStack viaStack in viaStacks[target.ID])
            {
                yield return viaStack;
            }
        }

        public IEnumerable<ViaStack> GetStackVia(IEnumerable<AbstractData> obj_source, ViaStack target)
        {
            if (!IsEnableStackVias() || obj_source == null || target == null)
            {
                yield break;
            }

            List<ViaStack> via_source = new List<ViaStack>();
            foreach (AbstractData obj in obj_source)
            {
                // Only ViaStacks on the target's net at exactly the same shared point can join the
                // chain; the target itself may pass this filter too.
                if (!(obj is ViaStack viaObj))
                {
                    continue;
                }

                if (viaObj.SharedNetName != target.SharedNetName)
                {
                    continue;
                }

                if (viaObj.SharedPointX != target.SharedPointX || viaObj.SharedPointY != target.SharedPointY)
                {
                    continue;
                }

                via_source.Add(viaObj);
            }

            // Output order is the target, then the chain found with is_direction_down false, then
            // the chain found with it true.
            yield return target;

            foreach (ViaStack res in GetStackVia(via_source, target, false))
            {
                yield return res;
            }

            foreach (ViaStack res in GetStackVia(via_source, target, true))
            {
                yield return res;
            }
        }

        /// <summary>
        /// viaを昇順、下降ごとにソートし、重複しているviaで結果に出力
        /// </summary>
        private IEnumerable<ViaStack> GetStackVia(IEnumerable<ViaStack> via_source, ViaStack target, bool is_direction_down)
        {
            // Groups candidates by the layer where they would connect to the previous via: Type1
            // when walking down, Type2 when walking up.
            Dictionary<int, List<ViaStack>> divisionedViaSource = new Dictionary<int, List<ViaStack>>();
            
            foreach (ViaStack via in via_source)
            {
                int type = is_direction_down ? via.GetLayerLength().Type1 : via.GetLayerLength().Type2;
                if (!divisionedViaSource.ContainsKey(type))
                {
                    divisionedViaSource[type] = new List<ViaStack>();
                }
                divisionedViaSource[type].Add(via);
            }

            Stack<int> layerManager = new Stack<int>();
            if (divisionedViaSource.Count > 0)
            {
                // The walk starts from the target's far end in the walking direction, which is
                // Type2 when down and Type1 when up.
                layerManager.Push(is_direction_down ? target.GetLayerLength().Type2 : target.GetLayerLength().Type1);
            }

            // The stack never holds more than one layer, so this loop follows a single chain and
            // stops at the first layer with no matching group.
            while (layerManager.Count != 0)
            {
                int layer = layerManager.Pop();
                if (divisionedViaSource.ContainsKey(layer))
                {
                    ViaStack next = null;
                    // Among vias starting at this layer, the one with the smallest Type2 minus
                    // Type1 span wins, and on a tie the earlier one is kept. For example, with
                    // 3..5 and 3..4 both present at layer 3 while walking down, 3..4 is chosen and
                    // the walk continues from layer 4.
                    foreach (ViaStack via in divisionedViaSource[layer])
                    {
                        if (next == null)
                        {
                            next = via;
                        }
                        else
                        {
                            int viaLayerLength = via.GetLayerLength().Type2 - via.GetLayerLength().Type1;
                            if ((next.GetLayerLength().Type2 - next.GetLayerLength().Type1) > viaLayerLength)
                            {
                                next = via;
                            }
                        }
                    }

                    if (next != null)
                    {
                        layerManager.Push(is_direction_down ? next.GetLayerLength().Type2 : next.GetLayerLength().Type1);
                        yield return next;
                    }
                }
            }
        }

        /// <summary>
        /// StackViaを取得します。
        /// </summary>
        public IEnumerable<ViaStack> GetHitCheckToTargetStackVias(AbstractData target)
        {
            foreach (ViaStack via in _parent.ClearanceMap.GetViaStackWithinTheSameArea(target))
            {
                yield return via;
            }
        }

        private IEnumerable<ViaStack> GetHitCheckToTargetStackVias(PCBDivisionedSpaceClearance divSpace, AbstractData target, bool isCheckSelef = false)
        {
            // Hit indices are positions in the temporary ViaStacks enumeration, matching the
            // indices assigned in GetDivisionedSpaceClearance.
            foreach (int hitIndex in divSpace.GetHits(target.GetArea()))
            {
                if (!(_parent.TempDataManager.Objects.ViaStacks.ElementAt(hitIndex) is ViaStack viaStack))
                {
                    continue;
                }

                // The callers in this class use the default of false, so the target itself is
                // returned among its own hits.
                if (isCheckSelef && viaStack.ID == target.ID)
                {
                    continue;
                }

                yield return viaStack;
            }
        }

        /// <summary>
        /// PCBDivisionedSpaceClearanceインスタンスを取得します。
        /// QNTMPデータなどの空間階層化を行うものです:202207
        /// </summary>
        private PCBDivisionedSpaceClearance GetDivisionedSpaceClearance()
        {
            IEnumerable<AbstractData> vias = _parent.TempDataManager.Objects.ViaStacks;
            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            foreach (AbstractData via in vias)
            {
                builder.AddArea(via.GetArea());
            }
            // The bounds cover the areas of all temporary vias; the first argument is true only
            // when there are more than 32 vias.
            PCBDivisionedSpaceClearance divSpace = new PCBDivisionedSpaceClearance(32 < vias.Count(), builder.Build(), 0L);

            // Each via is registered under its enumeration index so that GetHits results can be
            // mapped back with ElementAt.
            for (int i = 0; i < vias.Count(); i++)
            {
                divSpace.Add(i, vias.ElementAt(i).GetArea());
            }

            return divSpace;
        }

        public void GetStackViaTempRoute(List<ViaStack> baseViaDic)
        {
            if (!IsEnableStackVias())
            {
                return;
            }

            PointL tempFixedPoint = _parent.Environment.MoveStartPoint;
            PointL tempCursorPoint = _parent.GetCursorPoint();

            // The drag offset runs from MoveStartPoint to the cursor; each base via is later
            // shifted back by it, so its shared point lines up with the committed vias again.
            long gapX = tempCursorPoint.X - tempFixedPoint.X;
            long gapY = tempCursorPoint.Y - tempFixedPoint.Y;
            PointL moveVector = new PointL(gapX, gapY);
            _parent.Environment.Mode.RouteMode.ResetThickness(_parent);
            AbstractModeSetting viaRouteSetting = _parent.Environment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_ROUTE);

            // The layer spans are captured before the temporary data is cleared; chain members
            // that match one of them are treated as moved vias rather than as connections.
            List<LayerLength> tempViaStacks = new List<LayerLength>();
            foreach (ViaStack start in baseViaDic)
            {
                tempViaStacks.Add(start.GetLayerLength());
            }
            _parent.TempDataManager.Objects.Clear();
            _parent.TempDataManager.SelectedObjects.Clear();

            TempStackViaRoute.Clear();

            foreach (ViaStack startVia in baseViaDic)
            {
                // This mutates the passed via's position in place before the chain is searched
                // among committed vias.
                startVia.Move(-1 * moveVector.X, -1 * moveVector.Y);
                foreach (ViaStack targetVia in GetStackVia(_parent.DataManager.Objects.ViaStacks, startVia))
                {
                    // Contains relies on LayerLength equality; a matching via, including startVia
                    // itself at the head of the chain, becomes a handle instead of getting a
                    // route.
                    if (tempViaStacks.Contains(targetVia.GetLayerLength()))
                    {
                        _parent.TempDataManager.AddHandle(targetVia);
                    }
                    else
                    {
                        // Vias without a net name, or without a layer boundary shared with
                        // startVia, get no preview route.
                        if (string.IsNullOrEmpty(targetVia.NetName))
                        {
                            continue;
                        }
                        int lastLayer = GetCrossLayer(startVia, targetVia);
                        if (lastLayer == -1)
                        {
                            continue;
                        }

                        // Start and end are both startVia's shared point, so the route has zero
                        // length and sits on the crossing layer with the CREATE_ROUTE thickness.
                        Route route = new Route(startVia.SharedNetName, startVia.SharedPointX, startVia.SharedPointY, startVia.SharedPointX, startVia.SharedPointY, viaRouteSetting.GetThickness(_parent), startVia.SharedLineCap, lastLayer);
                        TempStackViaRoute.Add(route);

                        _parent.TempDataManager.Objects.Add(route);
                    }
                }
            }

            // Run once after all handles and routes are added, so the handle targets reflect the
            // rebuilt temporary data.
            _parent.TempDataManager.ReCreateHandleTargets();
        }

        /// <summary>
        /// 許容値分ずれていた場合にStackVia開始にすることができるかの判定
        /// </summary>
        public bool IsMisalignmentAllowableStackVia(AbstractData target, AbstractData to_target)
        {
            // Does not compare the center distance with AllowableValue; IsMisalignedStackVia does
            // that. This method only checks net, adjoining layers and pad overlap.
            StackViaRule viaRule = _parent.Environment.DesignRule.StackVia;

            if (!viaRule.Enable)
            {
                return false;
            }

            if (viaRule.AllowableValue < 0)
            {
                return false;
            }

            if (target.SharedNetName != to_target.SharedNetName)
            {
                return false;
            }

            // The adjoining-layer check must come first: IsConcatenationsNecessaryLayer assumes
            // both inputs resolve to vias and have a valid crossing layer.
            if (!IsConcatenationsLayer(target, to_target))
            {
                return false;
            }

            if (!IsConcatenationsNecessaryLayer(target, to_target))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 基準からどれだけずれているかの判定
        /// </summary>
        public bool IsMisalignedStackVia(AbstractData target, AbstractData to_target)
        {
            StackViaRule viaRule = _parent.Environment.DesignRule.StackVia;

            if (!viaRule.Enable)
            {
                return false;
            }

            if (viaRule.AllowableValue < 0)
            {
                return false;
            }

            // True only when the distance strictly exceeds the allowance. With AllowableValue 100,
            // a distance of 100 gives false and 101 gives true.
            if (GetMisalignedStackVia(target, to_target) <= viaRule.AllowableValue)
            {
                return false;
            }

            return true;
        }

        public int GetCrossLayer(AbstractData target, AbstractData to_target)
        {
            // Pads and other child items resolve to their parent ViaStack, so any part of a via
            // can be passed; -1 means no via or no shared boundary.
            ViaStack targetVia = ExtractViaStack(target);
            ViaStack toTargetVia = ExtractViaStack(to_target);

            if (targetVia == null || toTargetVia == null)
            {
                return -1;
            }

            LayerLength targetLayerLength = targetVia.GetLayerLength();
            LayerLength toTargetLayerLength = toTargetVia.GetLayerLength();

            // The Type1 match is checked first. For example, target 3..5 and to_target 1..3 give
            // 3, and target 1..3 with to_target 3..5 gives 3 through the second test.
            if (targetLayerLength.Type1 == toTargetLayerLength.Type2)
            {
                return targetLayerLength.Type1;
            }

            if (targetLayerLength.Type2 == toTargetLayerLength.Type1)
            {
                return targetLayerLength.Type2;
            }

            return -1;
        }

        public long GetMisalignedStackVia(AbstractData target, AbstractData to_target)
        {
            // Compares only center points; layer spans and pad shapes play no part in this value.
            return Renrano.Utility.Math.Instance.Diagonal(target.CenterPoint(), to_target.CenterPoint());
        }

        #region 許容値分ずれていた場合にStackVia開始にすることができるかの判定

        private bool IsConcatenationsLayer(AbstractData a, AbstractData b)
        {
            ViaStack aVia = ExtractViaStack(a);
            ViaStack bVia = ExtractViaStack(b);

            if (aVia == null || bVia == null)
            {
                return false;
            }

            LayerLength aLayer = aVia.GetLayerLength();
            LayerLength bLayer = bVia.GetLayerLength();

            // Same boundary test as GetCrossLayer, reduced to a yes or no.
            if (aLayer.Type1 == bLayer.Type2)
            {
                return true;
            }

            if (aLayer.Type2 == bLayer.Type1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 接続プロセスが必要かどうかを取得
        /// </summary>
        private bool IsConcatenationsNecessaryLayer(AbstractData a, AbstractData b)
        {
            ViaStack aVia = ExtractViaStack(a);
            ViaStack bVia = ExtractViaStack(b);

            // Valid only after IsConcatenationsLayer has returned true; otherwise crossLayer is -1
            // and a null via would be dereferenced.
            int crossLayer = GetCrossLayer(a, b);

            // Takes the "Electric" pad of each via on the crossing layer, and their zero-clearance
            // outlines are tested pairwise.
            AbstractPad aPad = aVia.GetPad(crossLayer, "Electric");
            AbstractPad bPad = bVia.GetPad(crossLayer, "Electric");

            List<IVectors> aVec = Get1LayerVectors(aPad, crossLayer);
            List<IVectors> bVec = Get1LayerVectors(bPad, crossLayer);

            foreach (IVectors aV in aVec)
            {
                foreach (IVectors bV in bVec)
                {
                    // The first pair that hits or contains the other ends the search with true; if
                    // there are no outlines on either side, the result is false.
                    if (aV.GetHitOrContainsAny(bV, true) != null)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private ViaStack ExtractViaStack(AbstractData a)
        {
            // Returns the data itself when it is a ViaStack, otherwise its ParentData when that is
            // a ViaStack, else null.
            ViaStack associatedVia = a as ViaStack ?? a.ParentData as ViaStack;

            return associatedVia;
        }

        private List<IVectors> Get1LayerVectors(AbstractData a, int layer)
        {
            List<IVectors> vecs = new List<IVectors>();

            // Each element is cast to Vectors, and the clearance is zero, so only the bare outline
            // is returned.
            foreach (Vectors v in a.GetClosedClearanceVectors(layer, 0L))
            {
                vecs.Add(v);
            }

            // A single result with no outlines counts as no shape, so an empty list is returned
            // and it can never produce a hit.
            if (vecs.Count == 1 && vecs[0].Outlines.Count == 0)
            {
                return new List<IVectors>();
            }
            return vecs;
        }
        #endregion

        #endregion

        public SaveStackViaSelectedState CreateStackViaSelectedState()
        {
            // Replaces any previous state, so IDs added before this call are no longer consulted.
            _StackViaSelectedState = new SaveStackViaSelectedState();
            return _StackViaSelectedState;
        }

        public bool AddStackViaSelected(int ID)
        {
            // With no state created, every ID is accepted; otherwise the result comes from the
            // state's Add.
            return _StackViaSelectedState == null || _StackViaSelectedState.Add(ID);
        }
    }
}
