/*
 * Press handler for the custom-move-origin command. Wherever the click lands, it runs the Select
 * command when a document is open, and the click always ends the input step. One shared instance
 * serves every caller.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CustomMoveOriginMode : PressModeBase
{
	private static CustomMoveOriginMode instance;

	private CustomMoveOriginMode()
	{
	}

	/// <summary>
	/// Creates the instance on the first call and reuses it afterwards. Because the constructor is
	/// private, this is the only way to get an instance.
	/// </summary>
	public static CustomMoveOriginMode GetInstance()
	{
		bool flag = CustomMoveOriginMode.instance == null;
		if (flag)
		{
			CustomMoveOriginMode.instance = new CustomMoveOriginMode();
		}
		return CustomMoveOriginMode.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		IPCBDrawingDocument activeDocument = p.ActiveDocument;
		bool flag = activeDocument != null;
		if (flag)
		{
			p.CommandManager.Commands.Select.Exucecute();
		}
		return OperationResult.InputFinish;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.MOVE_CUSTOMMOVEORIGIN;
}
