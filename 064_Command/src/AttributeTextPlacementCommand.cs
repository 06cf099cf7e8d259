/*
 * Handles a click for attribute text placement. If no attribute text is held among the temporary
 * objects, it opens the attribute text dialog, refreshes the view and returns OK. Otherwise it
 * returns CONTINUE and does nothing else.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using System.Drawing;

internal sealed class AttributeTextPlacementCommand
{
	private static AttributeTextPlacementCommand _instance;

	public static AttributeTextPlacementCommand Instance()
	{
		AttributeTextPlacementCommand ret = _instance ?? new AttributeTextPlacementCommand();
		_instance = ret;
		return ret;
	}

	private AttributeTextPlacementCommand()
	{
	}

	public CommandResult ExecuteAt(IDataCore window, int x, int y)
	{
		PointL logicPoint = window.GetLogicPoint(new Point(x, y));
		if (window.TempDataManager.Objects.AttributeTextIDs.Count != 0)
		{
			return CommandResult.CONTINUE;
		}
		CreateAttributeTextOpenDialogCommand.Instance().Execute(window);
		ViewRefreshCommand.GetInstance().Execute(window);
		return CommandResult.OK;
	}
}
