/*
 * Moves the current selection, taking a route-only path when, apart from rats and error marks, the
 * selection holds nothing but route shapes and via stacks. Both MoveSelectedObjects overloads act
 * only while the mode manager's current type is SELECT, and both refresh the view afterwards. The
 * parameterless overload chooses the path itself and records the move start as the last edited
 * point. The one-flag overload always takes the general path with the given fix flag.
 * ExecuteAtUnitConsideration dispatches both forms through the MoveSelectedObjects command entry.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

/// <summary>
/// MoveSelectedObjectsコマンドを表します。
/// </summary>
internal sealed class MoveSelectedObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return MoveSelectedObjects(window, mgr);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool fix))
                {
                    return MoveSelectedObjects(window, fix, mgr);
                }
                else
                {
                    return OperationResult.FAILED;
                }
            default:
                break;
        }
        return OperationResult.FAILED;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool fix))
                {
                    window.CommandManager.Commands.MoveSelectedObjects.Exucecute(fix);
                    return true;
                }
                return false;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// オブジェクトの移動を行います。
    /// </summary>
    /// <param name="p">データインスタンス。</param>
    /// <returns>実行結果。</returns>
    public OperationResult MoveSelectedObjects(IPCBDataCore p, DetailCommandModeManager x)
    {
        // Outside SELECT mode nothing is moved or refreshed.
        if (x.CurrentType.Equals(PCBDetailCmdExecuteType.SELECT))
        {
            //オブジェクト図形の長さがConnectLineの数と同じなら

            var LineObjCount = p.TempDataManager.SelectedObjects.Objects.Count  -
                                p.TempDataManager.SelectedObjects.RatIDs.Count - 
                                p.TempDataManager.SelectedObjects.ErrorMarkIDs.Count;

            var RouteObjCount  = p.TempDataManager.SelectedObjects.RouteShapeIDs.Count();
            var ViaObjCount    = p.TempDataManager.SelectedObjects.ViaStackIDs.Count();
            var totalViaObjCount = RouteObjCount + ViaObjCount;
            if (LineObjCount == totalViaObjCount)
            {
                // Initialize is called on the shared MoveHandledObjectsCommand instance before the
                // route-only move begins.
                var initializeCmd = MoveHandledObjectsCommand.Instance;
                initializeCmd.Initialize();
                MoveObjectCommand.Instance.MoveSelectedRouteObjects(p, x, true);
            }
            else
            {
                // Any other mix of objects goes through the general move with fix set to false.
                MoveObjectCommand.Instance.MoveSelectedObjects(p, x, false, true);
            }
            // Only this overload copies MoveStartPoint into LastEditedPoint; the flag overload
            // leaves it untouched.
            p.Environment.LastEditedPoint = p.Environment.MoveStartPoint;
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.FAILED;
        }
        return OperationResult.FAILED;
    }

    public OperationResult MoveSelectedObjects(IPCBDataCore p, bool fix, DetailCommandModeManager x)
    {
        if (x.CurrentType.Equals(PCBDetailCmdExecuteType.SELECT))
        {
            // No route-only test is made here, and the caller's fix value is passed straight
            // through.
            MoveObjectCommand.Instance.MoveSelectedObjects(p, x, fix, true);

            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.FAILED;
        }
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count reports UNCLEAR.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.UNCLEAR;
            case 1:
                return CommandEntryType.UNCLEAR;
            default:
                return CommandEntryType.UNCLEAR;
        }

    }

    public override string ToString()
    {
        return "MoveSelectedObjects";
    }

    public override bool IsEnable( IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;//実質的に書き込みを行うから一応


}
