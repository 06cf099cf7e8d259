/*
 * Turns a wheel event into a zoom at the pointer position. Execute accepts exactly three integer
 * parameters, x, y and the wheel delta, and passes them to ZoomAtPoint. ZoomAtPoint scales by the
 * configured step, asks SetScale to rescale at the point, updates the stored old point, and then
 * replays a MouseMove at the same position. ExecuteAtUnitConsideration instead re-issues the same
 * three values through the window's MouseWheel command.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Drawing;

internal sealed class MouseWheelCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;
        const int wheelParameterCount = 3;

        switch (paramCount)
        {
            case wheelParameterCount:
                if (ParameterConverter.Instance.ConvertArgs<int, int, int>(anal.Parameters, out var x, out var y, out var z))
                {
                    return ZoomAtPoint(window, x, y, z, mgr);
                }
                else
                {
                    return OperationResult.InvalidArgments;
                }
        }
        return OperationResult.InvalidArgments;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;
        const int wheelParameterCount = 3;

        switch (paramCount)
        {
            case wheelParameterCount:
                if (ParameterConverter.Instance.ConvertArgs<int, int, int>(anal.Parameters, out var x, out var y, out var z))
                {
                    window.CommandManager.Commands.MouseWheel.Exucecute(x, y, z);
                    return true;
                }
                else
                {
                    return false;
                }
        }
        return false;
    }

    /// <summary>
    /// Only the sign of delta matters. A negative delta divides the scale by ScaleStep; zero or a
    /// positive delta multiplies it. With a current scale of 2.0 and a step of 1.25, a negative
    /// delta gives 1.6 and a positive one gives 2.5.
    /// </summary>
    public OperationResult ZoomAtPoint(IPCBDataCore window, int x, int y, int delta, DetailCommandModeManager mgr)
    {
        double scale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.Environment.Scale);

        double scaleStep = AbstractConfig.PCBDrawSettingConfig.ScaleStep;
        if (delta < 0)
        {
            scale /= scaleStep;
        }
        else
        {
            scale *= scaleStep;
        }

        // Read before SetScale runs, then passed to SetOldPoint afterward together with the new
        // screen point and the environment's OldOffset and OldScale.
        PointL oldPoint = window.GetOldPoint();

        window.CommandManager.Commands.SetScale.Exucecute(x, y, scale, true);

        window.SetOldPoint(new Point(x, y), window.Environment.OldOffset, window.Environment.OldScale, oldPoint);

        // Replays a move at the unchanged screen position, so mouse-move handling runs against the
        // new scale.
        window.CommandManager.Commands.MouseMove.Exucecute(x, y);

        return OperationResult.Completed;
    }

    /// <summary>
    /// Always returns None; the parameter count is read but has no effect.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return StringTable.GetString(59702);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.None;
}
