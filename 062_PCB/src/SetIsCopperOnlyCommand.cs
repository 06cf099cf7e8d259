/*
 * Sets a boolean copper-only flag on every selected object. Execute converts its single parameter
 * to bool and calls ApplyIsCopperOnly. That method issues the window's SetIsCopperOnly command for
 * each selected ID inside one multi-entry section and then refreshes. ExecuteAtUnitConsideration
 * passes the bool straight to SetSelectedObjectsIsCopperOnly. No unit conversion applies to a
 * flag.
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

sealed class SetIsCopperOnlyCommand : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// A single parameter is required. Any other count returns IgnoreRoutine.
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool param))
				{
					return ApplyIsCopperOnly(window, param, mgr);
				}
				else
				{
					// A parameter that does not convert to bool leaves every object unchanged.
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
				if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool param0))
				{
					// The flag is forwarded as is, since there is nothing to convert.
					window.CommandManager.Commands.SetSelectedObjectsIsCopperOnly.Exucecute(param0);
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

	public Type.OperationResult ApplyIsCopperOnly(IPCBDataCore window, bool value, DetailCommandModeManager mgr)
	{
		// Returns early on an empty selection, so no section is created and no refresh runs.
		if (window.TempDataManager.SelectedIDs.Count == 0)
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// The snapshot keeps the loop on a fixed set of IDs even if the selection changes
			// during the per-ID commands.
			var selectedIds = window.TempDataManager.SelectedIDs.ToArray();

			foreach (var id in selectedIds)
			{
				// Both true and false are applied, so the method can clear the flag as well as set
				// it.
				window.CommandManager.Commands.SetIsCopperOnly.Exucecute(id, value);
			}
		}

		// Refresh runs after the section ends.
		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Every parameter count maps to NoneEntry.
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(58884);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
