/*
 * Parses a two-integer command for deleting an alternate from the editing library. Execute
 * converts the pair and forwards it to DeleteAlternateFromLibrary, which returns Fail without
 * using its arguments or the data core. ExecuteAtUnitConsideration parses the same pair and hands
 * it to the registered DeleteAlternateFromEditingLibrary command. The entry type depends on how
 * many parameters were given, and the remaining overrides supply the command name and the viewer
 * limit level.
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
	internal sealed class DeleteAlternateFromLibraryCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			// Two parameters that both convert to int are needed; "2,5" gives x=2 and y=5, and any
			// other count or a non-integer value returns Fail.
			if (count == 2)
			{
				int sx, sy;
				if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out sx, out sy))
				{
					return DeleteAlternateFromLibrary(window, sx, sy, mgr);
				}
			}
			return OperationResult.Fail;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count == 2)
			{
				int sx, sy;
				if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out sx, out sy))
				{
					// The pair is passed through unchanged, so any range checking on it is left to
					// the registered command.
					window.CommandManager.Commands.DeleteAlternateFromEditingLibrary.Exucecute(sx, sy);
					return true;
				}
			}
			return false;
		}

		public OperationResult DeleteAlternateFromLibrary(IDataCore dataCore, int x, int y, DetailCommandModeManager mgr)
		{
			return OperationResult.Fail;
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Only the parameter count is checked here, not whether the values parse, so "a,b" is
			// still classed as a Transaction while no parameters, or three, give Permission.
			if (anal.Parameters.Count == 2)
			{
				return CommandEntryType.Transaction;
			}
			return CommandEntryType.Permission;
		}

		public override string ToString()
		{
			// The returned name is the registered command's name, not the class name, so lookups
			// by name resolve to DeleteAlternateFromEditingLibrary.
			return "DeleteAlternateFromEditingLibrary";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
	}
}
