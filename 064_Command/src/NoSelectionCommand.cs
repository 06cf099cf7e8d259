/*
 * Handles input while nothing is selected by trying to select the object at the screen point. When
 * that succeeds, it switches into the selected detail command, releases the left-button state and
 * redraws the view. The left-button state is released again before NOT_OPERATION is returned,
 * whatever the outcome.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Type;

internal sealed class NoSelectionCommand : FreeLineHandlerBase
{
	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.NONE_SELECTED;
		}
	}

	public static NoSelectionCommand Instance()
	{
		if (NoSelectionCommand.instance == null)
		{
			NoSelectionCommand.instance = new NoSelectionCommand();
		}
		return NoSelectionCommand.instance;
	}

	private NoSelectionCommand()
	{
	}

	public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager manager)
	{
		CommandResult result = SchematicSelector.GetInstance().SelectAtScreenPoint(dataCore, x, y);
		// Only SELECTED triggers the mode change and redraw; other results just release the button
		// state.
		if (result == CommandResult.SELECTED)
		{
			SelectDetailCommand.GetInstance().Execute(dataCore, manager);
			ReleaseLeftMouseCommand.GetInstance().Execute(dataCore);
			ViewRefreshCommand.GetInstance().Execute(dataCore);
		}
		ReleaseLeftMouseCommand.GetInstance().Execute(dataCore);
		return OperationResult.NOT_OPERATION;
	}

	private static NoSelectionCommand instance;
}
