/*
 * Sets or clears the drill restriction flag on one stored object, chosen by its id. Both entry
 * points take two parameters, an int id and a bool. Execute applies them through
 * ApplyDrillRestriction. ExecuteAtUnitConsideration forwards them to the SetDrillRestriction
 * command without any unit conversion. Applying the flag starts memorizing the object with the
 * window history, assigns SharedDrillRestriction, and refreshes.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class SetDrillRestrictionCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 2:
		{
			int p0;
			bool p;
			// The parameters are converted in the order id, then flag. A wrong count or a failed
			// conversion falls through to Error.
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p))
			{
				return ApplyDrillRestriction(window, p0, p, mgr);
			}
			break;
		}
		}
		return OperationResult.Error;
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 2:
		{
			int p0;
			bool p;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p))
			{
				window.CommandManager.Commands.SetDrillRestriction.Exucecute(p0, p);
				return true;
			}
			break;
		}
		}
		return false;
	}
	/// <summary>
	/// An unknown id returns before anything is memorized or changed.
	/// </summary>
	public OperationResult ApplyDrillRestriction(IPCBDataCore window, int id, bool isDrillRestriction, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return OperationResult.Error;
		}
		AbstractData abstractData = window.DataManager.DataDictionary[id];
		// Memorizing starts before the flag is written, so the object's earlier state is still
		// present when the history is engaged.
		abstractData.BeginMemorizing(window, window.History, false);
		abstractData.SharedDrillRestriction = isDrillRestriction;
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Error;
	}
	/// <summary>
	/// This command never reports an entry.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.None;
	}
	public override string ToString()
	{
		return StringTable.GetString(64006);
	}
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
