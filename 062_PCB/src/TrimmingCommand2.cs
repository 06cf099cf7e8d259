/*
 * TrimmingCommand2 accepts either no parameters or two parameters: a trimming type and a length.
 * With no parameters Execute switches the manager to TRIMMING mode and opens the trimming dialog.
 * With two, Execute parses the length as a long, while ExecuteAtUnitConsideration parses it as a
 * double in the environment's unit and converts it with SomeUnit2Du before dispatching to the
 * manager's Trimming command. The two-parameter form is classed as a Memento entry and the other
 * forms as Normal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// <c>Trimming</c> のためのコマンドです。
/// </summary>
internal sealed class TrimmingCommand2 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		switch (count)
		{
		case 0:
			return OpenTrimmingDialog(window, mgr);
		case 2:
			// Execute reads the length as a long with no unit conversion, unlike the unit-aware
			// path below.
			if (ParameterConverter.Instance.ConvertArgs<TrimmingType, long>((IEnumerable<string>)anal.Parameters, out var target, out var value))
			{
				return ExecuteTrimming(window, target, value, mgr);
			}
			return OperationResult.Failed;
		default:
			return OperationResult.Failed;
		}
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		switch (count)
		{
		case 0:
			window.CommandManager.Commands.Trimming.Exucecute();
			return true;
		case 2:
			if (ParameterConverter.Instance.ConvertArgs<TrimmingType, double>((IEnumerable<string>)anal.Parameters, out var target, out var value))
			{
				// The double is taken in window.Environment.Unit and converted by SomeUnit2Du
				// before the Trimming command receives it.
				window.CommandManager.Commands.Trimming.Exucecute(target, UnitConverterD.SomeUnit2Du(window.Environment.Unit, value));
				return true;
			}
			return false;
		default:
			return false;
		}
	}

	public OperationResult OpenTrimmingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		var currentType = mgr.CurrentType;
		// When TRIMMING mode is already current, neither the mode nor the dialog is touched, so
		// repeating the command does not open a second dialog.
		if (currentType != PCBDetailCmdExecuteType.TRIMMING)
		{
			// The mode is set before the dialog opens.
			mgr.SetCommandMode(PCBDetailCmdExecuteType.TRIMMING);
			UIDialog.TrimmingDialog_DoOpen(window);
		}
		return OperationResult.Failed;
	}

	public OperationResult ExecuteTrimming(IPCBDataCore window, TrimmingType trimType, long affectionLength, DetailCommandModeManager mgr)
	{
		return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		// Only the two-parameter form is a Memento entry; zero and any other count are Normal.
		switch (count)
		{
		case 0:
			return CommandEntryType.Normal;
		case 2:
			return CommandEntryType.Memento;
		default:
			return CommandEntryType.Normal;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(51343);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
