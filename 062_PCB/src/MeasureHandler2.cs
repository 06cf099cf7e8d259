/*
 * Tracks the pointer during the measure command. For item types other than line, it asks the
 * measure navigator for a rectangle. When temporary measures exist, it moves the last measure's
 * point to the pointer's logical position, snapping it from the move start point when Shift is
 * held and the type is line. It then repaints the full view when measures exist and either the
 * right button is down or a rectangle came back. It repaints only that rectangle when no measures
 * exist, otherwise just the temporary layer, and finally stores the pointer position.
 */
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;

internal sealed class MeasureHandler2 : DetailCommandBase
{
	private static MeasureHandler2 instance;

	private MeasureHandler2()
	{
	}

	public static MeasureHandler2 GetInstance()
	{
		return instance ?? (instance = new MeasureHandler2());
	}

	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
	{
		bool flag = MoveScreenCommand.Instance.Execute(p, x, y);
		RectangleL? rectangleL = null;
		// Line measures get no navigator rectangle, so for them rectangleL stays null and the
		// rectangle branch of the repaint below is never taken.
		if (p.Environment.Mode.MeasureMode.MeasureItemType.ToBitType() != MeasureItemType.BitType.LINE)
		{
			rectangleL = CreateMeasureNavigaterCommand.Instance.Execute(p, x, y);
		}
		if (p.TempDataManager.Measures.Count > 0)
		{
			PointL logicPoint = p.GetLogicPoint(new Point(x, y));
			if (Renrano.Utility.KeyState.Instance.IsShiftKeyDown && p.Environment.Mode.MeasureMode.MeasureItemType.ToBitType() == MeasureItemType.BitType.LINE)
			{
				// This is the same Shift snapping as in the arrow text handler, but anchored at
				// the environment's MoveStartPoint.
				long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(p.Environment.MoveStartPoint.X, p.Environment.MoveStartPoint.Y, logicPoint.X, logicPoint.Y);
				if (90000000000L <= angleOfRightAngledTriangle && angleOfRightAngledTriangle <= 270000000000L)
				{
					angleOfRightAngledTriangle = VectorHelper.Instance.MirrorToVector(angleOfRightAngledTriangle);
				}
				if (angleOfRightAngledTriangle >= 180000000000L)
				{
					angleOfRightAngledTriangle = VectorHelper.Instance.MirrorToVectorVertical(angleOfRightAngledTriangle);
				}
				if (angleOfRightAngledTriangle < 30000000000L)
				{
					logicPoint = new PointL(logicPoint.X, p.Environment.MoveStartPoint.Y);
				}
				else if (angleOfRightAngledTriangle < 60000000000L)
				{
					long num = logicPoint.X - p.Environment.MoveStartPoint.X;
					long num2 = logicPoint.Y - p.Environment.MoveStartPoint.Y;
					// For example, start (5,5) and pointer (2,9) give offsets -3 and 4; the larger
					// is 4, so the point becomes (1,9).
					long num3 = System.Math.Abs(num) > System.Math.Abs(num2) ? System.Math.Abs(num) : System.Math.Abs(num2);
					logicPoint = new PointL(p.Environment.MoveStartPoint.X + num3 * ((num >= 0) ? 1 : (-1)), p.Environment.MoveStartPoint.Y + num3 * ((num2 >= 0) ? 1 : (-1)));
				}
				else
				{
					logicPoint = new PointL(p.Environment.MoveStartPoint.X, logicPoint.Y);
				}
			}
			// Only the last measure in the list follows the pointer; the earlier ones are left as
			// they are.
			Measure measure = p.TempDataManager.Measures[p.TempDataManager.Measures.Count - 1];
			new MeasureDetailCommand(measure, p, true).SetMeasurePoint(logicPoint);
		}
		if (p.TempDataManager.Measures.Any() && p.Environment.IsRightMouseDown)
		{
			p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager);
		}
		else if (rectangleL.HasValue)
		{
			if (p.TempDataManager.Measures.Any())
			{
				p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager);
			}
			else
			{
				p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, rectangleL.Value);
			}
		}
		else
		{
			p.ActiveDocument.BeforeDrawTemporary();
			p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
			p.ActiveDocument.AfterDrawTemporary();
			((IDrawingDocument)p.ActiveDocument).SetDevice();
		}
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.FROM;
	}

	public override PCBDetailCmdExecuteType ExecuteType
	{
		get
		{
			return PCBDetailCmdExecuteType.MEASURE;
		}
	}
}
