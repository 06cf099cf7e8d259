/*
 * Applies one FilledType value to every selected object. Execute converts its single parameter to
 * FilledType and calls ApplyFilledType. That method invokes the window's SetFilledType command
 * once per selected ID inside one multi-entry section and then refreshes.
 * ExecuteAtUnitConsideration also converts to FilledType and forwards the value to
 * SetSelectedObjectsFilledType. It does no unit conversion, because the value is not a length.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Command.PCB.DetailCommand;

sealed class SetFilledTypeCommand2 : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Only a single parameter is accepted. Other counts return IgnoreRoutine without
			// changes.
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<FilledType>(anal.Parameters, out FilledType a0))
				{
					return ApplyFilledType(window, a0, mgr);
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
				if (ParameterConverter.Instance.ConvertArgs<FilledType>(anal.Parameters, out FilledType param0))
				{
					// The enum value is passed through unchanged. No call to SomeUnit2Du is needed
					// here.
					window.CommandManager.Commands.SetSelectedObjectsFilledType.Exucecute(param0);
					return true;
				}
				else
				{
					// False signals a wrong count or a parameter that is not a FilledType.
					return false;
				}
			}
		}

		return false;
	}

	public Type.OperationResult ApplyFilledType(IPCBDataCore window, FilledType value, DetailCommandModeManager mgr)
	{
		// An empty selection returns early, without a section and without a refresh.
		if (window.TempDataManager.SelectedIDs.Count == 0)
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		// No value check is made, so any FilledType that converted is applied to every selected
		// ID.
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// The loop enumerates the live SelectedIDs collection directly, without copying it
			// first.
			foreach (int id in window.TempDataManager.SelectedIDs)
			{
				window.CommandManager.Commands.SetFilledType.Exucecute(id, value);
			}
		}

		// Refresh runs once after the section has closed, not once per object.
		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// NoneEntry is returned for every parameter count.
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(59122);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
