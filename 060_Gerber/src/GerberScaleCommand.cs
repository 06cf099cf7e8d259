/*
 * Handles a scale command in two forms: two parameters (scale, flag) scale about the middle of the
 * drawing area, and four parameters (x, y, scale, flag) scale about a given point. Execute
 * converts the parameters and does the work here. ExecuteAtUnitConsideration converts the same
 * parameters but hands them to the SetScale command from the window's command manager.
 * ScaleToCenter only forwards to that command with the area's centre. ScaleAroundPoint changes the
 * state itself: it computes a new scale and offsets, writes them to both the environment and the
 * active document, then refreshes.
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

sealed class GerberScaleCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than 2 or 4, or a failed conversion, ends in Cancel.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<double, bool>(anal.Parameters, out double x, out bool turn))
                    return ScaleToCenter(window, x, turn, mgr);
                else
                    return OperationResult.Cancel;

            case 4:
                if (ParameterConverter.Instance.ConvertArgs<int, int, double, bool>(anal.Parameters, out int leftTopX, out int leftTopY, out double s, out bool tur))
                    return ScaleAroundPoint(window, leftTopX, leftTopY, s, tur, mgr);
                else
                    return OperationResult.Cancel;
        }
        return OperationResult.Cancel;
    }
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<double, bool>(anal.Parameters, out double x, out bool turn))
                {
                    // Returns true only when conversion succeeds, so the caller can tell a handled
                    // command from a rejected one.
                    window.CommandManager.Commands.SetScale.Exucecute(x, turn);
                    return true;
                }
                break;

            case 4:
                if (ParameterConverter.Instance.ConvertArgs<int, int, double, bool>(anal.Parameters, out int leftTopX, out int leftTopY, out double s, out bool tur))
                {
                    window.CommandManager.Commands.SetScale.Exucecute(leftTopX, leftTopY, s, tur);
                    return true;
                }
                break;
        }
        return false;
    }
    public OperationResult ScaleToCenter(IGerberDataCore window, double scale, bool turn, DetailCommandModeManager mgr)
    {
        if (window.ActiveDocument == null)
            return OperationResult.Cancel;
        // Integer division picks the centre, so an odd width of 801 gives 400.
        window.CommandManager.Commands.SetScale.Exucecute(window.ActiveDocument.DrawWidth / 2, window.ActiveDocument.DrawHeight / 2, scale, turn);
        // Returns None rather than Success, because this path only forwards to the SetScale
        // command and changes nothing itself.
        return OperationResult.None;
    }
    public OperationResult ScaleAroundPoint(IGerberDataCore window, int leftTopX, int leftTopY, double scale, bool turn, DetailCommandModeManager mgr)
    {
        if (window.ActiveDocument != null)
        {
            // The requested scale is converted to the display-point form before anything is
            // stored; the environment keeps its scale in that form.
            double d = Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(scale);
            Renrano.Utility.Math math = Renrano.Utility.Math.Instance;
            int drawWidth = window.ActiveDocument.DrawWidth;
            int drawHeight = window.ActiveDocument.DrawHeight;
            int leftTopX2 = leftTopX;
            int leftTopY2 = leftTopY;
            long OffsetX = window.Environment.OffsetX;
            long OffsetY = window.Environment.OffsetY;
            double Scale = window.Environment.Scale;
            long OffsetX2 = 0;
            long OffsetY2 = 0;
            // The helper takes d by ref, so the scale stored below is whatever the helper leaves
            // in d, not necessarily the converted input; the new offsets come back in OffsetX2 and
            // OffsetY2.
            math.GetOffsetXYAfterChangeScale(drawWidth, drawHeight, leftTopX2, leftTopY2, OffsetX, OffsetY, Scale, ref d, ref OffsetX2, ref OffsetY2, turn);
            // The environment and the document are both updated so that they stay in step.
            window.Environment.Scale = d;
            window.ActiveDocument.SetScaleOfDisplayPoint(d);
            window.Environment.OffsetX = OffsetX2;
            window.Environment.OffsetY = OffsetY2;
            window.ActiveDocument.SetOffset(window.Environment.OffsetX, window.Environment.OffsetY);
            // OldScale is only seeded when one of the sums is zero; for example, OldOffset (0, 5)
            // with OldScale 0 gives an X sum of 0, so OldScale takes the new scale.
            if (window.Environment.OldOffset.X + window.Environment.OldScale == 0.0 || window.Environment.OldOffset.Y + window.Environment.OldScale == 0.0)
            {
                window.Environment.OldScale = window.Environment.Scale;
            }
            window.CommandManager.Commands.Refresh.Exucecute();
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
            case 2:
                return CommandEntryType.None;
            case 4:
                return CommandEntryType.None;
        }
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return "SETSCREENS";
    }

    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny, called on the current mode's type with no
        // candidates, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
