/*
 * Decides whether a pair of items is excused from clearance checking on one layer. IsExempt runs
 * the negative-clearance, connected-net and unconnected-pad tests in turn and stops at the first
 * one that holds. IsExemptStrict runs only the negative-clearance test and the source-side pad
 * test. Connection points come from the shared ClearanceShapeCacher, and tear-drop targets are
 * looked up through the data core.
 */
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

/// <summary>
/// 特例検出クラス
/// </summary>
internal sealed class ClearanceExemption
{
    #region private変数

    /// <summary>
    /// データコア
    /// </summary>
    private IPCBDataCore dataCore;

    /// <summary>
    /// パラメータ無変更部格納クラス
    /// </summary>
    private CopperClearanceValues values;

    /// <summary>
    /// Shape格納クラス
    /// </summary>
    private ClearanceShapeCacher shapeCacher;

    /// <summary>
    /// 層番号
    /// </summary>
    private int layer;
    #endregion

    #region Constructor

    internal ClearanceExemption(IPCBDataCore dataCore, CopperClearanceValues values, int layer, ClearanceShapeCacher shapeCacher)
    {
        this.dataCore = dataCore;
        this.values = values;
        this.layer = layer;
        this.shapeCacher = shapeCacher;
    }
    #endregion

    /// <summary>
    /// 特例をチェック
    /// </summary>
    internal bool IsExempt(AbstractData source, AbstractData target)
    {
        // Each test can exempt the pair on its own, so the first true result ends the check and
        // skips the connection-point lookup below.
        bool isNegative = this.IsNegativeClearancePair(source, target);
        if (isNegative) return true;

        bool isConnected = this.IsConnectedNetPair(source, target);
        if (isConnected) return true;

        if (this.IsUnconnectedPad(source, target)) return true;
        // This repeats the call above with the arguments swapped, so a target-side pad is also tested.
        if (this.IsUnconnectedPad(target, source)) return true;

        return false;
    }

    /// <summary>
    /// 特例をチェック
    /// </summary>
    internal bool IsExemptStrict(AbstractData source, AbstractData target)
    {
        bool isNegative = this.IsNegativeClearancePair(source, target);
        if (isNegative) return true;

        if (this.IsUnconnectedPad(source, target)) return true;

        return false;
    }

    /// <summary>
    /// クリアランスが負で規制エリアを含まない組み合わせかを調べる
    /// </summary>
    private bool IsNegativeClearancePair(AbstractData source, AbstractData target)
    {
        // Example: a base clearance of -5 between two routes returns true, so the pair is exempt.
        // The same -5 with a RouteRestrictedArea on either side returns false, so the pair is
        // still measured. A base of 0 or more never exempts.
        long clearance = this.values.GetBase();
        long zero = 0;

        if (clearance >= zero) return false;

        if (source.ItemType.EqualsAny(PCBItemType.RouteRestrictedArea, PCBItemType.ComponentRestrictedArea, PCBItemType.DrillRestrictedArea, PCBItemType.HeightLimitArea)) return false;
        if (target.ItemType.EqualsAny(PCBItemType.RouteRestrictedArea, PCBItemType.ComponentRestrictedArea, PCBItemType.DrillRestrictedArea, PCBItemType.HeightLimitArea)) return false;

        return true;
    }

    /// <summary>
    /// 異ネットの組み合わせが接続点で繋がっているかを調べる
    /// </summary>
    private bool IsConnectedNetPair(AbstractData source, AbstractData target)
    {
        // Pairs on the same net, including two identical empty names, fall through to false. Only
        // differing, non-empty nets can be joined by a connection point.
        if (source.SharedNetName != target.SharedNetName)
        {
            var sourceNet = source.SharedNetName;
            var targetNet = target.SharedNetName;

            if (sourceNet.IsEmpty() || targetNet.IsEmpty()) return false;

            // Each value for a point is enumerated as collections of net names, so one point can
            // hold several separate net groups.
            var connectionPoints = this.shapeCacher.GetConnectionPoints(this.dataCore, this.layer);
            if (connectionPoints.Keys.Count > 0)
            {
                var sourceData = source;
                var targetData = target;

                // A track piece whose parent is a TearDrop is replaced by the Route it attaches
                // to, so the route's net points are compared instead. If both TargetId1 and
                // TargetId2 resolve to routes, TargetId2 wins because it is assigned last.
                // sourceNet and targetNet keep the original names.
                if (sourceData.IsSignalTrack && sourceData.ParentData is TearDrop)
                {
                    var tearDrop = sourceData.ParentData as TearDrop;
                    var route = this.dataCore.GetData(tearDrop.TargetId1, true);
                    if (route != null && route.ItemType == PCBItemType.Route) sourceData = this.dataCore.GetData(tearDrop.TargetId1, true);
                    route = this.dataCore.GetData(tearDrop.TargetId2, true);
                    if (route != null && route.ItemType == PCBItemType.Route) sourceData = this.dataCore.GetData(tearDrop.TargetId2, true);
                }

                if (targetData.IsSignalTrack && targetData.ParentData is TearDrop)
                {
                    var tearDrop = targetData.ParentData as TearDrop;
                    var route = this.dataCore.GetData(tearDrop.TargetId1, true);
                    if (route != null && route.ItemType == PCBItemType.Route) targetData = this.dataCore.GetData(tearDrop.TargetId1, true);
                    route = this.dataCore.GetData(tearDrop.TargetId2, true);
                    if (route != null && route.ItemType == PCBItemType.Route) targetData = this.dataCore.GetData(tearDrop.TargetId2, true);
                }

                // Only points common to both items are looked up. The pair is exempt when some
                // name collection at such a point holds both nets; for example, a collection {A,
                // B} at a shared point exempts nets A and B.
                foreach (var point in System.Linq.Enumerable.Intersect(sourceData.NetPoints, targetData.NetPoints))
                {
                    if (connectionPoints.ContainsKey(point))
                    {
                        foreach (var netNames in connectionPoints[point])
                        {
                            if (netNames.Contains(sourceNet) && netNames.Contains(targetNet)) return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 未接続パッドの特殊判定
    /// </summary>
    private bool IsUnconnectedPad(AbstractData source, AbstractData target)
    {
        // Items that are not pads are never exempted by this test.
        var pad = source as AbstractPad;
        if (pad == null) return false;

        if (pad.IsConnected(this.layer, null)) return false;

        bool isStackLayer = false;
        // A via-stack pad stays in the check when its own layer equals either end of the parent's
        // layer length (Type1 or Type2), or when the target's layer is In that span.
        if (source.ParentData is ViaStack)
        {
            var layerLength = source.ParentData.GetLayerLength();
            if (source.SharedLayer == layerLength.Type1 || source.SharedLayer == layerLength.Type2 || layerLength.In(target.SharedLayer)) isStackLayer = true;
        }
        if (isStackLayer) return false;

        // Pads on layer 1 or layer 255 are also kept in the check; every other unconnected pad is
        // exempt.
        if (source.SharedLayer == 1) return false;
        if (source.SharedLayer == 255) return false;

        return true;
    }
}
