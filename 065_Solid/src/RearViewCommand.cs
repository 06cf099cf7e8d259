/*
 * Turns the 3D camera to face the model from the positive Y side and moves the main light to
 * match. Execute applies the view only when no parameters are given, and
 * ExecuteAtUnitConsideration goes through the shared ViewRear entry. SetRearView keeps the
 * cancel-key section open for the camera, light and refresh steps and returns Break when it
 * finishes.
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

internal sealed class RearViewCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return SetRearView(window, mgr);			
		}
		// With any parameters, the camera is left unchanged and Input_Retry is returned.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewRear.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult SetRearView(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var camera = window.DataManager.SolidScene.cam;
            var zoomDistance = camera.LastDistance;
            // Only Y is the absolute distance, while X and Z follow the model centre; with centre
            // (10,5,2) and LastDistance 50 the eye is (10,50,2).
            var eye = new float[]{camera.ModelCenter[0], zoomDistance, camera.ModelCenter[2]};
            var at = new float[]{camera.ModelCenter[0], camera.ModelCenter[1], camera.ModelCenter[2]};
            // Z is up, so the model stays upright when seen from behind.
            var upVector = new float[]{0f, 0f, 1f};
            camera.LookAt(eye, at, upVector);
            
            // 照明をモデル位置状態に応じて調整
            var light = window.DataManager.SolidScene.light0;
            // The light is placed at fixed coordinates on the +Y side, matching the camera, and
            // points mostly toward -Y with a slight tilt.
            light.position = new float[]{0,7,0};
            light.direction = new float[]{-0.3f,-1f,-0.3f};

            window.CommandManager.Commands.Refresh.Exucecute();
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
        return LM.GetResource(LM.Menus.Menu_ViewRear);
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
