/*
 * Mirrors each selected object about its own center and takes no parameters. MirrorEachSelected
 * gathers the selection through RotateSelectionCommand2.GetSelectedObjects and skips item types
 * without an angle. It issues one MirrorObject command per remaining item inside a single
 * multi-entry section. If a mirror throws, the error is shown and Undo is run. Execute calls this
 * method directly, while ExecuteAtUnitConsideration dispatches the
 * MirrorSelectedObjectsIndividually command instead.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using Object_ = Renrano.Utility.Extension.Object_;

/// <summary>
/// MirrorSelectedObjectsIndividuallyを実行する
/// </summary>
internal sealed class MirrorSelectedObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		if (anal.Parameters.Count == 0)
			return MirrorEachSelected(window, mgr);

		return OperationResult.Failed;
	}

    public override System.Boolean ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		int count = anal.Parameters.Count;

		if (count == 0)
		{
			window.CommandManager.Commands.MirrorSelectedObjectsIndividually.Exucecute();

			return true;
		}
		else
		{
			return false;
		}
    }

	/// <summary>
	/// MirrorSelectedObjectsIndividuallyを実行する
	/// </summary>
	public OperationResult MirrorEachSelected(IPCBDataCore window, DetailCommandModeManager mgr)
	{
        // The try/catch sits inside this section, so on an exception Undo runs before the section
        // is disposed.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            var selected = RotateSelectionCommand2.GetSelectedObjects(window);

            // An empty selection returns at once, before Refresh is issued.
            if (selected.Count == 0)
                return OperationResult.Failed;

            try
            {
                foreach (var item in selected)
                {
                    //角度のないものは処理しない
                    if (!item.ItemType.IsHasAngle())
                    {
                        continue;
                    }

                    // The center is read per item, so each object flips about its own center point
                    // rather than a common center of the whole selection.
                    PointL center = item.CenterPoint();
                    window.CommandManager.Commands.MirrorObject.Exucecute(item.ID , center.X , center.Y);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
                window.CommandManager.Commands.Undo.Exucecute();
            }
        }

		// Refresh runs both after a completed loop and after the Undo in the catch.
		window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Failed;
	}

    //コマンド入力履歴残す？
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		int count = anal.Parameters.Count;

		switch (count)
		{
			default:
				return CommandEntryType.NotEntry;
		}
    }

	public override string ToString()
	{
		return "MSOI";
	}

	public override System.Boolean IsEnable(IPCBDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr)
	{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

	/// <summary>
	/// 通常の使用方法が制限されているかどうか
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit ;
		}
	}
}
