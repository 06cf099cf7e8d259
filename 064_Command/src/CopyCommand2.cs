/*
 * Copies the current selection and then runs the Select command, taking no parameters. Execute
 * calls SelectObjects directly, while ExecuteAtUnitConsideration re-issues the request through the
 * command manager's Copy command.
 */
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ink;
using Renrano.AutoRouter;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class CopyCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return this.SelectObjects(window, mgr);
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			// Zero parameters is the only accepted form. True reports that the Copy command was
			// dispatched, not what it did.
			window.CommandManager.Commands.Copy.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult SelectObjects(IDataCore window, DetailCommandModeManager mgr)
	{
		// The selection is copied through CopyCommand's shared instance, with false as its flag,
		// before Select runs. The copy is therefore taken from the selection as it stands when the
		// command starts.
		CopyCommand.GetInstance().CopyOrCutSelection(window, false);
		window.CommandManager.Commands.Select.Exucecute();
		return OperationResult.Completed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// A parameterless call is treated as a mode change; any other count starts a new command.
		if (anal.Parameters.Count == 0)
		{
			return CommandEntryType.MODE_CHANGE;
		}
		return CommandEntryType.NEW_COMMAND;
	}

	public override string ToString()
	{
		return Resources.Command_Name_Stop_Move;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[]
		{
			DetailCmdExecuteType.MOVE_OBJECT
		});
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
