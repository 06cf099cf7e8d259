/*
 * Parses a two-integer command for copying the editing symbol and hands the pair on. Execute
 * converts the parameters and calls CopyEditingSymbol, which runs the registered CopyEditingSymbol
 * command with the pair and a true flag. ExecuteAtUnitConsideration parses the same form but runs
 * the registered CutEditingSymbol command instead. The remaining overrides supply the command
 * name, a Permission entry type and the viewer limit level.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class CopyEditingSymbolCommand2 : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			// Exactly two parameters are required, and both must convert to int; for example "3,4"
			// reaches CopyEditingSymbol with x=3 and y=4, while "3" or "3,a" falls through to
			// Fail.
			if (count == 2)
			{
				int sx, sy;
				if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out sx, out sy))
				{
					return CopyEditingSymbol(window, sx, sy, mgr);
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
				// Parsing follows the same rules as Execute, but the pair goes straight to a
				// registered command rather than through CopyEditingSymbol.
				if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out sx, out sy))
				{
					window.CommandManager.Commands.CutEditingSymbol.Exucecute(sx, sy);
					// True only reports that the parameters parsed; the result of the dispatched
					// command is not inspected.
					return true;
				}
			}
			return false;
		}

		public OperationResult CopyEditingSymbol(IDataCore dataCore, int x, int y, DetailCommandModeManager mgr)
		{
			// The third argument, true, is passed unchanged to the registered command; this path
			// is the only place it is supplied.
			dataCore.CommandManager.Commands.CopyEditingSymbol.Exucecute(x, y, true);
			return OperationResult.Fail;
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return CommandEntryType.Permission;
		}

		public override string ToString()
		{
			// This name is the command's identity string and must stay in step with the registered
			// CopyEditingSymbol command.
			return "CopyEditingSymbol";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
	}
}
