/*
 * Toggles the visibility of every model whose type is RENDERING_PARTS and leaves all other model
 * types as they are. Execute does this only when there are no parameters, and
 * ExecuteAtUnitConsideration goes through the shared ViewParts entry. Each part is flipped on its
 * own state, so parts that start out partly shown and partly hidden stay mixed after the toggle.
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

internal sealed class PartsVisibilityCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		if(anal.Parameters.Count == 0)
		{
			return ToggleParts(window, mgr);			
		}
		// With any parameters, nothing is toggled and the user is asked for input again.
		return OperationResult.Input_Retry;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ViewParts.Exucecute();
				return true;

			default:
				return false;
		}
    }

    public OperationResult ToggleParts(ISolidDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        using (window.DataManager.SolidScene._IsCancelKeyInput.CreateSection_Change(true))
        {
            foreach (var item in window.DataManager.ModelList)
            {
                // Only parts are affected; other rendering types keep their visibility.
                if (item.ModelType == Triangulation.RenderingType.RENDERING_PARTS)
                {
                    // ChildrenVisible is set to the item's new visibility, not flipped from its
                    // own earlier value, so children always end up matching their parent.
                    if (item.Visible)
                    {
                        item.Visible = false;
                        item.ChildrenVisible = false;
                    }
                    else
                    {
                        item.Visible = true;
                        item.ChildrenVisible = true;
                    }
                    // The flag is set only on toggled parts, so their display lists are rebuilt on
                    // the next draw while the lists of other models are reused.
                    item.RenewDisplayListOnNextDrawing = true;
                }
            }
            // The refresh runs once after the whole loop, not once per part.
            window.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Break;
    }

    /// <summary>
    /// The entry type is OperationCommand whatever the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
		switch(anal.Parameters.Count)
		{
			case 0:
				return CommandEntryType.OperationCommand;
			default:
				return CommandEntryType.OperationCommand;
		}
    }

    public override string ToString()
    {
        return LM.GetResource(LM.Menus.Menu_ViewParts);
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
