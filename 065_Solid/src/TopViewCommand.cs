/*
 * Turns the 3D camera to look straight down on the model from the positive Z side and moves the
 * main light overhead. Execute applies the view only when no parameters are given, and
 * ExecuteAtUnitConsideration goes through the shared ViewTop entry. SetTopView keeps the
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

internal sealed class TopViewCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return SetTopView(window, mgr);			
		}
		// With any parameters, the camera is left unchanged and Input_Retry is returned.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewTop.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult SetTopView(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var camera = window.DataManager.SolidScene.cam;
            var zoomDistance = camera.LastDistance;
            // Only Z is the absolute distance, while X and Y follow the model centre; with centre
            // (10,5,2) and LastDistance 50 the eye is (10,5,50), directly above the centre.
            var eye = new float[]{camera.ModelCenter[0], camera.ModelCenter[1], zoomDistance};
            var at = new float[]{camera.ModelCenter[0], camera.ModelCenter[1], camera.ModelCenter[2]};
            // Y is used as up here because the view direction runs along Z, and a look-at up
            // vector parallel to the view direction would leave the camera's orientation
            // undefined.
            var upVector = new float[]{0f, 1f, 0f};
            
            camera.LookAt(eye, at, upVector);
           
            // 照明をモデル位置状態に応じて調整
            var light = window.DataManager.SolidScene.light0;
            // The light is placed at fixed coordinates overhead and points mostly down the -Z axis
            // with a slight X and Y tilt.
            light.position = new float[]{0,0,7};
            light.direction = new float[]{-0.3f,-0.3f,-1f};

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
        return LM.GetResource(LM.Menus.Menu_ViewTop);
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
