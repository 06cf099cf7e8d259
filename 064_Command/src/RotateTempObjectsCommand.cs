/*
 * Rotates each temporary object about its own centre rather than about a shared point, without
 * auto-fit. Execute accepts only zero parameters and runs RotateTempObjects.
 * ExecuteAtUnitConsideration dispatches to the command manager's
 * RotateCreatingObjectsAutoFitOffIndividually entry. After the per-object rotation, the
 * interpolated wires, the temp connection lines and the view are all updated.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic;

internal sealed class RotateTempObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter at all makes the call return Failure without rotating anything.
        switch (anal.Parameters.Count)
        {
            case 0:
                return RotateTempObjects(window, mgr);
            default:
                return OperationResult.Failure;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RotateCreatingObjectsAutoFitOffIndividually.Exucecute();

                return true;
        }

        return false;
    }

    /// <summary>
    /// AutoFit無しにオブジェクトを個別に回転する
    /// </summary>
    public OperationResult RotateTempObjects(IDataCore window, DetailCommandModeManager mgr)
    {
        foreach (var key in window.TempDataManager.Objects.Keys)
        {
            var obj = window.TempDataManager.Objects[key];

            // The centre is read from each object just before it is rotated, so every object turns
            // in place around its own centre.
            var central_point = obj.CenterPoint();

            obj.Rotate(central_point, false);
        }

        if (window.DocConfig.IsWireInterpolationing)
        {
            // Interpolated wires have no per-object centre, so they turn about the current base
            // point. Their angle data is rotated first and then the wires are moved to that point.
            var central_point = RotateMirrorCommands.GetCurrentBasePoint(window);

            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(central_point);

            InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, central_point);
        }

        // The temp connection lines are rebuilt only after all rotations, so they reflect the
        // final positions before the refresh.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Failure;
    }


    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count maps to CommandEntryType.None.
        var count = anal.Parameters.Count;

        return CommandEntryType.None;
    }


    public override string ToString()
    {
        return "RotateCreatingObjectsAutoFitOffIndividually";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
