/*
 * Zooms the active Gerber document out by one step. Execute reads an optional boolean parameter
 * and calls ZoomOut, which reads the current scale, divides it and passes the result to SetScale.
 * ExecuteAtUnitConsideration instead runs the GerbeZoomOut command registered on the window.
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

/// <summary>
/// Zooms out by dividing the scale by 1.3, the inverse of the zoom-in step, so one in and one out
/// return the same scale.
/// </summary>
sealed class ZoomOutCommand : OperationCommand
{
    /// <summary>
    /// With no parameters the zoom anchors at the centre of the draw area, because the two-argument
    /// ZoomOut overload passes false.
    /// </summary>
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ZoomOut(window, mgr);
            case 1:
                // A single parameter picks where the zoom is anchored; any other count besides
                // zero is cancelled.
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool judgementMousePosition))
                    return OperationResult.Cancel;
                else
                    return ZoomOut(window, judgementMousePosition, mgr);
            default:
                return OperationResult.Cancel;
        }
    }
    /// <summary>
    /// Returns false for two or more parameters, and for a single parameter that fails to convert;
    /// that case reaches the final return through break.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.GerbeZoomOut.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool judgementMousePosition))
                {
                    window.CommandManager.Commands.GerbeZoomOut.Exucecute(judgementMousePosition);
                    return true;
                }
                break;
        }
        return false;
    }
    /// <summary>
    /// Always passes false, so a call without the flag takes the centre-anchored branch.
    /// </summary>
    public OperationResult ZoomOut(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        return ZoomOut(window, false, mgr);
    }
    /// <summary>
    /// With no active document nothing changes and Cancel is returned.
    /// </summary>
    public OperationResult ZoomOut(IGerberDataCore window, bool judgementMousePosition, DetailCommandModeManager mgr)
    {
        if (window.ActiveDocument != null)
        {
            // Converted from display-point scale before dividing; for example 2.6 becomes 2.0.
            double currentScale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.Environment.Scale);
            if (!judgementMousePosition)
            {
                // Anchors at the integer centre of the draw area, passing true as the turn flag.
                window.CommandManager.Commands.SetScale.Exucecute(window.ActiveDocument.DrawWidth / 2, window.ActiveDocument.DrawHeight / 2, currentScale / 1.3, true);
            }
            else
            {
                // Only the new scale and the flag are passed, with no centre point. A current
                // scale of 1.0 becomes about 0.769.
                window.CommandManager.Commands.SetScale.Exucecute(currentScale / 1.3, true);
            }
            return OperationResult.Success;
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Every parameter count gives CommandEntryType.None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            case 1:
                return CommandEntryType.None;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// Returns the fixed command token.
    /// </summary>
    public override string ToString()
    {
        return "GERBEZOOMOUT";
    }

    /// <summary>
    /// Enabled only when EqualsAny, called with no arguments on the current mode's
    /// DetailCmdExecuteType, returns false.
    /// </summary>
    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Fixed at ViewerLimit for every instance.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
