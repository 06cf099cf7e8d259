/*
 * Mirrors each selected object vertically about its own center and takes no parameters.
 * MirrorSelectedVertically collects the selection with RotateSelectionCommand2.GetSelectedObjects
 * and skips types without an angle. It issues MirrorVerticalObject for each remaining item inside
 * one multi-entry section. The try wraps the whole section, so on an exception the section closes
 * first, then the error is shown, Undo runs and Failed is returned after Refresh.
 * ExecuteAtUnitConsideration routes through the MirrorSelectedObjectsVerticalIndividually command.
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
/// MirrorSelectedObjectsVerticalIndividuallyを実行する
/// </summary>
internal sealed class MirrorSelectedObjectsVerticalCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		if (anal.Parameters.Count == 0)
			return MirrorSelectedVertically(window, mgr);

		return OperationResult.Failed;
	}

    public override System.Boolean ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		int count = anal.Parameters.Count;

		if (count == 0)
		{
			window.CommandManager.Commands.MirrorSelectedObjectsVerticalIndividually.Exucecute();

			return true;
		}
		else
		{
			return false;
		}
    }

	/// <summary>
	/// MirrorSelectedObjectsVerticalIndividuallyを実行する
	/// </summary>
	public OperationResult MirrorSelectedVertically(IPCBDataCore window, DetailCommandModeManager mgr)
	{
        // Success is assumed and is overwritten only in the catch. An empty selection returns
        // Failed directly and skips Refresh.
        var result = OperationResult.Success;
        try
        {
            // Because this using sits inside the try, the multi-entry section is disposed before
            // the catch shows the error and calls Undo.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                var selected = RotateSelectionCommand2.GetSelectedObjects(window);

                if (selected.Count == 0)
                    return OperationResult.Failed;

                foreach (var item in selected)
                {
                    //角度のないものは処理しない
                    if (!item.ItemType.IsHasAngle())
                    {
                        continue;
                    }

                    // The center is taken from each item separately, so two selected objects are
                    // each flipped about their own center, not about a shared one.
                    PointL center = item.CenterPoint();
                    window.CommandManager.Commands.MirrorVerticalObject.Exucecute(item.ID , center.X , center.Y);
                }
            }
        }
        catch (System.Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
            window.CommandManager.Commands.Undo.Exucecute();
            result = OperationResult.Failed;
        }

		// Refresh runs after both the normal path and the undone failure path.
		window.CommandManager.Commands.Refresh.Exucecute();

		return result;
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
		return "MSOVI";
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
