/*
 * Sets the grid snap step or opens the grid setting dialog, depending on how many arguments
 * arrive. With no arguments Execute opens the dialog; with one it parses a long step, sets both
 * the X and Y snap step to it, then refreshes; any other count cancels. ExecuteAtUnitConsideration
 * follows the same split, converting a double step from the environment unit or issuing SetSnap
 * with no argument.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
namespace Renrano.Command.PCB
{
	internal sealed class GridSnapCommand : OperationCommand
	{
		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			// Count 0 goes to the dialog, count 1 goes to SetSnapStep, and two or more cancel.
			if (count != 0)
			{
				if (count == 1)
				{
					long snapStep = default(long);
					if (!ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out snapStep))
					{
						return OperationResult.Cancel;
					}
					return SetSnapStep(window, snapStep, mgr);
				}
				return OperationResult.Cancel;
			}
			return OpenGridSettingDialog(window, mgr);
		}

		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			// The count != 0 test is already implied by count == 1; together they select the
			// single argument case.
			if (count != 0 && count == 1)
			{
				double snapStep = default(double);
				if (!ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out snapStep))
				{
					return false;
				}
				window.CommandManager.Commands.SetSnap.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, snapStep));
				return true;
			}
			// Reaching this point with a nonzero count means two or more parameters, which are
			// rejected.
			if (count != 0)
			{
				return false;
			}
			window.CommandManager.Commands.SetSnap.Exucecute();
			return true;
		}

		public OperationResult SetSnapStep(IPCBDataCore window, long snapStep, DetailCommandModeManager mgr)
		{
			PCBEnvironment libConfig = window.LibConfig;
			// One value serves both axes: a step of 100 sets X to 100 and Y to 100, so this path
			// can only set a square snap step.
			long stepX = snapStep;
			libConfig.SetSnapStepX(stepX);
			window.LibConfig.SetSnapStepY(snapStep);
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Success;
		}

		public OperationResult OpenGridSettingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
		{
			// Passes the current grid setting and unit to the dialog; nothing the dialog returns
			// is read here.
			Renrano.Interface.RenranoModule.UIDialog.PCBGridSettingDialog_DoOpen(window, window.Environment.GridSetting, window.Environment.Unit);
			return OperationResult.Cancel;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count == 0)
			{
				return CommandEntryType.None;
			}
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return "setsnap";
		}

		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
	}
}
