/*
 * Records a right-button press. The two integer parameters are the screen position, which is
 * stored as given and also converted to drawing-unit coordinates, and then IsRightMouseDown is
 * set. ExecuteAtUnitConsideration passes the same pair to the command manager's RightMouseDown
 * entry instead. RightMouseUpCommand clears the flag again.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RightMouseDownCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Both parameters must convert to int; otherwise nothing is recorded and the flag
                // is left as it was.
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var x, out var y))
                {
                    return BeginRightMouseDown(window, x, y, mgr);
                }
                else
                {
                    return OperationResult.Failure;
                }
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var x, out var y))
                {
                    window.CommandManager.Commands.RightMouseDown.Exucecute(x, y);
                    return true;
                }
                else
                {
                    return false;
                }
        }
        return false;
    }

    public OperationResult BeginRightMouseDown(IPCBDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        window.Environment.RightMouseDownPoint = new System.Drawing.Point(x, y);
        // X converts directly with OffsetX, the scale and the horizontal flip. Y is first measured
        // from the bottom by subtracting it from DrawHeight, and the Y offset is negated. For
        // example, with DrawHeight 600, a press at y 100 is converted as 500.
        window.Environment.RightMouseDownDuPoint = new System.Drawing.PointL(
            PCBCoordinatesConverter.Instance.ScreenToPoint(x,
            window.Environment.OffsetX,
            window.Environment.Scale,
            window.Environment.GetFlipX()),
            PCBCoordinatesConverter.Instance.ScreenToPoint(window.ActiveDocument.DrawHeight - y,
            -window.Environment.OffsetY,
            window.Environment.Scale,
            window.Environment.GetFlipY()));

        // The flag is set only after both points have been stored.
        window.Environment.IsRightMouseDown = true;
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The two-coordinate form, like any other count, is recorded as a Normal entry.
            case 2: return CommandEntryType.Normal;
        }
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return "RIGHTMOUSEDOWN";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            ))
        {
            return false;
        }
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
