/*
 * Fits a rectangle into the active document's view. Execute parses four longs as two opposite
 * corners in drawing units. FitRectangleToView orders them, picks the zoom at which the whole
 * rectangle fits and centres it along the other axis. It applies the result through the window's
 * SetScreenOffset command entry. ExecuteAtUnitConsideration instead reads four doubles in the
 * environment's Unit, converts each to drawing units and dispatches them to the Pan command entry.
 */
using System;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ZoomWindowCommand : OperationCommand
{
	public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			if (count == 4)
			{
				long x;
				long y;
				long width;
				long height;
				// Exactly four values that all convert to long are required; anything else is a
				// SyntaxError.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y, out width, out height))
				{
					return this.FitRectangleToView(window, x, y, width, height, mgr);
				}
			}
		}
		return OperationResult.SyntaxError;
	}

	public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			if (count == 4)
			{
				double x;
				double y;
				double width;
				double height;
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y, out width, out height))
				{
					return false;
				}
				window.CommandManager.Commands.Pan.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height));
				return true;
			}
		}
		return false;
	}

	public OperationResult FitRectangleToView(IGerberDataCore window, long x1, long y1, long x2, long y2, DetailCommandModeManager mgr)
	{
		long left = x1;
		long right = x2;
		long bottom = y1;
		long top = y2;
		float scale = 1f;
		// Corners may come in any order; the swaps leave left<=right and bottom<=top, so
		// (50,80)-(10,20) becomes left 10, right 50, bottom 20, top 80.
		if (left > right)
		{
			long temp = left;
			left = right;
			right = temp;
		}
		if (bottom > top)
		{
			long temp = bottom;
			bottom = top;
			top = temp;
		}
		// A single point has no extent to fit, so the view is left as it is and Success is
		// returned.
		if (left == right && bottom == top)
		{
			return OperationResult.Success;
		}
		RectangleL rect = new RectangleL(left, bottom, right - left, top - bottom).ToScaleTransform((double)scale);
		double widthMm = UnitConverterD.Du2Mm((double)rect.Width);
		double heightMm = UnitConverterD.Du2Mm((double)rect.Height);
		double zoom = 0.0;
		long offsetX;
		long offsetY;
		// zoom is pixels per millimetre, and the smaller ratio wins so that both sides fit. With
		// DrawWidth 800, DrawHeight 600 and a 40x20 mm rectangle, 800/40=20 is below 600/20=30, so
		// zoom is 20 and 30 mm of height is visible.
		if ((double)window.ActiveDocument.DrawWidth / widthMm < (double)window.ActiveDocument.DrawHeight / heightMm)
		{
			zoom = (double)window.ActiveDocument.DrawWidth / widthMm;
			offsetX = rect.X;
			// The spare height in drawing units (visible minus the rectangle's) is halved with
			// integer division and taken off Y to centre the rectangle vertically. The else branch
			// does the same for width.
			offsetY = rect.Y - (UnitConverterD.Mm2Du((double)window.ActiveDocument.DrawHeight / zoom) - rect.Height) / 2L;
		}
		else
		{
			zoom = (double)window.ActiveDocument.DrawHeight / heightMm;
			offsetX = rect.X - (UnitConverterD.Mm2Du((double)window.ActiveDocument.DrawWidth / zoom) - rect.Width) / 2L;
			offsetY = rect.Y;
		}
		// Y is negated here, matching the negated OffsetY that MouseRightDownCommand uses when
		// mapping screen y to drawing units.
		window.CommandManager.Commands.SetScreenOffset.Exucecute(offsetX, -offsetY, zoom);
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		return CommandEntryType.Mandatory;
	}

	public override string ToString()
	{
		return "NAVD";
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
