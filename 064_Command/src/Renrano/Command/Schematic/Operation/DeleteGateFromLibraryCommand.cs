/*
 * Parses a single-integer command for deleting a gate from the editing library. Execute converts
 * the one parameter and calls DeleteGateFromLibrary, which returns Fail without using the index.
 * ExecuteAtUnitConsideration converts the same value and hands it to the registered
 * DeleteGateFromEditingLibrary command. Every call is classed as a Permission entry, and the
 * remaining overrides supply the command name and the viewer limit level.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class DeleteGateFromLibraryCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			var count = anal.Parameters.Count;
			// Exactly one parameter that converts to int is accepted; "4" gives index 4, while ""
			// or "4,5" returns Fail.
			if (count == 1)
			{
				int ind;
				if (ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters,out ind))
				{
					return DeleteGateFromLibrary(window, ind, mgr);
				}
			}
			return OperationResult.Fail;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count == 1)
			{
				int sx;
				if (ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out sx))
				{
					// The index goes through unchanged, so negative or out-of-range values reach
					// the registered command as given.
					window.CommandManager.Commands.DeleteGateFromEditingLibrary.Exucecute(sx);
					// True only means the parameter parsed; the outcome of the deletion is not
					// checked.
					return true;
				}
			}
			return false;
		}

		public OperationResult DeleteGateFromLibrary(IDataCore dataCore, int index, DetailCommandModeManager mgr)
		{
			return OperationResult.Fail;
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return CommandEntryType.Permission;
		}

		public override string ToString()
		{
			// The name matches the registered command used by ExecuteAtUnitConsideration, not the
			// class name.
			return "DeleteGateFromEditingLibrary";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
	}
}
