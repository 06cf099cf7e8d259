/*
 * Spreads the current align targets so their center Y values sit at an even pitch. The targets are
 * sorted by a recorded center parameter, the pitch is the summed gap between neighbours divided by
 * the number of gaps, and every inner target is moved vertically onto its slot. The first and last
 * targets in sorted order keep their places. Moves run inside one section opened on the data core,
 * then the view is refreshed once. Execute acts only with no analyzer parameters, and the command
 * is disabled while the current detail mode executes MOVE_OBJECT.
 */
using global::Renrano.Command.Schematic.CommandMode;
using global::Renrano.Command.Schematic.Operation;
using global::Renrano.Data;
using global::Renrano.Data.Memento;
using global::Renrano.Interface.Manager;
using global::Renrano.Utility.Builder;
using global::Renrano.Utility.Command;
using global::Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using global::Renrano.Utility.Const;



internal sealed class DistributeVerticallyCommand : OperationCommand
{
	
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if ((anal.Parameters.Count == 0))
		{
			return this.DistributeVertically(window, mgr);
		}
		return OperationResult.Cancelled;
	}
	
	/// <summary>
	/// With no parameters this runs the window's AlignSelectedObjectsY command and returns true;
	/// with any parameter it returns false.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if ((count == 0))
		{
			window.CommandManager.Commands.AlignSelectedObjectsY.Exucecute();
		}
		else
		{
			return false;
		}
		return true;
	}
	
	public OperationResult DistributeVertically(global::Renrano.Interface.Manager.IDataCore dataCore, global::Renrano.Command.Schematic.CommandMode.DetailCommandModeManager modeManager)
	{
		System.Collections.Generic.List<global::Renrano.Data.AbstractData> targets = AlignTargetSelector.Instance().GetAlignTargets(dataCore);
		MaximalAreaBuilder areaBuilder = new MaximalAreaBuilder();
		System.Collections.Generic.List<global::Renrano.Data.IDParamStract> items = new System.Collections.Generic.List<global::Renrano.Data.IDParamStract>();
		// Each target contributes its ID with its center Y, and its center point widens the area
		// whose Y anchors the first slot.
		foreach (AbstractData data in targets)
		{
			items.Add(new global::Renrano.Data.IDParamStract(data.ID, data.CenterPoint().Y));
			areaBuilder.AddPoint(data.CenterPoint());
		}
		int itemCount = items.Count;
		int minimumCount = 1;
		// Zero or one target cancels. Two targets pass but skip the move loop, so the result is
		// Finished with nothing moved.
		if (((itemCount > minimumCount) 
					== false))
		{
			return global::Renrano.Utility.Type.OperationResult.Cancelled;
		}
		items.Sort();
		long total = 0L;
		// The neighbour gaps telescope, so total equals the last sorted Param minus the first.
		for (int i = 0; (i < (items.Count - 1)); i = (i + 1))
		{
			total = (total 
						+ (items[(i + 1)].Param - items[i].Param));
		}
		// Example: centers 10, 20 and 90 give total 80 and pitch 40; four targets spanning 80
		// would give a pitch of 26 after truncation.
		long pitch = (total / (targets.Count - 1));
		System.Drawing.RectangleL area = areaBuilder.Build();
		using (IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand())
		{
			// The first slot lies one pitch past the area Y; with the area Y at 10 and pitch 40,
			// the 20 target gets offset +30.
			long position = (area.Y + pitch);
			// Indices run from 1 to Count - 2, so the two end targets are never moved.
			for (int index = 1; (index < (items.Count - 1)); index = (index + 1))
			{
				int id = items[index].ID;
				if (dataCore.DataManager.Objects.ContainsKey(id))
				{
					AbstractData target = dataCore.DataManager.Objects[id];
					long offset = (position - target.CenterPoint().Y);
					// A target already in its slot is not moved, but the slot position still
					// advances so the remaining targets keep the pitch.
					if ((offset 
								== 0L))
					{
						position = (position 
									+ pitch);
						continue;
					}
					dataCore.CommandManager.Commands.MoveObject.Exucecute(id, 0L, offset);
					position = (position + pitch);
				}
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
		return StringTable.gby(47229);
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
