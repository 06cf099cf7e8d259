/*
 * Attaches via stacks to the ends of a differential pair route that is still being drawn. With no
 * parameters, Execute does the work directly, while ExecuteAtUnitConsideration re-issues the
 * command through window.CommandManager. The work reads the temporary route state in
 * window.Environment.TempEnv and picks one design-rule via stack per net. It replaces each child
 * route's temporary tail via with a clone of that choice and puts a clone of the NetNameL via on
 * the axis route. The first time the axis route receives a via, it also sets the via pattern from
 * the current direction. All of this runs inside a section from _disableRefreshState that is
 * disposed on exit.
 */
using LM = System.LM;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 差動ペア配線中に導体パターンを挿入するコマンド
/// </summary>
internal sealed class FinishDifferentialPairRoute : OperationCommand
{
    /// <summary>
    /// Only the zero-parameter form does any work; every other count returns Complete.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0: return ApplyDifferentialPairVias(window, mgr);

            default:
                return OperationResult.Complete;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.AddViaOnDifferentialRoute.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Executeコマンド. 差動ペア配線中に導体パターンを挿入する.
    /// </summary>
    public OperationResult ApplyDifferentialPairVias(IPCBDataCore window, DetailCommandModeManager detail)
    {
        // These constants are compared exactly against the normalized direction near the end of
        // the method.
        long angle45 = 45000000000L;
        long angle90 = 90000000000L;
        long angle135 = 135000000000L;
        long angle180 = 180000000000L;

        // The using block disposes the section on every return inside it, including the early
        // ones.
        using (var m = window._disableRefreshState.CreateSection_Change(true))
        {
            // Nothing happens unless the current detail mode is differential pair routing.
            if (detail.CurrentType.Equals(Renrano.Type.PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE))
            {
                var info = window.Environment.TempEnv.RouteDifferentialPairInfo;
                if (info == null) return OperationResult.Complete;

                // This value is captured before the axis tail via is replaced further down. As a
                // result, the pattern is chosen only when the axis route had no via yet.
                bool isAxisViaNull = info.AxisRoutes.TailNode.TailVia == null;

                var layer = window.Environment.TempEnv.RouteDifferentialPairInfo.AllTailPoints.First().Type2.Layer;
                var range = new LayerLength(window.Environment.LayerSetting.CurrentLayerNo, window.Environment.LayerSetting.PreviewLayer);

                var children = new Dictionary<string, List<ViaStack>>();
                foreach (var route in window.Environment.TempEnv.RouteDifferentialPairInfo.AllChildRoutes)
                {
                    var netName = route.Type1;
                    // Uses the last node of the route, unless that node has no backward routes. In
                    // that case the second-to-last node supplies the end point instead.
                    var childRoute = route.Type2.Last();
                    if (!childRoute.RoutesBackward.Any())
                    {
                        childRoute = route.Type2[route.Type2.Count - 2];
                    }

                    // Candidates are built once per net name, from design-rule via stacks at the
                    // end of the node's first backward route. Only stacks whose layer span
                    // includes the current layer are kept.
                    if (!children.ContainsKey(netName))
                    {
                        List<ViaStack> viaStacks = new List<ViaStack>();
                        var endPoint = childRoute.RoutesBackward.First().GetEndPoint();
                        foreach (var viaStack in window.Environment.DesignRule.GetViaStacks(window.DesignRuleMap, netName, window.Environment.LayerSetting.CurrentLayerNo, endPoint))
                        {
                            if (viaStack.GetLayerLength().In(window.Environment.LayerSetting.CurrentLayerNo))
                            {
                                viaStacks.Add(viaStack);
                            }
                        }
                        children[netName] = viaStacks;
                    }

                    if (children[netName].Any())
                    {
                        // The via at CreatingViaStackIndex is preferred, and the first candidate
                        // is used when At yields null. The stored index is then set to the chosen
                        // via's position. For example, if At yields null for index 3, the first
                        // candidate is chosen and the index becomes 0.
                        var viaStack = children[netName].At(window.Environment.CreatingViaStackIndex) ?? children[netName].FirstOrDefault();
                        if (viaStack != null)
                        {
                            info.ViaStackDictionary[netName] = viaStack;
                        }
                        window.Environment.CreatingViaStackIndex = children[netName].IndexOf(viaStack);
                    }
                    else
                    {
                        // A single net without candidates aborts with a warning before any tail
                        // via is replaced. Choices already stored in ViaStackDictionary for
                        // earlier nets stay in place.
                        UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_FailedToConnectRoutesBecauseOfFailingToFindViaStack), MessageDialog_CaptionType.Warning);
                        return OperationResult.Complete;
                    }
                }

                // This pass always uses the last node, not the fallback node picked above. The
                // node's old temporary via is removed from TempDataManager before a new clone
                // takes its place.
                foreach (var route in info.AllChildRoutes)
                {
                    var r = route.Type2.Last();
                    if (r.TailVia != null)
                    {
                        window.TempDataManager.Objects.Remove(r.TailVia);
                        r.TailVia = null;
                    }
                    if (info.ViaStackDictionary.ContainsKey(route.Type1))
                    {
                        // Cloning gives each route its own via instance, which carries the route's
                        // net name as SharedNetName.
                        var via = (info.ViaStackDictionary[route.Type1].Clone(true) as ViaStack);
                        via.SharedNetName = route.Type1;
                        r.TailVia = via;
                    }
                }

                // The axis route receives its own clone of the via chosen for NetNameL.
                var viaL = info.ViaStackDictionary[info.NetNameL].Clone(true) as ViaStack;
                viaL.SharedNetName = info.NetNameL;
                info.AxisRoutes.TailNode.TailVia = viaL;

                if (isAxisViaNull)
                {
                    // The direction is normalized with angle180 and matched exactly. 0 maps to
                    // Vertical, angle45 to DiagonalDown, angle90 to Horizontal and angle135 to
                    // DiagonalUp. Any other value falls back to Vertical.
                    var angle = Renrano.Utility.Math.Instance.NormalizeAngle(info.NowDirection, angle180);
                    if (angle == 0)
                    {
                        info.ViaPattern = Renrano.Type.DifferentialPairViaPatternType.Vertical;
                    }
                    else if (angle == angle45)
                    {
                        info.ViaPattern = Renrano.Type.DifferentialPairViaPatternType.DiagonalDown;
                    }
                    else if (angle == angle90)
                    {
                        info.ViaPattern = Renrano.Type.DifferentialPairViaPatternType.Horizontal;
                    }
                    else if (angle == angle135)
                    {
                        info.ViaPattern = Renrano.Type.DifferentialPairViaPatternType.DiagonalUp;
                    }
                    else
                    {
                        info.ViaPattern = Renrano.Type.DifferentialPairViaPatternType.Vertical;
                    }
                }

                return OperationResult.Complete;
            }
        }
        return OperationResult.Complete;
    }

    /// <summary>
    /// Reported as CanintoHistory regardless of the parameters.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.CanintoHistory;
    }

    public override string ToString() => StringTable.GetString(36533);

    /// <summary>
    /// The command is enabled only while the current detail mode's execute type does not satisfy
    /// EqualsAny.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
