/*
 * Sets the dimension zero suppression type on one stored object, chosen by its id. Execute
 * converts an int id and a DimensionZeroSuppressionType and applies them through
 * ApplyDimensionZeroSuppression. ExecuteAtUnitConsideration converts the same pair and forwards it
 * unchanged to the SetDimensionZeroSuppressionType command, because neither value depends on
 * units. The apply step starts memorizing the object with the window history, assigns the
 * property, and then runs Refresh.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class SetDimensionZeroSuppressionCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 2:
		{
			int p0;
			DimensionZeroSuppressionType p;
			// Exactly two parameters are expected: the object id, then the suppression type. Any
			// other count, or a failed conversion, returns Error.
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p))
			{
				return ApplyDimensionZeroSuppression(window, p0, p, mgr);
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
			DimensionZeroSuppressionType p;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p))
			{
				window.CommandManager.Commands.SetDimensionZeroSuppressionType.Exucecute(p0, p);
				return true;
			}
			break;
		}
		}
		return false;
	}
	/// <summary>
	/// An id missing from the data dictionary returns Error and changes nothing.
	/// </summary>
	public OperationResult ApplyDimensionZeroSuppression(IPCBDataCore window, int id, DimensionZeroSuppressionType dimensionZeroSuppressionType, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return OperationResult.Error;
		}
		AbstractData abstractData = window.DataManager.DataDictionary[id];
		// BeginMemorizing runs before the assignment so that the history it is given is engaged
		// while the object still holds its old value.
		abstractData.BeginMemorizing(window, window.History, false);
		abstractData.SharedDimensionZeroSuppressionType = dimensionZeroSuppressionType;
		// Refresh runs after the change so the view reflects the new setting.
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Success;
	}
	/// <summary>
	/// This command never reports an entry, whatever the parameter count.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.None;
	}
	public override string ToString()
	{
		return StringTable.GetString(64038);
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
