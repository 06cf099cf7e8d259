/*
 * Switches the wire-frame display of every model in ModelList, using each model's own current
 * setting to decide which way to go. Execute does this only when no parameters are given, and
 * ExecuteAtUnitConsideration goes through the shared ViewWireFrame entry. ShowWireFrame reports
 * two progress steps on the status bar, updates every model and its children, then refreshes and
 * repaints. Because each model is decided on its own, models that start out differently stay
 * different after the switch.
 */
using Renrano.Interface.Manager;
using System;
using System.Linq;
using System.Windows.Forms;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Resources;
using Renrano.Command.Solid.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.UI.Window;
using Renrano.Data.Memento;
using CommandMode = Renrano.Command.Solid.CommandMode;

internal sealed class WireFrameCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return ShowWireFrame(window, mgr);				
		}
		// With any parameters, no model changes and Input_Retry is returned.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewWireFrame.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult ShowWireFrame(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
		using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {

            // The counter has two steps: one is taken before the loop and one after the repaint.
            int maximum = 2;
            var title = LM.GetResource(LM.Message.Mes_3D_WireFrame);
            using (var counter = window.ParentWindow.StatusBar.CreateProgressCounter(title, maximum))
            {
                counter.CurrentStep++;
             
                foreach (var item in window.DataManager.ModelList)
                {
                    // A model whose SetShowWireFrame is false is called with true first and the
                    // other three flags false; a model whose setting is true is called with false
                    // first and only the last flag true.
                    if (!item.SetShowWireFrame)
                    {
                        item.SetShowWireFrameWithChildren(true, false, false, false);
                    }
                    else
                    {
                        item.SetShowWireFrameWithChildren(false, false, false, true);
                    }
                }
                
                // The refresh and the invalidate both run once after every model has been updated.
                window.CommandManager.Commands.Refresh.Exucecute();
                window.DataManager.SolidScene.RenderingControl.Invalidate();
                counter.CurrentStep++;
            }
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
        return LM.GetResource(LM.Menus.Menu_ViewWireFrame);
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
