/*
 * Lines up the current align targets on their bottom edge: each object's area Bottom is moved onto
 * the maxY of the bounding box around all targets. Execute and IsEntryCatetaker both branch only
 * on whether the command analyzer carries parameters. The per-object moves go through the
 * MoveObject command inside one section opened on the data core, and the view is refreshed once
 * after that section is disposed. The command is disabled while the current detail mode executes
 * MOVE_OBJECT.
 */
using global::Renrano.Command.Schematic.CommandMode;
using global::Renrano.Command.Schematic.Operation;
using global::Renrano.Data;
using global::Renrano.Data.Memento;
using global::Renrano.Interface.Manager;
using global::Renrano.Utility.Command;
using global::Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using global::Renrano.Utility.Const;



internal sealed class AlignBottomCommand : OperationCommand
{
	
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any parameter cancels; only the bare command aligns.
		if ((anal.Parameters.Count == 0))
		{
			return this.AlignBottom(window, mgr);
		}
		return OperationResult.Cancelled;
	}
	
	/// <summary>
	/// With no parameters this delegates to a command from the window's command manager and reports
	/// true; any parameter returns false and does nothing.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if ((count == 0))
		{
			window.CommandManager.Commands.AlignSelectedObjectsTop.Exucecute();
		}
		else
		{
			return false;
		}
		return true;
	}
	
	public OperationResult AlignBottom(global::Renrano.Interface.Manager.IDataCore dataCore, global::Renrano.Command.Schematic.CommandMode.DetailCommandModeManager modeManager)
	{
		System.Collections.Generic.List<global::Renrano.Data.AbstractData> targets = AlignTargetSelector.Instance().GetAlignTargets(dataCore);
		System.Collections.Generic.List<global::Renrano.Data.AbstractData> objects = targets;
		long minX;
		long minY;
		long maxX;
		long maxY;
		// A false result from the calculator cancels before any section is opened, so no object
		// moves.
		if ((BoundingBoxCalculator.Instance().GetBoundingBox(objects, out minX, out minY, out maxX, out maxY) == false))
		{
			return global::Renrano.Utility.Type.OperationResult.Cancelled;
		}
		using (IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand())
		{
			foreach (AbstractData data in objects)
			{
				// The area is taken with every AreaStates flag except Swap.
				System.Drawing.RectangleLClass area = data.GetArea(global::Renrano.Data.AbstractData.AreaStates.All & ~AbstractData.AreaStates.Swap);
				// Example: maxY 500 and an area Bottom of 420 give an offset of 80, so the object
				// shifts +80 in Y while X stays unchanged.
				long offset = (maxY - area.Bottom);
				// Objects already on the edge are skipped so no zero move is issued.
				if ((offset == 0L))
				{
					continue;
				}
				dataCore.CommandManager.Commands.MoveObject.Exucecute(data.ID, 0L, offset);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(dataCore);
		return global::Renrano.Utility.Type.OperationResult.Finished;
	}
	
	public override global::Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Auto for the bare command, Manual whenever parameters are present.
		if ((anal.Parameters.Count == 0))
		{
			return CommandEntryType.Auto;
		}
		return CommandEntryType.Manual;
	}
	
	public override string ToString()
	{
		return StringTable.gby(47119);
	}
	
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return (mgr.CurrentMode.DetailCmdExecuteType != global::Renrano.Type.DetailCmdExecuteType.MOVE_OBJECT);
	}
	
	public override global::Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return global::Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
