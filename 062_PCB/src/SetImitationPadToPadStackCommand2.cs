/*
 * Applies the SetImitationPadToPadStack command to every selected object. It takes five
 * parameters, in order: an int, a string and three lengths. ApplyImitationPadToPadStack names them
 * targetOrder, viaType, radius, span and offset. Execute reads the lengths as raw longs and runs
 * the per-ID command inside one multi-entry section, followed by a refresh.
 * ExecuteAtUnitConsideration reads the lengths as doubles and converts only those three from the
 * environment's unit before dispatching to SetSelectedObjectsImitationPadToPadStack.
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
using Renrano.Command.PCB.DetailCommand;

sealed class SetImitationPadToPadStackCommand2 : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// All five parameters must be present. Any other count is ignored.
			case 5:
			{
				// Conversion is all or nothing. If any of the five fails, nothing runs.
				if (ParameterConverter.Instance.ConvertArgs<int, string, long, long, long>(anal.Parameters, out int a0, out string a1, out long a2, out long a3, out long a4))
				{
					return ApplyImitationPadToPadStack(window, a0, a1, a2, a3, a4, mgr);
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
			case 5:
			{
				// The int and string are read unchanged. Only the last three parameters are
				// doubles here.
				if (ParameterConverter.Instance.ConvertArgs<int, string, double, double, double>(anal.Parameters, out int param0, out string param1, out double param2, out double param3, out double param4))
				{
					// Each length goes through SomeUnit2Du separately, while targetOrder and
					// viaType are passed through as they are.
					window.CommandManager.Commands.SetSelectedObjectsImitationPadToPadStack.Exucecute(param0, param1, UnitConverterD.SomeUnit2Du(window.Environment.Unit, param2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, param3), UnitConverterD.SomeUnit2Du(window.Environment.Unit, param4));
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

	public Type.OperationResult ApplyImitationPadToPadStack(IPCBDataCore window, int targetOrder, string viaType, long radius, long span, long offset, DetailCommandModeManager mgr)
	{
		// An empty selection returns before any command or refresh.
		if (window.TempDataManager.SelectedIDs.Count == 0)
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// The live SelectedIDs collection is enumerated directly. Each ID receives the same
			// five values, and none of them is range-checked here.
			foreach (int id in window.TempDataManager.SelectedIDs)
			{
				window.CommandManager.Commands.SetImitationPadToPadStack.Exucecute(id, targetOrder, viaType, radius, span, offset);
			}
		}

		// One refresh runs after all per-ID commands, outside the section.
		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// NoneEntry is returned for any parameter count.
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(59081);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
