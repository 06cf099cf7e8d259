/*
 * Handles a right-button press command that carries a screen position. Execute needs exactly two
 * integer parameters and calls SetRightMouseDown. That method stores the press in the window's
 * Environment as a screen point and as a drawing-unit point, raises IsRightMouseDown and then runs
 * a refresh. ExecuteAtUnitConsideration parses the same pair but forwards it to the window's
 * RightMouseDown command entry. MouseRightUpCommand lowers the flag again.
 */
using System.Drawing;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class MouseRightDownCommand : OperationCommand
{
	public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any count other than two, or values ConvertArgs cannot turn into two ints, gives
		// SyntaxError and leaves Environment untouched.
		if (anal.Parameters.Count == 2)
		{
			int x;
			int y;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y))
			{
				return this.SetRightMouseDown(window, x, y, mgr);
			}
			return OperationResult.SyntaxError;
		}
		return OperationResult.SyntaxError;
	}

	public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 2)
		{
			int x;
			int y;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y))
			{
				// This path does not touch Environment directly; it reports only whether parsing
				// succeeded.
				window.CommandManager.Commands.RightMouseDown.Exucecute(x, y);
				return true;
			}
			return false;
		}
		return false;
	}

	public OperationResult SetRightMouseDown(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr)
	{
		window.Environment.RightMouseDownPoint = new Point(x, y);
		// The drawing-unit y is flipped because screen rows grow downward: with DrawHeight 600 and
		// y 100, ScreenToPoint gets 500 with the negated OffsetY, while x goes through with
		// OffsetX as is.
		window.Environment.RightMouseDownDuPoint = new PointL(CoordinatesConverter.Instance.ScreenToPoint((long)x, window.Environment.OffsetX, window.Environment.Scale), CoordinatesConverter.Instance.ScreenToPoint((long)(window.ActiveDocument.DrawHeight - y), -window.Environment.OffsetY, window.Environment.Scale));
		window.Environment.IsRightMouseDown = true;
		// Refresh runs last, after both points and the flag are stored.
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		return CommandEntryType.Mandatory;
	}

	public override string ToString()
	{
		return "NARD";
	}

	public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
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
