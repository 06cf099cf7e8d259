/*
 * Opens the search dialog for the window when called with no arguments; every other argument count
 * fails. ExecuteAtUnitConsideration forwards the no-argument form to the window's Search command
 * and returns true, and false for any other count. IsEntryCatetaker reports None for every call.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

namespace Renrano.Command.Schematic.Command.Search
{
	internal sealed class SearchCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 0)
			{
				// Only the no-argument form opens the dialog.
				return OpenSearchDialog(window, mgr);
			}
			return OperationResult.Failed;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
			default:
				return false;
			case 0:
				window.CommandManager.Commands.Search.Exucecute();
				return true;
			}
		}

		public OperationResult OpenSearchDialog(IDataCore window, DetailCommandModeManager mgr)
		{
			// The window is passed as the dialog's context, with false as the second argument.
			Renrano.Interface.RenranoModule.UIDialog.SearchDialog_DoOpen(window, false);
			return OperationResult.Failed;
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			_ = anal.Parameters.Count;
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return "Search";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		/// <summary>
		/// This command has no limit level, unlike the cast level used by the annotate and move
		/// commands.
		/// </summary>
		public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.None;

		public SearchCommand()
		{
		}
	}
}
