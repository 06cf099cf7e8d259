/*
 * Switches the current PCB layer for whatever command is running and adapts that command's pending
 * temporary data to the new layer. Execute and ExecuteAtUnitConsideration branch on how many
 * parameters were given: none opens a dialog, one gives a layer, and three add mirror and
 * footprint-flip flags. Most direct calls end up in ChangeLayerWithOptions. That method branches
 * on the command's bit type. While routing, it picks a via stack and calls the node-level
 * ChangeElectricViaLayer to place a via and start a new route node. Placement modes mirror or
 * toggle the object being held, and several other modes move temporary objects onto the new layer.
 * Only after that branch does it write the new layer into LayerSetting, raise property changes
 * and, for routing, run online DRC before refreshing.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Command = Renrano.Command;
using CommandMode = Renrano.Command.PCB.CommandMode;
using Data = Renrano.Data;
using Interface = Renrano.Interface;
using Type = Renrano.Type;

/// <summary>
/// カレントレイヤ変更
/// </summary>
internal sealed class ChangeLayerCommand2 : OperationCommand
{
    /// <summary>
    /// Picks the via stack for single-route routing and passes it to the node-level overload. It
    /// needs at least one route node, and the tail node needs at least one backward route, because
    /// First() is called on it. It returns false when no via fits, when the selection dialog is
    /// cancelled, or when the node overload refuses. The caller then returns before recording the
    /// new layer, so the current layer stays as it was.
    /// </summary>
    private bool ChangeElectricViaLayer(Interface.Manager.IPCBDataCore p, int layer, bool forceViaDigChange)
    {
        // The last route node is the one being drawn. The Route case checks RouteNodes.Any()
        // before calling, so this index is valid.
        PCBTempDataManager.RouteNode tailNode = p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1];
        var netNameViaDictionary = new Dictionary<string, Data.PCB.ViaStack>();
        // The via starts on the tail segment's layer. If the tail segment is still empty, it
        // starts on the layer of the object the route currently ends on.
        int routeLayer = tailNode.TailSegment.SharedLayer;
        if (!tailNode.TailSegment.Any() && tailNode.TailObject != null)
        {
            routeLayer = tailNode.TailObject.SharedLayer;
        }

        // This is the layer span the via has to bridge. For example, switching to layer 3 while
        // routing on layer 1 builds LayerLength(3, 1), and candidates are then filtered with In
        // against it.
        var layerLength = new Data.PCB.LayerLength(layer, routeLayer);
        var tailPoint = tailNode.RoutesBackward.First().GetEndPoint();
        string netName = tailNode.RoutesBackward.First().SharedNetName;

        // In forced mode no dialog is shown. The stored choice is reused if it fits; otherwise a
        // design-rule candidate is chosen by FindViaStackFromCandidates.
        if (forceViaDigChange)
        {
            var viaStack = FindViaStackFromCandidates(p, tailPoint, routeLayer, layerLength, netName);
            if (viaStack == null)
            {
                p.RaiseGeneralNotifyEvent(System.Renrano_.Message(System.LanguageMessages.Message.Fail_CantCreateViaStack));
                return false;
            }
            netNameViaDictionary[netName] = viaStack;
            // Stores the position of the chosen stack in CreatingViaStacks.
            // FindViaStackFromCandidates and the start-point branch below read this index on later
            // switches.
            p.Environment.CreatingViaStackIndex = p.Environment.CreatingViaStacks.IndexOf(viaStack);
        }
        else
        {
            string netClassName = p.Environment.DesignRule.GetNetClassName(tailNode.RoutesBackward.First());
            bool startPointCondition = false;
            // p1 is where the tail node starts. That is the end of its last committed segment, or,
            // when nothing is committed yet, the start of its first editing segment. The cast
            // requires EditingSegments[0] to be a List<AbstractData>.
            var p1 = tailNode.Segments.Count > 0
                ? tailNode.Segments[tailNode.Segments.Count - 1].TailRoute.GetEndPoint()
                : ((List<Data.PCB.AbstractData>)tailNode.EditingSegments[0])[0].GetStartPoint();

            // The route has not left its starting point, and the starting object already spans the
            // target layer. In that case a selection dialog would be pointless, so the stored
            // choice is used instead.
            if (p1 == p.Environment.RoutingStartPoint && p.Environment.RoutingStartLayerLength.In(layer))
            {
                startPointCondition = true;
            }
            // Takes the design-rule candidates for this net, layer and point, and keeps only those
            // whose span passes In against layerLength.
            var fits = p.Environment.DesignRule.GetViaStacks(p.DesignRuleMap, netName, routeLayer, tailPoint).Where(s => s.GetLayerLength().In(layerLength)).ToList();
            if (!fits.Any())
            {
                p.RaiseGeneralNotifyEvent(System.Renrano_.Message(System.LanguageMessages.Message.Fail_CantCreateViaStack));
                return false;
            }
            Data.PCB.ViaStack fit = null;
            // With exactly one candidate, it is used without asking. With several candidates away
            // from the start point, the user chooses. At the start point, the stored index is
            // reused, falling back to the first candidate.
            if (fits.Count == 1)
            {
                fit = fits.FirstOrDefault();
                if (fit != null) netNameViaDictionary[netName] = fit;
            }
            else if (!startPointCondition)
            {
                using (var dialog = RenranoModule.UIDialog.CreateSelectViaStackDialog(p, fits, netClassName))
                {
                    // Cancelling the dialog aborts the whole layer change.
                    if (dialog.ShowDialog() != true)
                    {
                        return false;
                    }
                    fit = fits.At(dialog.SelectedViaStackIndex);
                    if (fit != null) netNameViaDictionary[netName] = fit;
                }
            }
            else
            {
                // When At yields nothing for the stored index, the first candidate is used
                // instead.
                fit = fits.At(p.Environment.CreatingViaStackIndex) ?? fits.FirstOrDefault();
                if (fit != null) netNameViaDictionary[netName] = fit;
            }
            // The stored index is only updated when a via was actually chosen.
            if (fit != null)
                p.Environment.CreatingViaStackIndex = p.Environment.CreatingViaStacks.IndexOf(fit);
        }

        // The dictionary holds at most this one net. The node overload decides whether a via is
        // placed at all.
        if (ChangeElectricViaLayer(p, layer, tailNode, netNameViaDictionary) == false) return false;

        // Both branches point the preview at a layer the route is leaving. CurrentLayerNo is still
        // the old value here, because the caller updates it only afterwards, and tailNode is the
        // node that was drawn before the switch.
        if (p.Environment.LayerSetting.PreviewLayer == layer)
        {
            p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
        }
        else
        {
            p.Environment.LayerSetting.PreviewLayer = tailNode.Layer;
        }
        return true;
    }

    /// <summary>
    /// Tries sources in this order. First comes the currently selected creating via stack, if its
    /// span fits. Next comes a design-rule via whose span equals ll exactly, then the first one
    /// whose span passes In. If none of these match it returns null. If CreatingViaStacks is empty
    /// it returns null at once, without consulting the design rules.
    /// </summary>
    private static Data.PCB.ViaStack FindViaStackFromCandidates(Interface.Manager.IPCBDataCore p, System.Drawing.PointL tailPoint, int routeLayer, Data.PCB.LayerLength ll, string netName)
    {
        var creatingViaStacks = p.Environment.CreatingViaStacks;
        if (creatingViaStacks.Any() == false) return null;

        var item = creatingViaStacks.At(p.Environment.CreatingViaStackIndex);
        if (item != null && item.GetLayerLength().In(ll)) return item;

        var vias = p.Environment.DesignRule.GetViaStacks(p.DesignRuleMap, netName, routeLayer, tailPoint).ToArray();

        if (vias.Any() == false) return null;

        {
            // Checking Equals before In gives an exact span priority over any merely fitting span.
            var exLayerVias = vias.Where(s => s.GetLayerLength().Equals(ll));

            if (exLayerVias.Any())
            {
                return exLayerVias.First();
            }
        }

        {
            var targetVias = vias.Where(s => s.GetLayerLength().In(ll));

            if (targetVias.Any())
            {
                return targetVias.First();
            }
        }

        return null;

    }

    /// <summary>
    /// Applies a layer switch to one route node, using a via chosen per net. If the target equals
    /// the node's layer, only a pending via is removed. Otherwise the node's tail and pre-tail
    /// segments leave the temporary objects. Then either the route steps back to the previous node,
    /// or a via is placed and a new node started. It returns true even when the net has no entry in
    /// the dictionary, in which case nothing is placed.
    /// </summary>
    private bool ChangeElectricViaLayer(Interface.Manager.IPCBDataCore p, int layer, PCBTempDataManager.RouteNode tailNode, Dictionary<string, Data.PCB.ViaStack> netNameViaDictionary)
    {
        int tailLayer = tailNode.Layer;
        int comLayer = layer;

        // Switching to the layer the node is already on needs no via. A via left by an earlier
        // switch is removed, so switching back and forth leaves no stray via.
        if (tailLayer == comLayer)
        {
            if (tailNode.TailVia != null)
            {
                p.TempDataManager.Objects.Remove(tailNode.TailVia);
                tailNode.TailVia = null;
            }
            return true;
        }

        // A footprint in the TailVia slot is not replaced with a via, so the change is refused.
        if (tailNode.TailVia is Data.PCB.FootPrint)
        {
            return false;
        }

        var preTailNode = p.TempDataManager.RouteNodes.Count >= 2 ? p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 2] : null;

        var tailSegment = tailNode.TailSegment;
        var preTailSegment = tailNode.PreTailSegment;

        // Both the tail and pre-tail segments are taken out of the temporary objects before any
        // branch below runs.
        foreach (var t in tailSegment.Concat(preTailSegment))
        {
            p.TempDataManager.Objects.Remove(t);
        }

        // Handles switching back to the previous node's layer before anything has been drawn on
        // the tail node. Example: route on layer 1, switch to 2 (a via and a node on layer 2 are
        // created), then switch back to 1 with no segments on 2. The layer-2 node is dropped and
        // its via removed, and layer 1 resumes instead of stacking a second via.
        if (p.CommandManager.CurrentType == Type.PCBDetailCmdExecuteType.CREATE_ROUTE && tailNode.Segments.Count == 0 && p.TempDataManager.RouteNodes.Count >= 2)
        {
            // preTailNode is not null here, because the condition above required at least two
            // nodes.
            if (preTailNode.Layer == layer)
            {
                p.TempDataManager.RouteNodes.Remove(tailNode);

                // Segments.Count is 0 in this branch, so p1 is the start of the first editing
                // segment. It has to be read before EditingSegments is cleared below.
                var p1 = tailNode.Segments.Count > 0
                    ? tailNode.Segments[tailNode.Segments.Count - 1].TailRoute.GetEndPoint()
                    : ((List<Data.PCB.AbstractData>)tailNode.EditingSegments[0])[0].GetStartPoint();

                foreach (var es in tailNode.EditingSegments)
                {
                    p.TempDataManager.Objects.RemoveRange(es);
                }
                tailNode.EditingSegments.Clear();
                p.TempDataManager.Objects.Remove(preTailNode.TailVia);
                preTailNode.TailVia = null;

                // Two zero-length routes at p1 on the target layer become the previous node's
                // editing segments. They use the pre-tail segment's net and line thickness and
                // have a circular cap.
                for (int i = 0; i < 2; i++)
                {
                    preTailNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                        new Data.PCB.Route(preTailSegment.SharedNetName, p1.X, p1.Y, p1.X, p1.Y, preTailSegment.SharedLineThickness, Type.LineCapType.Circle, layer)
                    ));
                }

                // The new stubs are added to the temporary objects as well as to the node's list.
                foreach (var es in preTailNode.EditingSegments)
                {
                    foreach (var e in es)
                    {
                        p.TempDataManager.Objects.Add(e);
                    }
                }

                return true;
            }
        }

        // Only a net with a chosen via gets one. In multiple routing the shared dictionary is
        // keyed by net name, so a child whose net is missing only loses its tail segments.
        if (netNameViaDictionary.ContainsKey(preTailSegment.SharedNetName))
        {
            var p1 = tailNode.Segments.Count > 0
                ? tailNode.Segments[tailNode.Segments.Count - 1].TailRoute.GetEndPoint()
                : ((List<Data.PCB.AbstractData>)tailNode.EditingSegments[0])[0].GetStartPoint();

            // At the routing start, on a layer the start already spans, no via is placed. Instead
            // the tail node is removed and replaced by the new node created below.
            bool startPointCondition = false;
            if (p.CommandManager.CurrentType == Type.PCBDetailCmdExecuteType.CREATE_ROUTE
                && p1 == p.Environment.RoutingStartPoint
                && p.Environment.RoutingStartLayerLength.In(layer))
            {
                startPointCondition = true;
                p.TempDataManager.RouteNodes.Remove(tailNode);
            }

            if (startPointCondition == false)
            {
                // The dictionary entry is cloned, so each placement is its own object. Its net
                // name is then set from the route's net.
                var via = netNameViaDictionary[preTailSegment.SharedNetName].Clone(true) as Data.PCB.ViaStack;
                via.SharedNetName = preTailSegment.SharedNetName;

                p.TempDataManager.Objects.Add(via);
                tailNode.TailVia = via;

                // The via is positioned at p1, the point where the node being left begins.
                via.SharedPointX = p1.X;
                via.SharedPointY = p1.Y;
            }

            // Only plain route creation rebuilds nodes here. Other route modes reach this point
            // with only the via handling above.
            if (p.CommandManager.CurrentType == Type.PCBDetailCmdExecuteType.CREATE_ROUTE)
            {
                foreach (var es in tailNode.EditingSegments)
                {
                    p.TempDataManager.Objects.RemoveRange(es);
                }
                tailNode.EditingSegments.Clear();

                // The new node on the target layer gets the same two zero-length stubs at p1 as in
                // the step-back case.
                var newNode = new PCBTempDataManager.RouteNode(layer);
                p.TempDataManager.RouteNodes.Add(newNode);

                for (int i2 = 0; i2 < 2; i2++)
                {
                    newNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
                        new Data.PCB.Route(preTailSegment.SharedNetName, p1.X, p1.Y, p1.X, p1.Y, preTailSegment.SharedLineThickness, Type.LineCapType.Circle, layer)
                    ));
                }

                foreach (var es in newNode.EditingSegments)
                {
                    foreach (var e in es)
                    {
                        p.TempDataManager.Objects.Add(e);
                    }
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Preview toggle for differential-pair routing. It reads the layer of the first tail point's
    /// node, so AllTailPoints must not be empty.
    /// </summary>
    private void ChangeElectriclMain(Interface.Manager.IPCBDataCore p, int layer)
    {
        if (p.Environment.LayerSetting.PreviewLayer == layer)
        {
            p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
        }
        else
        {
            p.Environment.LayerSetting.PreviewLayer = p.Environment.TempEnv.RouteDifferentialPairInfo.AllTailPoints.First().Type2.Layer;
        }
    }
    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">アナライザ</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns></returns>
    public sealed override OperationResult Execute(Interface.Manager.IPCBDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // One parameter is a layer number, none opens a dialog, and three add the mirror and flip
        // flags. Unconvertible arguments or any other count return Success without changing
        // anything.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer))
                        return OperationResult.Success;

                    return ChangeLayer(window, layer, mgr);
                }
            case 0:
                {
                    return ChangeLayerByDialog(window, mgr);
                }
            case 3:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer, out bool isMirror, out bool setToFootPrintFlip))
                        return OperationResult.Success;

                    return ChangeLayerWithOptions(window, layer, isMirror, setToFootPrintFlip, mgr);
                }
            default:
                {
                    return OperationResult.Success;
                }
        }
    }

    /// <summary>
    /// 単位を考慮して実行する
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">アナライザ</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns></returns>
    public sealed override bool ExecuteAtUnitConsideration(Interface.Manager.IPCBDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Accepts the same argument shapes but forwards them to the SetCurrentLayer command. It
        // returns false for bad arguments or an unsupported count.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer))
                        return false;

                    window.CommandManager.Commands.SetCurrentLayer.Exucecute(layer);
                    return true;
                }
            case 0:
                {
                    window.CommandManager.Commands.SetCurrentLayer.Exucecute();
                    return true;
                }
            case 3:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer, out bool isMirror, out bool setToFootPrintFlip))
                        return false;

                    window.CommandManager.Commands.SetCurrentLayer.Exucecute(layer, isMirror, setToFootPrintFlip);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="p">ウィンドウ</param>
    /// <param name="layer">レイヤ</param>
    /// <param name="y">コマンドモードマネージャ</param>
    /// <returns></returns>
    public OperationResult ChangeLayer(Interface.Manager.IPCBDataCore p, int layer, CommandMode.DetailCommandModeManager y)
    {
        // Calls with mirror off and footprintFlip on. In route mode that flag means forced via
        // selection with no dialog. The result of the call is discarded, and Success is always
        // returned.
        ChangeLayerWithOptions(p, layer, false, true, y);

        return OperationResult.Success;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="p">ウィンドウ</param>
    /// <param name="x">コマンドモードマネージャ</param>
    /// <returns></returns>
    public OperationResult ChangeLayerByDialog(Interface.Manager.IPCBDataCore p, CommandMode.DetailCommandModeManager x)
    {
        // Outside electric mode, the dialog returns a pair of layer and layer type, which are
        // applied through two separate commands. In electric mode it returns a layer key.
        bool isElectricMode = p.CommandManager.CurrentType.IsElectricMode();

        if (!isElectricMode)
        {
            var dialogNone = RenranoModule.UIDialog.CreateChangeNoneElectricLayerDialog(p, p.Environment.LayerSetting, p.Environment.CurrentLayer, p.Environment.CurrentLayerType);
            var result2 = dialogNone.ShowDialog();
            if (result2 == true)
            {
                var data = dialogNone.SelectedLayer;
                p.CommandManager.Commands.SetCurrentLayer.Exucecute(data.Type1);
                p.CommandManager.Commands.SetCurrentLayerType.Exucecute(data.Type2);
            }
        }
        else
        {
            var dialog = RenranoModule.UIDialog.CreateChangeLayerDialog(p.Environment.LayerSetting, p.Environment.CurrentLayer, p.CommandManager.CurrentType);
            if (dialog.ShowDialog() == true)
            {
                var key = dialog.Key;
                // A key of 0 or less is ignored. A key equal to the number of electrical physical
                // layers becomes 255, the same mapping ChangeLayerWithOptions applies. For
                // example, with 4 layers, key 4 becomes 255.
                if (key > 0)
                {
                    if (p.Environment.LayerSetting.ElectricalPhysicalLayers.Count() == key)
                    {
                        key = 255;
                    }

                    // Both flags are off, so in route mode several fitting vias lead to the
                    // selection dialog.
                    p.CommandManager.Commands.SetCurrentLayer.Exucecute(key, false, false);
                }
            }
        }

        return OperationResult.Success;
    }

    /// <summary>
    /// Validates the target layer and runs the mode-specific update. It then records the new layer,
    /// raises change notifications, and runs DRC or pad highlighting for the routing and pad-cut
    /// modes. Every exit returns Success; an early return means the layer was left unchanged.
    /// </summary>
    public OperationResult ChangeLayerWithOptions(Interface.Manager.IPCBDataCore p, int layer, bool mirror, bool footprintFlip, CommandMode.DetailCommandModeManager x)
    {
        int layerCount = p.Environment.LayerSetting.ElectricalPhysicalLayers.Count();

        // Example with 6 electrical layers: layer 6 becomes 255 and is accepted, while layer 7 is
        // rejected by the range check below.
        if (layerCount == layer)
            layer = 255;

        // Requests to switch to the current layer, to a negative layer, or to a layer above the
        // count (other than 255) change nothing.
        if (p.Environment.LayerSetting.CurrentLayerNo == layer || layer < 0 || (layer != 255 && layerCount < layer))
            return OperationResult.Success;

        // The mode update and the layer assignment all run inside this using. Early returns leave
        // through it, so the section is disposed on every path.
        using (p._disableRefreshState.CreateSection_Change(true))
        {
            switch (x.CurrentType.ToBitType())
            {
                case (Type.PCBDetailCmdExecuteType.BitType.Route):
                    {
                        // With no route nodes nothing is being drawn, so only the preview is
                        // reset.
                        if (p.TempDataManager.RouteNodes.Any())
                        {
                            // On failure it returns before FrontLayerNo and CurrentLayerNo are
                            // set.
                            if (ChangeElectricViaLayer(p, layer, forceViaDigChange: footprintFlip) == false)
                            {
                                return OperationResult.Success;
                            }
                        }
                        else
                        {
                            p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        }

                        break;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.RouteMultiple):
                    {
                        var multipleInfo = p.Environment.TempEnv.RouteMultipleInfo;
                        if (multipleInfo != null && multipleInfo.AllChildRoutes.FirstOrDefault() != null)
                        {
                            int tail = multipleInfo.AllChildRoutes.First().TailNode.Layer;

                            // A new via choice is made every time, except when footprintFlip is
                            // set and a choice already exists; then the earlier ViaStackDictionary
                            // is reused for every child.
                            if ((footprintFlip && multipleInfo.ViaStackDictionary == null) || !footprintFlip)
                            {
                                multipleInfo.ViaStackDictionary = new Dictionary<string, Data.PCB.ViaStack>();

                                // One span, from the target layer to the first child's tail layer,
                                // is used to filter the candidates of every child.
                                var ll = new Data.PCB.LayerLength(layer, tail);
                                bool multipleCondition = false;
                                bool zeroCondition = false;
                                var netNameViaDictionary = new Dictionary<string, List<Data.PCB.ViaStack>>();
                                foreach (var allChildRoute in multipleInfo.AllChildRoutes)
                                {
                                    var netName = allChildRoute.NetName;

                                    // Each net is queried only once, so children that share a net
                                    // share its candidate list.
                                    if (!netNameViaDictionary.ContainsKey(netName))
                                    {
                                        var v = new List<Data.PCB.ViaStack>();
                                        foreach (var vias in p.Environment.DesignRule.GetViaStacks(p.DesignRuleMap, netName, layer, allChildRoute.TailNode.RoutesBackward.First().GetEndPoint()))
                                        {
                                            if (vias.GetLayerLength().In(ll))
                                                v.Add(vias);
                                        }
                                        netNameViaDictionary[netName] = v;

                                        // Any net with two or more candidates brings up the
                                        // dialog. Any net with none aborts the whole change with a
                                        // notification.
                                        if (v.Count >= 2) multipleCondition = true;
                                        if (v.Count == 0) zeroCondition = true;
                                    }
                                }

                                if (zeroCondition == true)
                                {
                                    p.RaiseGeneralNotifyEvent(System.Renrano_.Message(System.LanguageMessages.Message.Fail_CantCreateViaStack));
                                    return OperationResult.Success;
                                }

                                if (multipleCondition == true)
                                {
                                    using (var dialog = RenranoModule.UIDialog.CreateSelectViaStackDialog(p, netNameViaDictionary))
                                    {
                                        if (dialog.ShowDialog() == true)
                                        {
                                            var dicts = dialog.SelectedViaStacks;
                                            foreach (var key in dicts.Keys)
                                            {
                                                multipleInfo.ViaStackDictionary[key] = dicts[key];
                                            }
                                        }
                                        else
                                        {
                                            // Cancelling clears the dictionary, so the next forced
                                            // switch sees null and computes the choice again.
                                            multipleInfo.ViaStackDictionary = null;
                                            return OperationResult.Success;
                                        }
                                    }
                                }
                                else
                                {
                                    // At this point every net has exactly one candidate, since
                                    // zero aborted and two or more went to the dialog, so First
                                    // picks it.
                                    foreach (var netName in netNameViaDictionary.Keys)
                                    {
                                        if (netNameViaDictionary[netName].Any())
                                        {
                                            multipleInfo.ViaStackDictionary[netName] = netNameViaDictionary[netName].First();
                                        }
                                    }
                                }
                            }

                            // The result is ignored for each child, so one child refusing does not
                            // stop the others or the layer change.
                            foreach (var dic in multipleInfo.AllChildRoutes)
                            {
                                ChangeElectricViaLayer(p, layer, dic.TailNode, multipleInfo.ViaStackDictionary);
                            }

                            if (p.Environment.LayerSetting.PreviewLayer == layer)
                            {
                                p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                            }
                            else
                            {
                                p.Environment.LayerSetting.PreviewLayer = multipleInfo.AllChildRoutes.First().TailNode.Layer;
                            }
                        }
                        else
                        {
                            p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        }

                        break;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.DifferentialPairRoute):
                    {
                        var differentialPair = p.Environment.TempEnv.RouteDifferentialPairInfo;
                        if (differentialPair != null && differentialPair.AllChildRoutes.FirstOrDefault() != null)
                        {
                            // If the axis route is locked to its layer and the target differs, the
                            // change is abandoned.
                            if (!differentialPair.AxisRoutes.IsLayerCanBeChanged && differentialPair.AxisRoutes.TailNode.Layer != layer)
                            {
                                return OperationResult.Success;
                            }
                            else
                            {
                                var setting = p.Environment.TempEnv.DifferentialPairSetting;
                                // With auto gap on, the gap takes the target layer's DefaultGap.
                                // This happens only when both the current and the target layer
                                // have a layer setting.
                                if (setting != null && setting.IsAutoGap)
                                {
                                    if (setting.FindLayerSetting(differentialPair.AxisRoutes.TailNode.Layer) is Data.PCB.DifferentialPairSettingLayerSetting ds)
                                    {
                                        if (setting.FindLayerSetting(layer) is Data.PCB.DifferentialPairSettingLayerSetting ds2)
                                        {
                                            differentialPair.AxisRoutes.Gap = ds2.DefaultGap;
                                        }
                                    }
                                }

                                ChangeElectriclMain(p, layer);
                            }
                        }
                        else
                        {
                            p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        }
                        break;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.ISP):
                    {
                        return OperationResult.Success;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.FootPrint):
                case (Type.PCBDetailCmdExecuteType.BitType.FootPrintDatabase):
                case (Type.PCBDetailCmdExecuteType.BitType.FootPrintExBase):
                    {
                        // The footprint is only changed when exactly one footprint is being held.
                        if (p.TempDataManager.Objects.SymbolIDs.Count() == 1)
                        {
                            var footprint = p.TempDataManager.Objects[p.TempDataManager.Objects.SymbolIDs.First()] as Data.PCB.FootPrint;

                            var centerPoint = footprint.CenterPointClass();

                            // The object is removed before it is transformed and added back
                            // afterwards, so the collection gets it back in its changed state.
                            p.TempDataManager.Objects.Remove(footprint);

                            if (mirror)
                            {
                                footprint.Rotate(centerPoint, 1800000000_00, false);
                            }

                            // The shape toggle happens whether or not mirror is set.
                            p.FootprintShapeSwitcher.Toggle(footprint);

                            p.TempDataManager.Objects.Add(footprint);
                        }

                        p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        break;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.PadStackDatabase):
                    {
                        if (p.TempDataManager.Objects.PadStackIDs.Count() == 1)
                        {
                            var padStack = p.TempDataManager.Objects[p.TempDataManager.Objects.PadStackIDs.First()] as Data.PCB.PadStack;

                            var centerPoint = padStack.CenterPointClass();

                            p.TempDataManager.Objects.Remove(padStack);

                            // The mirror flag chooses a vertical mirror. Otherwise Mirror is
                            // called with both of its flags false.
                            if (mirror)
                                padStack.MirrorVertical(centerPoint);
                            else
                                padStack.Mirror(centerPoint, false, false);

                            p.TempDataManager.Objects.Add(padStack);
                        }

                        p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        break;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.ViaStackDatabase):
                    {
                        if (p.TempDataManager.Objects.ViaStackIDs.Count() == 1)
                        {
                            var viaStack = p.TempDataManager.Objects[p.TempDataManager.Objects.ViaStackIDs.First()] as Data.PCB.ViaStack;

                            var centerPoint = viaStack.CenterPointClass();

                            p.TempDataManager.Objects.Remove(viaStack);

                            if (mirror)
                            {
                                viaStack.MirrorVertical(centerPoint);
                            }
                            else
                                viaStack.Mirror(centerPoint, false, false);

                            p.TempDataManager.Objects.Add(viaStack);
                        }

                        p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        break;
                    }
                case (Type.PCBDetailCmdExecuteType.BitType.Polygon):
                case (Type.PCBDetailCmdExecuteType.BitType.CreateComponentDiagram):
                case (Type.PCBDetailCmdExecuteType.BitType.Symbol):
                case (Type.PCBDetailCmdExecuteType.BitType.HandGesture):
                case (Type.PCBDetailCmdExecuteType.BitType.DifferentialPairManualTune):
                case (Type.PCBDetailCmdExecuteType.BitType.Dimension):
                case (Type.PCBDetailCmdExecuteType.BitType.MEASURE):
                {
                    p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                    break;
                }
                case (Type.PCBDetailCmdExecuteType.BitType.Pad):
                case (Type.PCBDetailCmdExecuteType.BitType.Via):
                case (Type.PCBDetailCmdExecuteType.BitType.StandaloneRoute):
                case (Type.PCBDetailCmdExecuteType.BitType.DifferentialPairStandaloneRoute):
                case (Type.PCBDetailCmdExecuteType.BitType.SymbolImport):
                case (Type.PCBDetailCmdExecuteType.BitType.NumberingTool):
                case (Type.PCBDetailCmdExecuteType.BitType.PCBFromSchematical):
                case (Type.PCBDetailCmdExecuteType.BitType.PolygonTool):
                case (Type.PCBDetailCmdExecuteType.BitType.Shape):
                {
                    // In these create modes, pending objects follow the new layer only when the
                    // mode's setting says objects are created on the current layer. Otherwise
                    // neither the objects nor the preview change. The cast assumes the mode
                    // setting implements ICreateLayerSetting.
                    if ((p.Environment.GetModeSetting(p.CommandManager.CurrentType) as Data.Interface.ICreateLayerSetting).IsCreateLayerCurrent(p.Environment.LayerSetting))
                    {
                        // The loop runs over a snapshot copy rather than the live collection that
                        // ResetLayer works on.
                        foreach (var o in p.TempDataManager.Objects.Objects.ToArray())
                        {
                            p.TempDataManager.Objects.ResetLayer(o, o.SharedLayer, layer);
                        }

                        p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                    }
                    break;
                }
                default:
                    {
                        // Every pending object is moved from its own layer to the target layer.
                        foreach (var o in p.TempDataManager.Objects.Objects.ToArray())
                        {
                            p.TempDataManager.Objects.ResetLayer(o, o.SharedLayer, layer);
                        }

                        p.Environment.LayerSetting.PreviewLayer = p.Environment.LayerSetting.CurrentLayerNo;
                        break;
                    }
            }

            // These are set only after the mode branches, so the code above still saw the old
            // CurrentLayerNo.
            p.Environment.LayerSetting.FrontLayerNo = layer;
            p.Environment.LayerSetting.CurrentLayerNo = layer;

            // Raises change notifications for the current layer, the preview layer and the layer
            // type.
            p.Environment.Mode.OnPropertyChanged(nameof(p.Environment.CurrentLayer));
            p.Environment.Mode.OnPropertyChanged(nameof(p.Environment.LayerSetting.PreviewLayer));
            p.Environment.Mode.OnPropertyChanged(nameof(p.Environment.CurrentLayerType));
        }

        // In the routing modes, the tail node of each active route is collected: the single route,
        // every child of multiple routing, and each differential-pair tail point.
        if (x.CurrentType.EqualsAny(Type.PCBDetailCmdExecuteType.CREATE_ROUTE, Type.PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, Type.PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE))
        {
            var tailNodes = new List<PCBTempDataManager.RouteNode>();
            if (p.TempDataManager.RouteNodes.Any())
            {
                tailNodes.Add(p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1]);
            }
            if (p.Environment.TempEnv.RouteMultipleInfo != null)
            {
                foreach (var childRoute in p.Environment.TempEnv.RouteMultipleInfo.AllChildRoutes)
                {
                    tailNodes.Add(childRoute.Nodes[childRoute.Nodes.Count - 1]);
                }
            }
            if (p.Environment.TempEnv.RouteDifferentialPairInfo != null)
            {
                foreach (var dif in p.Environment.TempEnv.RouteDifferentialPairInfo.AllTailPoints)
                {
                    tailNodes.Add(dif.Type2);
                }
            }

            var hash = new HashSet<Data.PCB.AbstractData>();
            foreach (var n in tailNodes)
            {
                foreach (var es in n.EditingSegments)
                {
                    hash.AddRange(es);
                }
                // In plain route creation a pending via is still checked by DRC. In the other
                // routing modes it is excluded together with the editing segments.
                if (x.CurrentType != Type.PCBDetailCmdExecuteType.CREATE_ROUTE && n.TailVia != null)
                {
                    hash.Add(n.TailVia);
                }
            }
            // This is a lazy filter over the live temporary objects; DRC consumes it.
            var objects = p.TempDataManager.Objects.Objects.Where(o => !hash.Contains(o));

            // If DRC returns true the view is refreshed. Otherwise the last mouse move is replayed
            // at the stored point. Either way the Refresh at the end still runs.
            if (Command.PCB.DetailCommand.DRC2._OnlineDRC.Target(new Command.PCB.DetailCommand.DRC2.OnlineDRC(p), objects).Check())
            {
                p.CommandManager.Commands.Refresh.Exucecute();
            }
            else
            {
                p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
            }
        }
        else if (x.CurrentType.EqualsAny(Type.PCBDetailCmdExecuteType.CUT_PAD))
        {
            // For pad cutting, CurrentLayerType is used as the net name to find the pad on the new
            // layer. When no pad matches, it retries with the localized no-net name. On success
            // the highlight filter is created if needed, cleared, and set to this pad alone.
            var netName = p.Environment.CurrentLayerType;
            if (p.DataManager.Objects[p.Environment.CreatingVoidTargetID] is Data.PCB.PadStack padStack)
            {
                Data.PCB.AbstractPad ap = padStack.GetPad(layer, netName);
                if (ap == null)
                {
                    netName = System.Renrano_.Message(LanguageMessages.String.NoNet);
                    ap = padStack.GetPad(layer, netName);
                }

                if (ap != null)
                {
                    if (p.Environment.ColorFilter == null) p.Environment.ColorFilter = new Data.PCB.MultiColorFilter(new Data.PCB.ObjectHighLightFilter(p));
                    p.Environment.ColorFilter.FindFilter<Data.PCB.ObjectHighLightFilter>().Clear();

                    p.Environment.ColorFilter.FindFilter<Data.PCB.ObjectHighLightFilter>().AddFilter(ap, -1);
                }
            }
        }

        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// エントリーの種類を取得する
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">解析</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns></returns>
    public sealed override CommandEntryType IsEntryCatetaker(Interface.Manager.IPCBDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Every parameter count returns Entry.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    return CommandEntryType.Entry;
                }
            case 0:
                {
                    return CommandEntryType.Entry;
                }
            case 3:
                {
                    return CommandEntryType.Entry;
                }
            default:
                {
                    return CommandEntryType.Entry;
                }
        }
    }
    /// <summary>
    /// 文字列変換する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "ChangeCurrentLayer";
    }


    /// <summary>
    /// 使用可能かどうか調べる
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">アナライザ</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns></returns>
    public sealed override bool IsEnable(Interface.Manager.IPCBDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public sealed override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
