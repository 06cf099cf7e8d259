/*
 * Operation command that, with no parameters, selects every object on the sheet, then enters
 * selected-object mode if anything was chosen and refreshes the view. With any parameter, Execute
 * returns NG and ExecuteAtUnitConsideration returns false. ExecuteAtUnitConsideration does not do
 * the work itself; it forwards to the window's SelectAllObjects command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SelectAllObjectsCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return SelectAll(window, mgr);
		}
		return OperationResult.NG;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.SelectAllObjects.Exucecute();
			return true;
		}
		return false;
	}

	/// <summary>全選択エントリー</summary>
	public OperationResult SelectAll(IDataCore window, DetailCommandModeManager mgr)
	{
		CommandResponse ret = window.CommandManager.Commands.Select.Exucecute();

		// Both lazy sections hold back selection-changed handling and multi-handle recalculation
		// until the block closes, so they run after all objects are selected.
		using (window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
		using (window.TempDataManager.SelectedObjects.CreateSection_LazyReCalcMultiHandles())
		{
			SchematicSelector.GetInstance().SelectAll(window);
		}
		// Selected mode is entered only when something was selected; an empty sheet still gets a
		// refresh and returns OK.
		if (window.TempDataManager.SelectedObjects.Keys.Count > 0)
		{
			SelectDetailCommand.GetInstance().Execute(window, mgr);
		}
		
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.OK;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.NONE;
	}

	public override string ToString()
	{
		return StringTable.gby(32966);
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
