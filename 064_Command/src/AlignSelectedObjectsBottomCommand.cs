/*
 * Moves each align target vertically so that its area's Y coordinate equals the smallest Y of the
 * targets' common bounding box. Targets come from AlignTargetSelector and the box from
 * BoundingBoxCalculator. Every move is issued through the MoveObject command inside a section
 * opened with CreateSection_SheetMultiEntryCommand, and the view is refreshed once after that
 * section is closed.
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

internal sealed class AlignSelectedObjectsBottomCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return this.AlignSelectedObjectsBottom(window, mgr);
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.AlignSelectedObjectsBottom.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult AlignSelectedObjectsBottom(IDataCore window, DetailCommandModeManager mgr)
	{
		List<AbstractData> targets = AlignTargetSelector.Instance().GetAlignTargets(window);
		long minX;
		long minY;
		long maxX;
		long maxY;
		// If no bounding box can be computed for the targets, nothing is moved and the command
		// fails.
		if (!BoundingBoxCalculator.Instance().GetBoundingBox(targets, out minX, out minY, out maxX, out maxY))
		{
			return OperationResult.Failed;
		}
		// The section stays open for the whole loop and is disposed in the finally block even if a
		// move throws.
		IDisposable disposable = window.CreateSection_SheetMultiEntryCommand();
		try
		{
			foreach (AbstractData abstractData in targets)
			{
				// The offset is measured from each object's area in the Area_BeforeDeletion state.
				// For example, a minY of 100 and an area Y of 250 give an offset of -150.
				long offsetY = minY - abstractData.GetArea(AbstractData.AreaStates.Area_BeforeDeletion).Y;
				if (offsetY != 0L)
				{
					// The X offset is zero, so only the vertical position changes; objects that
					// are already aligned (offset 0) are skipped.
					window.CommandManager.Commands.MoveObject.Exucecute(abstractData.ID, 0L, offsetY);
				}
			}
		}
		finally
		{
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
		// With no parameters the command is a mode change; any other count starts a new command.
		if (anal.Parameters.Count == 0)
		{
			return CommandEntryType.MODE_CHANGE;
		}
		return CommandEntryType.NEW_COMMAND;
	}

	public override string ToString()
	{
		return Resources.Command_Name_Align_Objects_Bottom;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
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
