/*
 * Removes every footprint assigned to one side of a footprint object, identified by an int id and
 * a bool side flag, as one history-memorized change. Execute and ExecuteAtUnitConsideration accept
 * exactly two parameters; ExecuteAtUnitConsideration forwards them to the command manager's
 * ClearAssignedFootprint entry. ClearAssignedFootprints validates the id, begins memorizing, then
 * passes the chosen side's provider to ClearFootprintAttributes. IsEntryCatetaker reports History
 * for two parameters.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

/// <summary>
/// Clears the footprints assigned to a footprint on the top or bottom side.
/// </summary>
internal sealed class ClearAssignedFootprintCommand2 : OperationCommand
{
	/// <summary>
	/// Works on one side's provider. The assigned QIDs are copied into an array before
	/// ClearAssignFootprints runs, so the attribute cleanup below still has them.
	/// </summary>
	private static void ClearFootprintAttributes(IFootprintAssignInfo part, IFootprintAssignedProvider provider)
	{
		var nonRemainIDs = provider.AssignedFootprints.Select(q => q.QID).ToArray();
		provider.ClearAssignFootprints();

		// Only a FootPrint has attributes of unassigned footprints removed; other
		// IFootprintAssignInfo parts just have their assignment list cleared.
		if (!(part is FootPrint footprint))
			return;

		foreach (var qid in nonRemainIDs)
			footprint.RemoveAttributesOfUnAssignedFootprints(qid);
	}

	/// <inheritdoc/>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isTop))
					return ClearAssignedFootprints(window, id, isTop, mgr);
				break;
		}

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isTop))
				{
					window.CommandManager.Commands.ClearAssignedFootprint.Exucecute(id, isTop);
					return true;
				}
				return false;
		}

		return false;
	}

	/// <summary>
	/// ClearAssignedFootprints Method.
	/// </summary>
	/// <param name="window">IPCBDataCore parameter.</param>
	/// <param name="id">Footprint ID.</param>
	/// <param name="isTop">True for the top side, false for the bottom side.</param>
	/// <param name="mgr">mgr parameter.</param>
	/// <returns>OperationResult.</returns>
	public OperationResult ClearAssignedFootprints(IPCBDataCore window, int id, bool isTop, DetailCommandModeManager mgr)
	{
		// Unknown ids and items that are not footprints return Executed before memorizing starts,
		// so no history is recorded for them.
		if (!window.DataManager.Objects.AllObjectsContainsKey(id))
			return OperationResult.Executed;

		var data = window.DataManager.Objects[id];

		if (!data.ItemType.Equals(PCBItemType.FootPrint))
			return OperationResult.Executed;

		// Memorizing starts before either side is cleared, so the state before the change is
		// captured.
		data.BeginMemorizing(window, ((IPCBDataCoreInfo)window).History, false);

		var part = data as IFootprintAssignInfo;
		// true clears the top-side assignments and false the bottom-side ones; the other side is
		// untouched.
		if (isTop)
			ClearFootprintAttributes(part, part.TopFootprints);
		else
			ClearFootprintAttributes(part, part.BottomFootprints);

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Two parameters, the only count Execute acts on, mark the entry as History; every other
		// count gives None.
		if (anal.Parameters.Count == 2)
			return CommandEntryType.History;

		return CommandEntryType.None;
	}

	/// <inheritdoc/>
	public override string ToString() => Strings.CommandDic["OperationClearAssignedFootprint"];

	/// <inheritdoc/>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => 
		!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

	/// <inheritdoc/>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
