/*
 * Finishes a parallel-signal-wire step. It gathers the tail point of each child in the document's
 * parallel signal info, then commits the temporary objects and runs the net connection update on
 * each gathered point. It clears the temporary data inside the same sheet multi-entry section,
 * then refreshes the view.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CreateParallelSignalHandler : DetailCommandHandler2
{
	#region Singleton

	private static CreateParallelSignalHandler instance;

	private CreateParallelSignalHandler()
	{

	}

	public static CreateParallelSignalHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateParallelSignalHandler();
		}

		return instance;
	}

	#endregion Singleton

	public override OperationResult Execute28(IDataCore core, DetailCommandModeManager manager)
	{
		// A set, so a tail point shared by several children is updated only once.
		HashSet<PointL> dataEnds = new HashSet<PointL>();
		var d = core.DocConfig.ParallelSignalInfo;

		// Without parallel signal info there are no children to connect, so the step returns
		// OverflowError.
		if (d == null)
		{
			return OperationResult.OverflowError;
		}

		//平行信号線の接続先格納
		foreach (var a in d.Childs)
		{
			dataEnds.Add(a.TailPoint);
		}
		

		using (core.CreateSection_SheetMultiEntryCommand())
		{
			HashSet<PointL> pos = new HashSet<PointL>();

			var s = TempObjectFixCommand.Instance().Execute(core, true, true, true);

			//何処かと繋がっていたらそこを増やしていく
			foreach (var p in dataEnds)
			{
				NetLogic.Instance.SetPointConnection(core, p);
			}

			//一区切りの作業が終わったらクリアしてリフレッシュ
			core.TempDataManager.Clear();
		}

		ViewRefreshCommand.GetInstance().Execute(core);

		return OperationResult.Success;
	}

	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE;
		}
	}
}
