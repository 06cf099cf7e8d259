/*
 * Sets the shared line thickness of one item, picked by ID, from a two-parameter detail command.
 * Execute expects the thickness as a long already in internal units. The unit-aware path reads it
 * as a double in the environment's unit, converts it, then forwards it to the window's
 * SetLineThickness command. Thermal lines and unknown IDs are left unchanged; otherwise the change
 * is memorized, applied and followed by a refresh.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetLineThicknessCommand3 : OperationCommand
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
		// The long is used as is, so the caller must already have converted the thickness to
		// internal units.
		if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out id, out newThickness))
		{
			return OperationResult.End;
		}
		return this.ApplyLineThickness(window, id, newThickness, mgr);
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
		// SomeUnit2Du turns the user-unit double into the internal long unit using the current
		// environment unit before forwarding.
		window.CommandManager.Commands.SetLineThickness.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
		return true;
	}

	public OperationResult ApplyLineThickness(IPCBDataCore data, int id, long newThickness, DetailCommandModeManager detailCommandModeManager)
	{
		if (!data.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return OperationResult.End;
		}
		AbstractData abstractData = data.DataManager.DataDictionary[id];
		// Thermal lines are skipped before anything is memorized, so no history entry is made for
		// them.
		if (abstractData.ItemType.Equals(PCBItemType.ThermalLine))
		{
			return OperationResult.End;
		}
		// History records the old thickness before the assignment below, which keeps the change
		// undoable.
		abstractData.BeginMemorizing(data, data.History, false);
		abstractData.SharedLineThickness = newThickness;
		data.CommandManager.Commands.Refresh.Exucecute();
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
		return StringTable.GetString(53091);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
}
