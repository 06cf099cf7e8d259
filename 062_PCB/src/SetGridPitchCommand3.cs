/*
 * Sets the grid pitch of every selected object. Execute converts its single parameter to long and
 * calls ApplyGridPitch. That method sends the value to the window's SetGridPitch command for each
 * ID inside one multi-entry section and then refreshes. ExecuteAtUnitConsideration converts a
 * double from the environment's unit with SomeUnit2Du and dispatches it to
 * SetSelectedObjectsGridPitch. Unlike the drill commands, it accepts a parameter-entry mode for
 * one parameter.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Utility.Const.ApplicationRole;

sealed class SetGridPitchCommand3 : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Exactly one parameter is needed. Any other count returns IgnoreRoutine.
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out long param))
				{
					return ApplyGridPitch(window, param, mgr);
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
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out double param0))
				{
					// The user value is converted from window.Environment.Unit before dispatch.
					// True is returned once the call is made.
					window.CommandManager.Commands.SetSelectedObjectsGridPitch.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, param0));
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

	public Type.OperationResult ApplyGridPitch(IPCBDataCore window, long value, DetailCommandModeManager mgr)
	{
		// No selection means an immediate return, with no section opened and no refresh.
		if (window.TempDataManager.SelectedIDs.Count == 0)
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		// No range check exists here, so zero or negative pitches reach SetGridPitch for every ID.
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// The IDs are copied first, so the loop is unaffected if the selection changes during
			// the per-ID commands.
			var selectedIds = window.TempDataManager.SelectedIDs.ToArray();

			foreach (var id in selectedIds)
			{
				window.CommandManager.Commands.SetGridPitch.Exucecute(id, value);
			}
		}

		// Refresh runs once, after the section has closed.
		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// One parameter reports Entry2Parameters. Every other count, including zero, reports
			// NoneEntry.
			case 1: return CommandEntryType.Entry2Parameters;
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(59093);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled only when the no-argument EqualsAny() check on the current mode's
		// DetailCmdExecuteType is false.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
