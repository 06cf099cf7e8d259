/*
 * Drives a simulated left-click at a point given in internal design units. The static ClickAt
 * turns the point into screen coordinates on the active document and replays a mouse move, a left
 * button down and a left button up inside a section that overrides the logic point with the given
 * coordinates. Execute accepts two parameters (x, y) or three (x, y, bool) as longs.
 * ExecuteAtUnitConsideration reads doubles in the environment's unit, converts them to internal
 * units and passes them to the Commands.a entry. Other parameter counts fail.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Drawing;

internal sealed class PointClickCommand : OperationCommand
{
	public static void ClickAt(IPCBDataCore dataCore, long x, long y)
	{
		// Without an active document there is no screen mapping, so the click is dropped silently.
		if ((object)dataCore.ActiveDocument == null)
		{
			return;
		}
		// Screen coordinates are needed because the mouse commands take pixel positions, while the
		// logic point stays exactly (x, y) through the override below.
		Point screenPoint = ((IDrawingDocument)dataCore.ActiveDocument).GetDu2ScreenPoint(new PointL(x, y));
		// The override lasts only as long as the using block, so it ends after the button-up
		// event.
		using (((IDataCoreBase)dataCore).CreateSection_OverrideGetLogicPoint(new PointL(x, y)))
		{
			dataCore.CommandManager.Commands.MouseMove.Exucecute(screenPoint.X, screenPoint.Y);
			// The old point is stored after the move and before the button-down, so handlers for
			// the down and up events see (x, y) as the last point.
			dataCore.SetOldPoint(new PointL(x, y));
			dataCore.CommandManager.Commands.LeftMouseDown.Exucecute(screenPoint.X, screenPoint.Y);
			dataCore.CommandManager.Commands.LeftMouseUp.Exucecute(screenPoint.X, screenPoint.Y);
		}
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		long x;
		long y;
		bool option;
		int count = anal.Parameters.Count;
		if (count == 2)
		{
			if (!ParameterConverter.Instance.ConvertArgs<long, long>(anal.Parameters, out x, out y))
			{
				return OperationResult.CommandFaild;
			}
			// The two-value form goes to the instance overload that calls Commands.a with the
			// option fixed to true.
			return ClickAt(window, x, y, mgr);
		}
		if (count == 3)
		{
			if (!ParameterConverter.Instance.ConvertArgs<long, long, bool>(anal.Parameters, out x, out y, out option))
			{
				return OperationResult.CommandFaild;
			}
			// The three-value form goes to the overload that performs the static mouse-event
			// replay.
			return ClickAt(window, x, y, option, mgr);
		}
		return OperationResult.CommandFaild;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		double x;
		double y;
		bool option;
		int count = anal.Parameters.Count;
		if (count == 2)
		{
			if (!ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out x, out y))
			{
				return false;
			}
			// Each coordinate is converted separately from the environment unit into internal
			// units before being handed to Commands.a.
			window.CommandManager.Commands.a.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
			return true;
		}
		if (count == 3)
		{
			if (!ParameterConverter.Instance.ConvertArgs<double, double, bool>(anal.Parameters, out x, out y, out option))
			{
				return false;
			}
			window.CommandManager.Commands.a.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), option);
			return true;
		}
		return false;
	}

	public OperationResult ClickAt(IPCBDataCore dataCore, long x, long y, DetailCommandModeManager mgr)
	{
		dataCore.CommandManager.Commands.a.Exucecute(x, y, true);
		return OperationResult.CommandFaild;
	}

	public OperationResult ClickAt(IPCBDataCore dataCore, long x, long y, bool option, DetailCommandModeManager mgr)
	{
		// With three arguments this call resolves to the static overload, not back to this method.
		ClickAt(dataCore, x, y);
		return OperationResult.CommandFaild;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.None;
	}

	public override string ToString()
	{
		return StringTable.GetString(35321);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !((object)mgr.CurrentMode.DetailCmdExecuteType).EqualsAny(Array.Empty<object>());
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
