/*
 * Commits a route that is still being drawn, optionally moving to the other layer of the current
 * via stack first. Execute with no parameters calls ExecuteWithViaStack, which runs the static
 * CommitCreatingRoute with useViaStack set to true. CommitCreatingRoute reads the temporary route
 * nodes and environment state, and refuses to commit while there are no nodes or online DRC
 * reports a violation. Otherwise it either refreshes on a DRC error or collapses the last node's
 * segments and hands the nodes to FixRouteCommand. All of this runs inside a section that is
 * disposed in every case, and the Route command is run again afterwards.
 */
using System;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

/// <summary>
/// 作業中コマンド：[Operation] [FixRoute] のコマンドクラス。
/// パスとしてのコマンド: "Operation.FixRoute"
/// </summary>
internal sealed class FixCreatingRoutesWithViaStackCommand : OperationCommand
{
    /// <summary>
    /// Shrinks every editing segment of the last route node to zero length at that node's origin
    /// point, so the last node carries no span beyond its origin when the nodes reach
    /// FixRouteCommand; it needs at least one node, which CommitCreatingRoute checks before
    /// calling.
    /// </summary>
    private static void CollapseLastRouteNodeSegments(IPCBDataCore dataCore)
    {
        var lastNode = dataCore.TempDataManager.RouteNodes[dataCore.TempDataManager.RouteNodes.Count - 1];
        var originPoint = lastNode.OriginPoint;
        foreach (var segment in lastNode.EditingSegments)
        {
            foreach (var data in segment)
            {
                data.SetStartPoint(originPoint);
                data.SetEndPoint(originPoint);
            }
        }
    }

    /// <summary>
    /// 配線途中で確定
    /// </summary>
    public static bool CommitCreatingRoute(IPCBDataCore dataCore, bool useViaStack)
    {
        // With no route in progress it returns false before opening a section or running Route
        // again.
        if (dataCore.TempDataManager.RouteNodes.IsEmpty())
        {
            return false;
        }

        // With online DRC switched on, an outstanding violation blocks the commit entirely; with
        // it off, the violation flag is not consulted.
        if (dataCore.Environment.DesignRule.RuleCheck.OnlineDRCType == global::Renrano.Type.OnlineDRCType.ON)
        {
            if (dataCore.Environment.TempEnv.ViolatingOnlineDRC)
            {
                return false;
            }
        }

        // The section is opened before any change and disposed in the finally block, so it is
        // released even when a step throws.
        var section = dataCore.CreateSection_SheetMultiEntryCommand();
        try
        {
            if (useViaStack)
            {
                // With no via stack defined the user only gets a notification, and the commit
                // still continues on the current layer.
                if (dataCore.Environment.CreatingViaStacks.IsEmpty())
                {
                    dataCore.RaiseGeneralNotifyEvent(global::System.Renrano_.Message(global::System.LanguageMessages.Message.MPathCommand_RouteCommand_PairCommand));
                }
                else
                {
                    // Falls back to the first stack when the stored index is not below the count,
                    // e.g. index 3 with two stacks picks element 0.
                    var viaStack = dataCore.Environment.CreatingViaStacks.Count > dataCore.Environment.CreatingViaStackIndex ? dataCore.Environment.CreatingViaStacks[dataCore.Environment.CreatingViaStackIndex] : dataCore.Environment.CreatingViaStacks[0];
                    if (viaStack != null)
                    {
                        var layerLength = viaStack.GetLayerLength();
                        // Toggles between the stack's two end layers: if the current layer equals
                        // Type2 the route moves to Type1, otherwise to Type2, so a current layer
                        // matching neither also goes to Type2.
                        var nextLayer = layerLength.Type2 == dataCore.Environment.CurrentLayer ? layerLength.Type1 : layerLength.Type2;
                        dataCore.CommandManager.Commands.SetCurrentLayer.Exucecute(nextLayer);
                    }
                }
            }

            // The DRC check runs after any layer switch; when it reports an error nothing is
            // committed and the view is only refreshed.
            if (new OnlineDRC(dataCore).CheckLastError())
            {
                dataCore.CommandManager.Commands.Refresh.Exucecute();
            }
            else
            {
                CollapseLastRouteNodeSegments(dataCore);
                FixRouteCommand.Instance.Execute(dataCore, dataCore.TempDataManager.RouteNodes.ToArray(), dataCore.Environment.RoutingStartLayerLength);
                // The opposite route nodes, when present, are committed in a second call with the
                // same starting layer length.
                if (dataCore.Environment.TempEnv.OppositeRouteNodes != null)
                {
                    FixRouteCommand.Instance.Execute(dataCore, dataCore.Environment.TempEnv.OppositeRouteNodes.ToArray(), dataCore.Environment.RoutingStartLayerLength);
                }
                // Only route-type mode settings have their thickness reset; other mode settings
                // are left as they are.
                if (dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType) is global::Renrano.Data.PCB.AbstractRouteModeSetting routeModeSetting)
                {
                    routeModeSetting.ResetThicknessWithAutoReleaseMode(dataCore);
                }
            }
        }
        finally
        {
            if (section != null) section.Dispose();
        }
        // Runs after the section is disposed on every path past the early returns, including the
        // DRC-error path, and is followed by true even when nothing was fixed.
        dataCore.CommandManager.Commands.Route.Exucecute();
        return true;
    }

    /// <summary>
    /// コマンド実行メソッド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteWithViaStack(window, mgr);
        }
        else
        {
            return OperationResult.OPERATION_FAIL;
        }
    }

    /// <summary>
    /// コマンド実行可能性判定メソッド。
    /// 作業中コマンドすべてでは必ず実装して下さい。
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.FixCreatingRoutesWithViaStack.Exucecute();
                    return true;
                }
        }

        return false;
    }

    public OperationResult ExecuteWithViaStack(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // The boolean from the commit is discarded, so the returned OPERATION_FAIL is the same
        // whether or not a route was committed.
        CommitCreatingRoute(dataCore, true);
        return OperationResult.OPERATION_FAIL;
    }

    /// <summary>
    /// 記憶モードリクエストタイプを取得する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.CommandEntryNotAllowed;
    }

    /// <summary>
    /// コマンドの書式を返します
    /// </summary>
    public override string ToString()
    {
        return "FixRoute";
    }

    /// <summary>
    /// 有効かどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    /// <summary>
    /// 要求ライセンスレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
