/*
 * Passes a left mouse press to the active TrimmingMode state machine and refreshes the view. The
 * click position is not used.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class TrimmingMode2 : PressModeBase
{
	private static TrimmingMode2 instance;

	private TrimmingMode2()
	{
	}

	public static TrimmingMode2 GetInstance()
	{
		if (TrimmingMode2.instance == null)
		{
			TrimmingMode2.instance = new TrimmingMode2();
		}
		return TrimmingMode2.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		// Expects the manager's current mode to be a TrimmingMode. The method itself returns None.
		OperationResult result = (manager.CurrentMode as TrimmingMode).ChangeState(TrimmingMode.ChangeStateTrigger.LeftMouseDown);
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.None;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.TRIMMING;
}
