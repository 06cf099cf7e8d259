/*
 * Zooms the 3D camera out by one fixed step and repaints the view. Execute does this only with no
 * parameters, and ExecuteAtUnitConsideration goes through the shared ViewZoomOut entry. ZoomOut
 * uses the same formula as ZoomIn with the sign of the delta reversed, and it only invalidates the
 * rendering control rather than running the refresh command.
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

internal sealed class ZoomOutCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return ZoomOut(window, mgr);			
		}
		// With any parameters, the zoom is not applied and Input_Retry is returned.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewZoomOut.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult ZoomOut(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            // With a delta of 120, the factor is 1 + (120 / 120f × 0.1) = 1.1, the counterpart of
            // ZoomIn's 0.9; the two steps are not exact inverses, since 0.9 × 1.1 is 0.99.
            var delta = 120;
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
				// The entry type does not depend on the parameter count.
				return CommandEntryType.OperationCommand;
			default:
				return CommandEntryType.OperationCommand;
		}
    }

    public override string ToString()
    {
        return LM.GetResource(LM.Menus.Menu_ViewZoomOut);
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
