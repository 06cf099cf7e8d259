/*
 * Sets or clears the electric restriction flag on one stored object, chosen by its id. Execute
 * converts an int id and a bool and applies them through ApplyElectricRestriction.
 * ExecuteAtUnitConsideration converts the same pair and forwards it to the SetElectricRestriction
 * command. The apply step begins memorizing the object with the window history, writes
 * SharedElectricRestriction, and runs Refresh. Unlike the similar flag commands in this document,
 * this one reports an entry when given two parameters.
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

internal sealed class SetElectricRestrictionCommand2 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 2:
		{
			int p0;
			bool p;
			// The first parameter is the object id and the second is the flag value. Any other
			// count, or a failed conversion, gives Error.
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p))
			{
				return ApplyElectricRestriction(window, p0, p, mgr);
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
				window.CommandManager.Commands.SetElectricRestriction.Exucecute(p0, p);
				return true;
			}
			break;
		}
		}
		return false;
	}
	/// <summary>
	/// Ids that are not in the data dictionary return Error before any history or refresh work.
	/// </summary>
	public OperationResult ApplyElectricRestriction(IPCBDataCore window, int id, bool isElectricRestriction, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return OperationResult.Error;
		}
		AbstractData abstractData = window.DataManager.DataDictionary[id];
		// Memorizing is started before the assignment, so the object still holds its previous flag
		// at that point.
		abstractData.BeginMemorizing(window, window.History, false);
		abstractData.SharedElectricRestriction = isElectricRestriction;
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Error;
	}
	/// <summary>
	/// A call with exactly two parameters is reported as an entry; every other count gives None.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 2)
		{
			return CommandEntryType.Entry;
		}
		return CommandEntryType.None;
	}
	public override string ToString()
	{
		return StringTable.GetString(64114);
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
