/*
 * Sets a reversal flag on one object, chosen by an explicit ID rather than by the selection.
 * Execute converts two parameters to int and bool and calls ApplyReversal. That method looks the
 * ID up in the window's DataDictionary, calls BeginMemorizing with the window's History, writes
 * SharedIsReversal and refreshes. ExecuteAtUnitConsideration forwards both values unchanged to the
 * window's SetReversal command. No multi-entry section is opened here.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Core;
using Renrano.Data.PCB;

sealed class SetReversalCommand : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Exactly two parameters, an ID and a flag, are accepted.
			case 2:
			{
				if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out int a0, out bool a1))
				{
					return ApplyReversal(window, a0, a1, mgr);
				}
				else
				{
					return Type.OperationResult.IgnoreRoutine;
				}
			}
		}

		return Type.OperationResult.IgnoreRoutine;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
			{
				if (ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out int param0, out bool param1))
				{
					// Neither parameter is a length, so both are dispatched without unit
					// conversion.
					window.CommandManager.Commands.SetReversal.Exucecute(param0, param1);
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		return false;
	}

	public Type.OperationResult ApplyReversal(IPCBDataCore window, int id, bool value, DetailCommandModeManager mgr)
	{
		// An unknown ID returns before anything is touched, and no refresh is triggered.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		var drill = window.DataManager.DataDictionary[id];

		// BeginMemorizing runs before the property is written. Moving the write above this call
		// would change what is handed to History.
		drill.BeginMemorizing((IPCBDataCoreInfo)window, ((IPCBDataCoreInfo)window).History, false);

		// The value is written even if it equals the current one.
		drill.SharedIsReversal = value;

		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// NoneEntry is returned regardless of the parameter count.
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(58896);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
