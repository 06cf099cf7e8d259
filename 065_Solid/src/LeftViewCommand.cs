/*
 * Turns the 3D camera to face the model from the negative X side and moves the main light to
 * match. Execute applies the view directly only when no parameters are given and otherwise asks
 * for input again. ExecuteAtUnitConsideration instead goes through the shared ViewLeft command
 * entry. SetLeftView keeps the cancel-key section open for the whole camera, light and refresh
 * sequence.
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

internal sealed class LeftViewCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return SetLeftView(window, mgr);			
		}
		// Any parameter count other than zero leaves the view unchanged and asks for input again.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewLeft.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult SetLeftView(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        // The section opened with true is disposed when the using block ends, so it covers every
        // step below even if one of them throws.
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            var camera = window.DataManager.SolidScene.cam;
            var zoomDistance = camera.LastDistance;
            // Only X is the absolute negative distance, not an offset from the model centre, while
            // Y and Z follow the centre; with centre (10,5,2) and LastDistance 50 the eye is
            // (-50,5,2).
            var eye = new float[]{-zoomDistance, camera.ModelCenter[1], camera.ModelCenter[2]};
            var at = new float[]{camera.ModelCenter[0], camera.ModelCenter[1], camera.ModelCenter[2]};
            // Z is up, so the model stays upright when seen from the side.
            var upVector = new float[]{0f, 0f, 1f};
            
            camera.LookAt(eye, at, upVector);
            
            // 照明をモデル位置状態に応じて調整
            var light = window.DataManager.SolidScene.light0;
            // The light uses fixed world coordinates on the camera's side and points toward +X
            // with a slight Y and Z tilt; these values do not follow the model centre or the zoom
            // distance.
            light.position = new float[]{-7,0,0};
            light.direction = new float[]{1,0.3f,0.3f};

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        // Break is returned once the view has been applied and the refresh has run.
        return OperationResult.Break;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				// Both branches return OperationCommand, so the parameter count never changes the
				// entry type.
				return CommandEntryType.OperationCommand;
			default:
				return CommandEntryType.OperationCommand;
		}
    }

    public override string ToString()
    {
        return LM.GetResource(LM.Menus.Menu_ViewLeft);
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
