/*
 * Lines up the current align targets on their right edge: each object's area Right is moved onto
 * the maxX of the bounding box around all targets. Execute acts only when the command analyzer has
 * no parameters and otherwise cancels. The moves are issued per object through the MoveObject
 * command inside a single section opened on the data core, followed by one view refresh after the
 * section is disposed. The command is disabled while the current detail mode executes MOVE_OBJECT.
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



internal sealed class AlignRightCommand : OperationCommand
{
	
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if ((anal.Parameters.Count == 0))
		{
			return this.AlignRight(window, mgr);
		}
		return OperationResult.Cancelled;
	}
	
	/// <summary>
	/// With no parameters this runs the window's AlignSelectedObjectsRight command and returns
	/// true; with any parameter it returns false.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if ((count == 0))
		{
			window.CommandManager.Commands.AlignSelectedObjectsRight.Exucecute();
		}
		else
		{
			return false;
		}
		return true;
	}
	
	public OperationResult AlignRight(global::Renrano.Interface.Manager.IDataCore dataCore, global::Renrano.Command.Schematic.CommandMode.DetailCommandModeManager modeManager)
	{
		System.Collections.Generic.List<global::Renrano.Data.AbstractData> targets = AlignTargetSelector.Instance().GetAlignTargets(dataCore);
		System.Collections.Generic.List<global::Renrano.Data.AbstractData> objects = targets;
		long minX;
		long minY;
		long maxX;
		long maxY;
		// Cancels before any section is opened when the calculator reports no bounding box.
		if ((BoundingBoxCalculator.Instance().GetBoundingBox(objects, out minX, out minY, out maxX, out maxY) == false))
		{
			return global::Renrano.Utility.Type.OperationResult.Cancelled;
		}
		using (IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand())
		{
			foreach (AbstractData data in objects)
			{
				System.Drawing.RectangleLClass area = data.GetArea(global::Renrano.Data.AbstractData.AreaStates.All & ~AbstractData.AreaStates.Swap);
				// Example: maxX 600 and an area Right of 550 give an offset of +50 in X, with Y
				// unchanged.
				long offset = (maxX - area.Right);
				// Objects already on the right edge are skipped so no zero move is issued.
				if ((offset == 0L))
				{
					continue;
				}
				dataCore.CommandManager.Commands.MoveObject.Exucecute(data.ID, offset, 0L);
			}
		}
		// Runs after the section is disposed, giving one redraw for all moves.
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
		return StringTable.gby(47157);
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
