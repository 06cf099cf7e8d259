/*
 * Replaces the pad on a pad stack with a donut pad built from seven command parameters. Execute
 * expects an id, an int, a string and four long sizes already in internal units, and calls
 * ApplyDonutPadToPadStack. ExecuteAtUnitConsideration reads the four sizes as doubles in the
 * window's current unit, converts each through UnitConverterD.SomeUnit2Du and forwards the results
 * to the registered SetDonutPadToPadStack command. ApplyDonutPadToPadStack accepts only ids whose
 * object is a PadStack.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using ResultType = Renrano.Utility.Type.OperationResult;

internal sealed class DonutPadToPadStackCommand : OperationCommand
{
	public override ResultType Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return anal.Parameters.Count switch
		{
			7 => ParameterConverter.Instance.ConvertArgs<int, int, string, long, long, long, long>(anal.Parameters, out var id, out var num, out var std, out var involve, out var involve2, out var involve3, out var involve4) ? this.ApplyDonutPadToPadStack(window, id, num, std, involve, involve2, involve3, involve4, mgr) : ResultType.Failure, 
			_ => ResultType.Failure, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Here the four trailing values are doubles, because they are in display units and
			// still have to be converted.
			case 7 when ParameterConverter.Instance.ConvertArgs<int, int, string, double, double, double, double>(anal.Parameters, out var id, out var num, out var std, out var involve, out var involve2, out var involve3, out var involve4):
				// Each of the four measures is converted separately against the same
				// window.Environment.Unit before the command is forwarded.
				window.CommandManager.Commands.SetDonutPadToPadStack.Exucecute(id, num, std, UnitConverterD.SomeUnit2Du(window.Environment.Unit, involve), UnitConverterD.SomeUnit2Du(window.Environment.Unit, involve2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, involve3), UnitConverterD.SomeUnit2Du(window.Environment.Unit, involve4));
				return true;
			default:
				return false;
		}
	}

	public ResultType ApplyDonutPadToPadStack(IPCBDataCore window, int id, int num, string std, long outer, long inner, long size, long angle, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return ResultType.Failure;
		}
		// An id that exists but does not refer to a PadStack, such as any other data type, is
		// rejected as well.
		if (window.DataManager.DataDictionary[id] is not PadStack padStack)
		{
			return ResultType.Failure;
		}
		// The DonutPad constructor takes num last, after outer, inner, size and angle. The std
		// argument is not used in building the pad.
		padStack.SetPad(new DonutPad(outer, inner, size, angle, num));
		return ResultType.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The memento entry is tied to the seven-parameter form.
		return (anal.Parameters.Count == 7) ? CommandEntryType.Memento : CommandEntryType.No;
	}

	public override string ToString()
	{
		return "SetDonutPadToPadStack";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
