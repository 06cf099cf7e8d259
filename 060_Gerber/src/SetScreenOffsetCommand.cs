/*
 * Sets the view's offset and scale directly from three parameters (x offset, y offset, scale).
 * Execute converts them and applies them here. ExecuteAtUnitConsideration forwards them to the
 * SetScreenOffset command instead. SetScaleAndOffset writes the values into the environment,
 * pushes them to the active document, and triggers a refresh. Unlike the point-based scaling
 * command, the scale is stored exactly as given, with no conversion and no offset recalculation.
 */
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class SetScreenOffsetCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly three parameters are accepted; any other count, or a failed conversion,
        // gives Cancel.
        if (anal.Parameters.Count == 3)
        {
            if (!ParameterConverter.Instance.ConvertArgs<long, long, double>(anal.Parameters, out long x, out long y, out double scale))
                return OperationResult.Cancel;
            else
                return SetScaleAndOffset(window, x, y, scale, mgr);
        }
        return OperationResult.Cancel;
    }
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
        {
            // Returns false on a bad count or failed conversion, so the caller knows nothing was
            // forwarded.
            if (ParameterConverter.Instance.ConvertArgs<long, long, double>(anal.Parameters, out long x, out long y, out double scale))
            {
                window.CommandManager.Commands.SetScreenOffset.Exucecute(x, y, scale);
                return true;
            }
            return false;
        }
        return false;
    }
    public OperationResult SetScaleAndOffset(IGerberDataCore window, long offsetX, long offsetY, double scale, DetailCommandModeManager mgr)
    {
        // The chained assignment sets Scale and OldScale to the same value.
        window.Environment.OldScale = window.Environment.Scale = scale;
        window.Environment.OffsetX = offsetX;
        window.Environment.OffsetY = offsetY;
        window.ActiveDocument.SetOffset(offsetX, offsetY);
        // The document gets the offset first and then the scale, both taken from the parameters
        // rather than read back from the environment.
        window.ActiveDocument.SetScale(scale);
        // Refresh runs only after both values are in place, so the redraw sees the new offset and
        // scale together.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // Every parameter count gives None.
                return CommandEntryType.None;
        }
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return "SETSCREENOFFSET";
    }

    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
