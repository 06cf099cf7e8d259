/*
 * Zooms the view in by a factor of 1.3 through the SetScale command. With no parameters it zooms
 * about the middle of the drawing area. With one boolean parameter, true uses the SetScale form
 * that takes only a scale and flag, and false uses the centre. The current environment scale is
 * first converted from display-point form back to a plain scale, and the larger value is passed on
 * with the flag set to true. ExecuteAtUnitConsideration forwards to the GerberZoomIn command
 * instead of calling ZoomIn directly.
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

sealed class ZoomInCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two or more parameters, or a value that is not a bool, give Cancel.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ZoomIn(window, mgr);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool judgementMousePosition))
                    return OperationResult.Cancel;
                else
                    return ZoomIn(window, judgementMousePosition, mgr);
            default:
                return OperationResult.Cancel;
        }
    }
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // No parameters always counts as handled.
                window.CommandManager.Commands.GerberZoomIn.Exucecute();
                return true;

            case 1:
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool judgementMousePosition))
                {
                    window.CommandManager.Commands.GerberZoomIn.Exucecute(judgementMousePosition);
                    return true;
                }
                // A conversion failure falls through to false.
                break;
        }
        return false;
    }
    public OperationResult ZoomIn(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        // With no parameter the zoom is about the centre.
        return ZoomIn(window, false, mgr);
    }
    public OperationResult ZoomIn(IGerberDataCore window, bool judgementMousePosition, DetailCommandModeManager mgr)
    {
        if (window.ActiveDocument != null)
        {
            // The stored scale is in display-point form; converting it back first means the 1.3
            // factor applies to the plain scale. For example, a plain scale of 2.0 becomes 2.6.
            double currentScale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.Environment.Scale);
            if (!judgementMousePosition)
            {
                // Integer division picks the centre, so a height of 601 gives 300.
                window.CommandManager.Commands.SetScale.Exucecute(window.ActiveDocument.DrawWidth / 2, window.ActiveDocument.DrawHeight / 2, currentScale * 1.3, true);
            }
            else
            {
                // No point is passed here, so the SetScale command's two-argument form decides
                // where the zoom is anchored.
                window.CommandManager.Commands.SetScale.Exucecute(currentScale * 1.3, true);
            }
            // Success only means a document existed and a request was forwarded.
            return OperationResult.Success;
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Every parameter count gives None.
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

    public override string ToString()
    {
        return "GERBERZOOMIN";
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
