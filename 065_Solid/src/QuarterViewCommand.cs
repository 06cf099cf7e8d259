/*
 * Moves the 3D camera to a raised diagonal view of the model and places the main light to suit it.
 * Execute applies the view only when no parameters are given, and ExecuteAtUnitConsideration goes
 * through the shared ViewQuarter entry. SetQuarterView keeps the cancel-key section open for the
 * camera, light and refresh steps and returns Break when it finishes.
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

internal sealed class QuarterViewCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return SetQuarterView(window, mgr);			
		}
		// With any parameters, the view is left unchanged and Input_Retry is returned.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewQuarter.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult SetQuarterView(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var camera = window.DataManager.SolidScene.cam;
            // The distance is scaled to 60 percent because it is used on all three axes; with
            // LastDistance 100, d is 60 and the eye's distance from the origin is 60 times the
            // square root of 3, about 103.9.
            var zoomDistance = camera.LastDistance * 0.6f;
            // The eye uses absolute coordinates (d,-d,d), not offsets from the model centre, so it
            // sits at +X, -Y, +Z while looking at the centre.
            var eye = new float[]{zoomDistance, -zoomDistance, zoomDistance};
            var at = new float[]{camera.ModelCenter[0], camera.ModelCenter[1], camera.ModelCenter[2]};
            // Z is up, so the diagonal view keeps the model upright.
            var upVector = new float[]{0f, 0f, 1f};
            
            camera.LookAt(eye, at, upVector);

            // 照明をモデル位置状態に応じて調整
            var light = window.DataManager.SolidScene.light0;
            // The light is placed at fixed coordinates above and on the -Y side and points mostly
            // toward +Y; it does not follow the model centre.
            light.position = new float[]{0,-7,7};
            light.direction = new float[]{-0.3f,1,-0.3f};
            
            window.CommandManager.Commands.Refresh.Exucecute();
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
        return LM.GetResource(LM.Menus.Menu_ViewQuarter);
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
