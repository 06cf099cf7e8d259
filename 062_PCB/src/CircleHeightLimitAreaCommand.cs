/*
 * Starts creation of a circular height limit area. With no parameters, Execute switches the detail
 * mode to CREATE_CIRCLE_HEIGHTLIMITAREA and refreshes; any other parameter count changes nothing
 * and still reports Executed. ExecuteAtUnitConsideration forwards only a parameter-less call to
 * the command manager's CircleHeightLimitArea entry and returns false for every other count.
 * IsEntryCatetaker returns None for every count.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Starts creating a circular height limit area.
/// </summary>
internal sealed class CircleHeightLimitAreaCommand : OperationCommand
{
	/// <inheritdoc/>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return StartCircleHeightLimitArea(window, mgr);
		}

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.CircleHeightLimitArea.Exucecute();
				return true;
		}

		return false;
	}

	/// <summary>
	/// StartCircleHeightLimitArea Method.
	/// </summary>
	/// <param name="window">IPCBDataCore parameter.</param>
	/// <param name="mgr">mgr parameter.</param>
	/// <returns>OperationResult.</returns>
	public OperationResult StartCircleHeightLimitArea(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// Unlike ChooseNetCommand, this call passes no second argument and saves no previous mode,
		// so nothing is stored for a later step to restore.
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_HEIGHTLIMITAREA);
		// Refresh runs only after the mode switch.
		window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
			case 0:
				return CommandEntryType.None;
		}

		return CommandEntryType.None;
	}

	/// <inheritdoc/>
	public override string ToString() => Strings.CommandDic["OperationCircleHeightLimitArea"];

	/// <inheritdoc/>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

	/// <inheritdoc/>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
