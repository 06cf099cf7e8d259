/*
 * Centers the align targets vertically on the middle of their combined bounding box. It follows
 * the same flow as the bottom-alignment command: targets from AlignTargetSelector and a box from
 * BoundingBoxCalculator. It then issues one MoveObject per target that needs it inside a
 * CreateSection_SheetMultiEntryCommand section, followed by a single view refresh.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ink;
using Renrano.AutoRouter;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class AlignSelectedObjectsCenterCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return this.AlignSelectedObjectsCenter(window, mgr);
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.AlignSelectedObjectsCenter.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult AlignSelectedObjectsCenter(IDataCore window, DetailCommandModeManager mgr)
	{
		List<AbstractData> targets = AlignTargetSelector.Instance().GetAlignTargets(window);
		long minX;
		long minY;
		long maxX;
		long maxY;
		// If there is no bounding box, no targets are moved and Failed is returned.
		if (!BoundingBoxCalculator.Instance().GetBoundingBox(targets, out minX, out minY, out maxX, out maxY))
		{
			return OperationResult.Failed;
		}
		IDisposable disposable = window.CreateSection_SheetMultiEntryCommand();
		try
		{
			foreach (AbstractData abstractData in targets)
			{
				abstractData.GetArea(AbstractData.AreaStates.Area_BeforeDeletion);
				PointL center = abstractData.CenterPoint();
				// The midpoint is computed in double and truncated by the cast back to long. For
				// example, minY 100 and maxY 301 give 200.5, hence 200, and an object whose center
				// Y is 180 moves by 20. Each object's own center comes from CenterPoint, not from
				// the top edge of its area.
				long offsetY = (long)((double)minY + (double)(maxY - minY) * 0.5) - center.Y;
				if (offsetY != 0L)
				{
					// Only Y is shifted, and objects that are already centered are left alone.
					window.CommandManager.Commands.MoveObject.Exucecute(abstractData.ID, 0L, offsetY);
				}
			}
		}
		finally
		{
			// Disposing closes the section even if a move throws, and the refresh below runs only
			// after the section is closed.
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.Succeeded;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return CommandEntryType.MODE_CHANGE;
		}
		return CommandEntryType.NEW_COMMAND;
	}

	public override string ToString()
	{
		return Resources.Command_Name_Align_Objects_Center;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The command is disabled in the MOVE_OBJECT detail mode: that value is passed to
		// EqualsAny and the result is negated.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[]
		{
			DetailCmdExecuteType.MOVE_OBJECT
		});
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
