/*
 * Handles input while objects are selected. Pressing on an already selected object enters
 * MOVE_OBJECT with grid snapping from the previous point. Pressing on nothing while the button is
 * down hands over to the none-selected command. Afterwards the pressed state is released and the
 * view redrawn.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Type;

internal sealed class SelectedCommand : FreeLineHandlerBase
{
	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.SELECTED;
		}
	}

	public static SelectedCommand Instance()
	{
		if (SelectedCommand.instance == null)
		{
			SelectedCommand.instance = new SelectedCommand();
		}
		return SelectedCommand.instance;
	}

	private SelectedCommand()
	{
	}

	public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager manager)
	{
		// Input is ignored when the previous press already started a move, so the selection logic
		// below does not run during that move.
		if (dataCore.DocConfig.OldLeftMouseDownDetailCmdExecuteType == DetailCmdExecuteType.MOVE_OBJECT)
		{
			return OperationResult.IGNORED;
		}
		CommandResult result = SchematicSelector.GetInstance().SelectAtScreenPoint(dataCore, x, y);
		switch (result)
		{
		case CommandResult.NOT_SELECTED:
			if (dataCore.DocConfig.IsLeftMouseDown)
			{
				NoneSelectedCommand2.GetInstance().Execute(dataCore, manager);
			}
			break;
		case CommandResult.ALREADY_SELECTED:
			// The move starts from GetOldPoint on the grid; other results such as SELECTED only
			// reach the release and refresh below.
			dataCore.DocConfig.SetSnapMode(SnapMode.GRID);
			manager.SetCommandMode(DetailCmdExecuteType.MOVE_OBJECT);
			dataCore.DocConfig.MoveStartPoint = dataCore.GetOldPoint();
			break;
		}
		ReleaseLeftMouseCommand.GetInstance().Execute(dataCore);
		ViewRefreshCommand.GetInstance().Execute(dataCore);
		return OperationResult.NOT_OPERATION;
	}

	private static SelectedCommand instance;
}
