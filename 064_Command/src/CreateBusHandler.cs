/*
 * Finishes one bus-drawing step. When the temporary data holds a bus, it drops one attribute text
 * from the temporaries and commits the rest through TempObjectFixCommand. It then clears the
 * temporary data, resets the creating mode and refreshes the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CreateBusHandler : DetailCommandHandler2
{
	#region Singleton

	private static CreateBusHandler instance;

	private CreateBusHandler()
	{

	}

	public static CreateBusHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateBusHandler();
		}

		return instance;
	}

	#endregion Singleton

	public override OperationResult Execute28(IDataCore core, DetailCommandModeManager manager)
	{
		var temps = core.TempDataManager.Objects;

		// With no bus in the temporaries there is nothing to finish, so the step returns
		// OverflowError and changes nothing.
		if (temps.BusIDs.Count <= 0)
		{
			return OperationResult.OverflowError;
		}

		var id = temps.AttributeTextIDs.GetTailIndex();
		core.TempDataManager.Objects.Remove(id);
		//ここで確定処理をする
		TempObjectFixCommand.Instance().Execute(core, true, true, true);

		//一区切りの作業が終わったらクリアしてリフレッシュ
		core.TempDataManager.Clear();
		// The next click starts a new bus (its click handler starts one only at LINE_NONE).
		core.DocConfig.CreatingMode = Renrano.Data.CreatingMode.LINE_NONE;

		ViewRefreshCommand.GetInstance().Execute(core);

		// 終了
		return OperationResult.Success;
	}

	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.CREATE_BUS;
		}
	}
}
