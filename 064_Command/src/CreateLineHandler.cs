/*
 * Finishes one line-drawing step by committing the temporary objects through TempObjectFixCommand,
 * clearing the temporary data and refreshing the view, and reports Success without checking
 * anything first.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CreateLineHandler : DetailCommandHandler2
{
	#region Singleton

	private static CreateLineHandler instance;

	private CreateLineHandler()
	{

	}

	/// <summary>
	/// Creates the shared instance on the first call and returns that same instance on later calls.
	/// </summary>
	public static CreateLineHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateLineHandler();
		}

		return instance;
	}

	#endregion Singleton

	public override OperationResult Execute28(IDataCore core, DetailCommandModeManager manager)
	{
		var s = TempObjectFixCommand.Instance().Execute(core, true, true, true);

		// 一区切りの作業が終わったらクリアしてリフレッシュ
		core.TempDataManager.Clear();

		ViewRefreshCommand.GetInstance().Execute(core);


		return OperationResult.Success;
	}

	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.CREATE_LINE;
		}
	}
}
