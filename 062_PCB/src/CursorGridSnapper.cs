/*
 * Moves the on-screen cursor by a whole number of grid snap steps. The snap step is turned into
 * screen pixels at the current scale, and the cursor is shifted by x and y steps. One more step is
 * added on an axis where the old logic coordinate exceeds the new one by more than one and a half
 * snap steps.
 */
using System.Windows.Forms;
using Renrano.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using System;
using System.Drawing;

internal sealed class CursorGridSnapper
{
	/// <summary>
	/// Creates the shared instance on the first call and returns it afterwards.
	/// </summary>
	public static CursorGridSnapper GetInstance()
	{
		if (CursorGridSnapper.instance == null)
		{
			CursorGridSnapper.instance = new CursorGridSnapper();
		}
		return CursorGridSnapper.instance;
	}

	private CursorGridSnapper()
	{
	}

	public void MoveCursorToSnappedPoint(IPCBDataCore p, int x, int y)
	{
		int num = Renrano.Utility.Math.ToScaledValue(p.Environment.GridSetting.CurrentSnapStep.X, (double)((int)p.Environment.Scale));
		int num2 = Renrano.Utility.Math.ToScaledValue(p.Environment.GridSetting.CurrentSnapStep.Y, (double)((int)p.Environment.Scale));
		int num3 = num;
		// Each step is at least one pixel, so a snap step that scales below a pixel still moves
		// the cursor.
		if (num3 < 1)
		{
			num3 = 1;
		}
		int num4 = num2;
		if (num4 < 1)
		{
			num4 = 1;
		}
		// x and y are step counts, so the sign gives the direction.
		int num5 = num3 * x;
		int num6 = num4 * y;
		int num7 = Cursor.Position.X + num5;
		int num8 = Cursor.Position.Y + num6;
		PointL logicPoint = p.GetLogicPoint(new Point(num7, num8));
		PointL logicPoint2 = p.GetLogicPoint(new Point(Cursor.Position.X, Cursor.Position.Y));
		if ((double)(logicPoint2.X - logicPoint.X) > (double)p.Environment.GridSetting.CurrentSnapStep.X * 1.5)
		{
			num7 += num5;
		}
		if ((double)(logicPoint2.Y - logicPoint.Y) > (double)p.Environment.GridSetting.CurrentSnapStep.Y * 1.5)
		{
			num8 += num6;
		}
		Cursor.Position = new Point(num7, num8);
	}

	/// <summary>
	/// Created on demand by GetInstance.
	/// </summary>
	private static CursorGridSnapper instance;
}
