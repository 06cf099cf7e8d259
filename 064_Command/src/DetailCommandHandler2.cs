/*
 * Base for detail-command handlers, each running its step in Execute28 and naming its CommandType.
 */
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;

internal abstract class DetailCommandHandler2
{
	public abstract OperationResult Execute28(IDataCore core, DetailCommandModeManager manager);

	public abstract DetailCmdExecuteType CommandType
	{
		get;
	}
}
