/*
 * Zooms the 3D camera in by one fixed step and repaints the view. Execute does this only with no
 * parameters, and ExecuteAtUnitConsideration goes through the shared ViewZoomIn entry. Unlike the
 * view commands, ZoomIn only invalidates the rendering control and does not run the refresh
 * command.
 */
using Renrano.Interface.Manager;
using System;
using System.Linq;
using System.Windows.Forms;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Command.Solid.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Data.Solid.DrawData;
using Renrano.Data.Memento;
using CommandMode = Renrano.Command.Solid.CommandMode;

internal sealed class ZoomInCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return ZoomIn(window, mgr);			
		}
		// With any parameters, the zoom is not applied and Input_Retry is returned.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewZoomIn.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult ZoomIn(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            // The step is written as a wheel delta of -120; dividing by 120f makes the expression
            // floating point, so the factor is 1 + (-1 × 0.1) = 0.9.
            var delta = -120;
            window.DataManager.SolidScene.cam.Zoom(1f + delta / 120f * 0.1f);
            // Invalidate asks the rendering control to repaint with the new camera distance.
            window.DataManager.SolidScene.RenderingControl.Invalidate();
        } 
        return OperationResult.Break;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				// Both branches return OperationCommand.
				return CommandEntryType.OperationCommand;
			default:
				return CommandEntryType.OperationCommand;
		}
    }

    public override string ToString()
    {
        return LM.GetResource(LM.Menus.Menu_ViewZoomIn);
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return true;
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
