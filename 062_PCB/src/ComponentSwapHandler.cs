/*
 * Handles one pointer-move step of the component swap command: it scrolls the screen, repaints
 * whatever region the swap navigator reports, then stores the pointer position, always returning
 * FROM.
 */
using Renrano.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;

internal sealed class ComponentSwapHandler : DetailCommandBase
{
	private static ComponentSwapHandler instance;

	private ComponentSwapHandler()
	{
	}

	public static ComponentSwapHandler GetInstance()
	{
		return instance ?? (instance = new ComponentSwapHandler());
	}

	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
	{
		bool flag = MoveScreenCommand.Instance.Execute(p, x, y);
		RectangleL? value = ComponentSwapNavigaterCommand.Instance.Execute(p, x, y);
		if (value.HasValue)
		{
			// Only the rectangle the navigator returned is repainted; when it returns no
			// rectangle, nothing is redrawn on this call.
			p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, value.Value);
		}
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.FROM;
	}

	public override PCBDetailCmdExecuteType ExecuteType
	{
		get
		{
			return PCBDetailCmdExecuteType.COMPONENTSWAP;
		}
	}
}
