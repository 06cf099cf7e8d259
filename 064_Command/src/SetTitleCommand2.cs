/*
 * Sets or clears the title of every object currently selected in the window. With one parameter
 * that converts to a string, that string becomes the title; with none, each title is set to an
 * empty string. Execute loops over the SelectedObjects keys itself inside one multi-entry section
 * and refreshes the view once afterwards. ExecuteAtUnitConsideration hands the same work to the
 * SetSelectedObjectsTitle command. The command is disabled only while the current mode is
 * MOVE_OBJECT, and it never reports itself as an entry taker.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// 選択オブジェクトにタイトルを設定する
/// </summary>
class SetTitleCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ClearTitle(window, mgr);
            case 1:
                // If the single parameter does not convert to a string, control breaks out of the
                // switch and FAILE is returned.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string title))
                {
                    return ApplyTitle(window, title, mgr);
                }
                break;
        }
        return OperationResult.FAILE;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string title))
                {
                    window.CommandManager.Commands.SetSelectedObjectsTitle.Exucecute(title);
                    return true;
                }
                break;
            // The bare form calls SetSelectedObjectsTitle with no title argument at all.
            case 0:
                window.CommandManager.Commands.SetSelectedObjectsTitle.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ApplyTitle(IDataCore window, string title, DetailCommandModeManager mgr)
    {
        // All SetTitle calls run inside one section that is disposed when the block ends, before
        // the view refresh. With nothing selected, the loop body never runs, but the section and
        // the refresh still happen.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var i in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetTitle.Exucecute(i, title);
            }
        }
        // The view is refreshed once after the section closes, not once per object.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.FAILE;
    }

    public OperationResult ClearTitle(IDataCore window, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var i in window.TempDataManager.SelectedObjects.Keys)
            {
                // Clearing writes an empty title through the same SetTitle command rather than
                // calling a separate removal.
                window.CommandManager.Commands.SetTitle.Exucecute(i, string.Empty);
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.FAILE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NOT;
            case 1:
                return CommandEntryType.NOT;
        }
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        return "connectionassociationsettitle";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike the sibling commands, this check compares against MOVE_OBJECT directly instead of
        // calling EqualsAny.
        return mgr.CurrentMode.DetailCmdExecuteType != DetailCmdExecuteType.MOVE_OBJECT;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
