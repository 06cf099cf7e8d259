/*
 * Handles the equilateral-triangle polygon command from a parsed command line. With no parameters
 * it switches the detail command mode to equilateral-triangle creation, refreshes the view and
 * returns Continue. With exactly five convertible parameters it sets the same mode but returns
 * Cancel. ExecuteAtUnitConsideration instead forwards to the command manager's
 * EquilateralTrianglePolygon entry, converting the last value from the schematic environment's
 * unit first.
 */
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Interface;

internal sealed class EquilateralTrianglePolygonCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Zero parameters means interactive creation; exactly five is the only accepted argument
		// form, and every other count cancels.
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			return CreateEquilateralTrianglePolygon(window, mgr);
		}
		if (count != 5)
		{
			return OperationResult.Cancel;
		}
		FilledType flled;
		LineType linType;
		uint linewidth;
		uint radius;
		long val;
		// The five parameters are parsed in order as fill type, line type, line width, radius and
		// a long value; if any conversion fails the command cancels without changing the mode.
		if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out flled, out linType, out linewidth, out radius, out val))
		{
			return OperationResult.Cancel;
		}
		return CreateEquilateralTrianglePolygon(window, flled, linType, linewidth, radius, val, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		switch (count)
		{
			case 0:
				window.CommandManager.Commands.EquilateralTrianglePolygon.Exucecute();
				return true;
			case 5:
				{
					FilledType flled;
					LineType linType;
					uint linewidth;
					uint radius;
					// Unlike Execute, the fifth value is read as a double because it is still in
					// the schematic environment's unit, and SomeUnit2Du converts it before it is
					// passed on.
					double val;
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out flled, out linType, out linewidth, out radius, out val))
					{
						window.CommandManager.Commands.EquilateralTrianglePolygon.Exucecute(flled, linType, linewidth, radius, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val));
						return true;
					}
					return false;
				}
			default:
				return false;
		}
	}

	public OperationResult CreateEquilateralTrianglePolygon(IDataCore window, DetailCommandModeManager mgr)
	{
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_EQUILATERAL_TRIANGLE_POLYGON);
		ViewRefreshCommand.GetInstance().Execute(window);
		// Continue keeps the command running in the creation mode just set, whereas the parameter
		// overload below returns Cancel after setting the same mode.
		return OperationResult.Continue;
	}

	public OperationResult CreateEquilateralTrianglePolygon(IDataCore window, FilledType filledType, LineType linType, uint linewidth, uint radius, long val, DetailCommandModeManager mgr)
	{
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_EQUILATERAL_TRIANGLE_POLYGON);
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.Cancel;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			return CommandEntryType.None;
		}
		if (count != 5)
		{
			return CommandEntryType.None;
		}
		// Only the five-parameter form is reported as an entry; the zero-parameter and other
		// counts give None.
		return CommandEntryType.Entry;
	}

	public override string ToString()
	{
		return "RightTriangle";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
