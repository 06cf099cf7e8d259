/*
 * Starts mount point placement when the command has no parameters. A new MountPoint is created at
 * the window's old point and made the only temporary object. The detail command mode then switches
 * to CREATE_MOUNT_POINT, and the view is redrawn. Execute calls PlaceMountPoint directly, while
 * ExecuteAtUnitConsideration goes through the window's MountPoint command instead. Both refuse
 * when any parameter is given.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// MountPointを実行する
/// </summary>
internal sealed class CreateMountPointCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		// Only the bare command is accepted, and every other argument count falls through to
		// Failed.
		if (anal.Parameters.Count == 0)
			return PlaceMountPoint(window, mgr);

		return OperationResult.Failed;
	}

    public override System.Boolean ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		int count = anal.Parameters.Count;

		if (count == 0)
		{
			window.CommandManager.Commands.MountPoint.Exucecute();

			return true;
		}
		else
		{
			return false;
		}
    }

	/// <summary>
	/// MountPointを実行する
	/// </summary>
	public OperationResult PlaceMountPoint(IPCBDataCore window, DetailCommandModeManager mgr)
	{
        var oldPoint = window.GetOldPoint();

        var mountPoint = new MountPoint();
		mountPoint.PointX = oldPoint.X;
		mountPoint.PointY = oldPoint.Y;
        // Clearing before adding means no earlier temporary objects remain alongside the new mount
        // point when the mode changes.
        window.TempDataManager.Objects.Clear();
        window.TempDataManager.Objects.Add(mountPoint);
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_MOUNT_POINT);
        window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Failed;
	}

    //コマンド入力履歴残す？
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		int count = anal.Parameters.Count;

		// Every parameter count reaches the default branch, so this command always reports
		// NotEntry.
		switch (count)
		{
			default:
				return CommandEntryType.NotEntry;
		}
    }

	public override string ToString()
	{
		return "MOUNTP";
	}

	public override System.Boolean IsEnable(IPCBDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr)
	{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

	/// <summary>
	/// 通常の使用方法が制限されているかどうか
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit ;
		}
	}
}
