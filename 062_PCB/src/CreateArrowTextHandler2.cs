/*
 * Tracks the pointer while an arrow text's line is being drawn. In line-only creating mode it sets
 * the shared end point of every non-null temporary object to the pointer's logical position. With
 * Shift held, that point is snapped to the horizontal, the vertical or a 45-degree diagonal from
 * the object's start point. Other creating modes move no end point. The temporary layer is then
 * redrawn and the pointer position stored.
 */
using System.Collections.Concurrent;
using System.Drawing;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;

internal sealed class CreateArrowTextHandler2 : DetailCommandBase
{
	private static CreateArrowTextHandler2 instance;

	private CreateArrowTextHandler2()
	{
	}

	public static CreateArrowTextHandler2 GetInstance()
	{
		return instance ?? (instance = new CreateArrowTextHandler2());
	}

	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
	{
		bool flag = MoveScreenCommand.Instance.Execute(p, x, y);
		switch (p.Environment.CreatingMode)
		{
		case PCBEnvironment.PCBCreatingMode.LINE_ONLY:
			// Every temporary object gets an end point computed from the same pointer position;
			// null entries are skipped.
			foreach (int key in p.TempDataManager.Objects.Keys)
			{
				AbstractData abstractData = p.TempDataManager.Objects[key];
				if (abstractData == null)
				{
					continue;
				}
				if (KeyState.Instance.IsShiftKeyDown)
				{
					PointL startPoint = abstractData.GetStartPoint();
					PointL logicPoint = p.GetLogicPoint(new Point(x, y));
					long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(startPoint.X, startPoint.Y, logicPoint.X, logicPoint.Y);
					// The angle passes through the two mirror helpers before the bands below
					// choose the snap: under 30000000000 keeps the start Y (horizontal), under
					// 60000000000 goes diagonal, and anything else keeps the start X (vertical).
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
						logicPoint = new PointL(logicPoint.X, startPoint.Y);
					}
					else if (angleOfRightAngledTriangle < 60000000000L)
					{
						// The diagonal snap uses the larger absolute offset on both axes, each
						// axis keeping its sign; for example, start (0,0) and pointer (10,-4) give
						// num3 10 and an end of (10,-10).
						long num = logicPoint.X - startPoint.X;
						long num2 = logicPoint.Y - startPoint.Y;
						long num3 = System.Math.Abs(num) > System.Math.Abs(num2) ? System.Math.Abs(num) : System.Math.Abs(num2);
						logicPoint = new PointL(startPoint.X + num3 * ((num >= 0) ? 1 : (-1)), startPoint.Y + num3 * ((num2 >= 0) ? 1 : (-1)));
					}
					else
					{
						logicPoint = new PointL(startPoint.X, logicPoint.Y);
					}
					abstractData.SharedEndPointX = logicPoint.X;
					abstractData.SharedEndPointY = logicPoint.Y;
				}
				else
				{
					PointL logicPoint2 = p.GetLogicPoint(new Point(x, y));
					abstractData.SharedEndPointX = logicPoint2.X;
					abstractData.SharedEndPointY = logicPoint2.Y;
				}
			}
			break;
		}
		// The temporary layer is redrawn on every call, whatever the creating mode.
		p.ActiveDocument.BeforeDrawTemporary();
		p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
		p.ActiveDocument.AfterDrawTemporary();
		((IDrawingDocument)p.ActiveDocument).SetDevice();
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.FROM;
	}

	public override PCBDetailCmdExecuteType ExecuteType
	{
		get
		{
			return PCBDetailCmdExecuteType.CREATE_ARROWTEXT;
		}
	}
}
