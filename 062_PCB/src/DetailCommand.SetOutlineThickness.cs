/*
 * Sets the shared outline thickness of one item, picked by ID, from a two-parameter detail
 * command. Execute takes the thickness as a long in internal units. The unit-aware path reads a
 * double in the environment's unit, converts it and forwards it to the window's
 * SetOutlineThickness command. Any item type found in the dictionary is changed, and unknown IDs
 * end the command with no change.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetOutlineThicknessCommand3 : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count != 2)
		{
			return OperationResult.End;
		}
		int id;
		long newThickness;
		// The long is applied as given, so it must already be in internal units.
		if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out id, out newThickness))
		{
			return OperationResult.End;
		}
		return this.ApplyOutlineThickness(window, id, newThickness, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count != 2)
		{
			return false;
		}
		int id;
		double thickness;
		if (!ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out id, out thickness))
		{
			return false;
		}
		// The user-unit double is converted with the current environment unit before forwarding,
		// as for line thickness.
		window.CommandManager.Commands.SetOutlineThickness.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
		return true;
	}

	public OperationResult ApplyOutlineThickness(IPCBDataCore data, int id, long newThickness, DetailCommandModeManager detailCommandModeManager)
	{
		if (!data.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return OperationResult.End;
		}
		AbstractData abstractData = data.DataManager.DataDictionary[id];
		// Memorizing before the assignment puts the old outline thickness in history.
		abstractData.BeginMemorizing(data, data.History, false);
		abstractData.SharedOutlineThickness = newThickness;
		// Unlike the line thickness command, no Refresh is issued here after the change.
		return OperationResult.End;
	}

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
		return StringTable.GetString(53063);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
}
