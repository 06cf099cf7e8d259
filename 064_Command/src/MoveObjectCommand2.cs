/*
 * Registers the MOVE_OBJECT handler as a single instance created on first request; its Handle
 * leaves the document untouched and reports NOT_OPERATION.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class MoveObjectCommand2 : FreeLineHandlerBase
{
	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.MOVE_OBJECT;
		}
	}

	public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager manager)
	{
		return OperationResult.NOT_OPERATION;
	}

	public static MoveObjectCommand2 Instance()
	{
		// The null-coalescing assignment creates the instance on the first call and returns the
		// stored one afterwards.
		return MoveObjectCommand2.instance ?? (MoveObjectCommand2.instance = new MoveObjectCommand2());
	}

	private MoveObjectCommand2()
	{
	}

	private static MoveObjectCommand2 instance;
}
