/*
 * Highlights one net in the 3D view. Every drawn model whose net name equals the single parameter
 * keeps a normal material, and every other model is switched to material 2. Execute converts the
 * parameter to a string and calls HighlightNet, while ExecuteAtUnitConsideration passes the same
 * name to the shared ViewNetHighLight entry. HighlightNet walks DrawModelManagerList, reaches each
 * model through the manager's ModelListIndex, then sets the scene highlight flag, rebuilds the
 * draw index and repaints. It reports two progress steps on the status bar while it works.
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
using Renrano.Utility.Converter;
using Renrano.Interface.UI.Window;
using Renrano.Data.Memento;
using CommandMode = Renrano.Command.Solid.CommandMode;

internal sealed class NetHighlightCommand : Renrano.Command.Solid.Operation.OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 1:
				string netName;
				// Exactly one parameter is accepted; a failed conversion or any other count
				// returns Input_Retry without touching the models.
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName))
				{
					return HighlightNet(window, netName, mgr);
				}
				return OperationResult.Input_Retry;

			default:
				return OperationResult.Input_Retry;
		}
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 1:
				string netName;
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName))
				{
					window.CommandManager.Commands.ViewNetHighLight.Exucecute(netName);
					return true;
				}
				return false;

			default:
				return false;
		}
    }

    public OperationResult HighlightNet(ISolidDataCore window, string netName, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {

            // The counter has two steps: one is taken before the loop and one after the repaint.
            int maximum = 2;
            var title = LM.GetResource(LM.Message.Mes_3D_NetHighLightOn);
            using (var counter = window.ParentWindow.StatusBar.CreateProgressCounter(title, maximum))
            {
                counter.CurrentStep++;
                for (int i = 0; i < window.DataManager.DrawModelManagerList.Count; i++)
                {
                    // The model is looked up through ModelListIndex rather than by i, so ModelList
                    // and DrawModelManagerList need not line up position by position, but each
                    // index must be valid in ModelList.
                    var item = window.DataManager.ModelList[window.DataManager.DrawModelManagerList[i].ModelListIndex];
                    // String equality here is ordinal and case-sensitive, so "GND" and "gnd" are
                    // treated as different nets.
                    if(window.DataManager.DrawModelManagerList[i].NetName == netName)
                    {
                        // A matching model gets material 1 when its layer colour is shown and
                        // material 0 otherwise.
                        if(item.SetShowLayerColor)
                        {
                            item.SetMaterialWithChildren(1);
                        }
                        else
                        {
                            item.SetMaterialWithChildren(0);
                        }
                        // The per-manager NetHighLight flag is rewritten on every pass, so an
                        // earlier highlight is cleared for every model that does not match the new
                        // name.
                        window.DataManager.DrawModelManagerList[i].NetHighLight = true;
                    }
                    else
                    {
                        // Every model outside the net gets material 2.
                        item.SetMaterialWithChildren(2);
                        window.DataManager.DrawModelManagerList[i].NetHighLight = false;
                    }
                }
                // The scene flag is set even when no manager matched; with an unknown name, every
                // model ends up with material 2 and the flag is still true.
                window.DataManager.SolidScene.ShowNetHighLight = true;
                // This call runs after every material and NetHighLight flag has been written.
                window.DataManager.MakeDrawIndex();

                window.CommandManager.Commands.Refresh.Exucecute();
                // After the refresh command, the rendering control is invalidated so that it
                // repaints.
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
			case 1:
				// Both branches return OperationCommand, so the entry type does not depend on the
				// parameter count.
				return CommandEntryType.OperationCommand;
			default:
				return CommandEntryType.OperationCommand;
		}
    }

    public override string ToString()
    {
        return LM.GetResource(LM.Message.ViewNetHighLight);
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
