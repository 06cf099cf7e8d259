/*
 * Sets the tuning shape type for the net-length tuning mode, from one TuningShapeType parameter.
 * Execute converts the parameter and calls ApplyTuningShapeType. That method writes the value to
 * TuningNetLengthsMode, replays a mouse move at the last mouse position and raises a property
 * change for that mode. ExecuteAtUnitConsideration forwards the converted value to the
 * SetCreatingObjectsTuningShapeType command. Unlike the other setters, this one does no
 * mode-setting lookup and always returns Success once reached.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

sealed class TuningShapeTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is needed; other counts fail.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out TuningShapeType x))
                    {
                        return OperationResult.Failed;
                    }

                    return this.ApplyTuningShapeType(window, x, mgr);
                }
            default:
                {
                    return OperationResult.Failed;
                }
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out TuningShapeType x))
                    {
                        return false;
                    }

                    window.CommandManager.Commands.SetCreatingObjectsTuningShapeType.Exucecute(x);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    public OperationResult ApplyTuningShapeType(IPCBDataCore p, TuningShapeType x, DetailCommandModeManager y)
    {
        // The value goes straight to the mode's TuningNetLengthsMode, with no per-command-type
        // lookup and no update of temporary objects.
        var m = p.Environment.Mode.TuningNetLengthsMode;
        var s = x;
        m.SharedTuningShapeType = s;
        {
            // Replays a mouse move at the stored old mouse point so the tuning shape is rebuilt at
            // the current position without waiting for real mouse input.
            p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
            // nameof gives the name TuningNetLengthsMode, so listeners re-read the whole sub-mode.
            p.Environment.Mode.OnPropertyChanged(nameof(p.Environment.Mode.TuningNetLengthsMode));
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Reports NodeChange only when exactly one parameter is given; any other count gives None.
        return anal.Parameters.Count == 1 ? CommandEntryType.NodeChange : CommandEntryType.None;
    }

    public override string ToString()
    {
        return $"Set Creating Objects Tuning Shape Type";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !((mgr.CurrentMode.DetailCmdExecuteType as object).EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
