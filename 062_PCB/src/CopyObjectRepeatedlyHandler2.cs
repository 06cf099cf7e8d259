/*
 * Routes one pointer-move step of the repeated-copy command according to the state of the current
 * mode. While an object or an origin is being selected, it runs the repeated-copy move step. While
 * pasting, it hands the whole call to the paste mode handler. Any other state, and any current
 * mode of another type, returns FROM.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CopyObjectRepeatedlyHandler2 : DetailCommandBase
{
	private static CopyObjectRepeatedlyHandler2 instance;

	private CopyObjectRepeatedlyHandler2()
	{
	}

	public static CopyObjectRepeatedlyHandler2 GetInstance()
	{
		return instance ?? (instance = new CopyObjectRepeatedlyHandler2());
	}

	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
	{
		if (modeManager.CurrentMode is CopyObjectRepeatedlyMode copyObjectRepeatedlyMode)
		{
			CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState state = copyObjectRepeatedlyMode.GetState();
			if (state == CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject || state == CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin)
			{
				// DONE is returned only when the move step reports true; a false result falls
				// through to FROM.
				if (new Renrano.Command.PCB.DetailCommand.CopyObjectRepeatedlyCommand.CopyObjectRepeatedlyMove(p, modeManager).Execute(x, y))
				{
					return OperationResult.DONE;
				}
			}
			else if (state == CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste)
			{
				return PasteMode.GetInstance().Execute3(p, x, y, modeManager);
			}
		}
		return OperationResult.FROM;
	}

	public override PCBDetailCmdExecuteType ExecuteType
	{
		get
		{
			return PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY;
		}
	}
}
