/*
 * Sets or clears the shared title of an object, given its id. One argument clears the title to an
 * empty string through ClearTitle, and two arguments set it to the given string through SetTitle.
 * Both methods check the id with AllObjectsContainsKey, memorize the object in the window history
 * before the change and refresh the view. ExecuteAtUnitConsideration routes the same two forms to
 * the matching overloads of the window's SetTitle command entry, and IsEntryCatetaker classes both
 * forms as BASIC_COMMAND_MEMENTO.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.IO;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Data;

using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

/// <summary>
/// SetTitleオペレーションを実行するコマンド。
/// </summary>
sealed class SetTitleCommand : OperationCommand
{
    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The argument count picks the operation: 1 clears, 2 sets, and other counts fail.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // A single int id is parsed; if it converts, the title is cleared, otherwise
                    // the result is EXE_FAILED.
                    return ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id) ?
                        ClearTitle(window, id, mgr) : OperationResult.EXE_FAILED;
                }
            case 2:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string title))
                    {
                        return OperationResult.EXE_FAILED;
                    }

                    return SetTitle(window, id, title, mgr);
                }
            default:
                { return OperationResult.EXE_FAILED; }
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Same split as Execute: the one-argument form calls Exucecute(id) and the two-argument
        // form calls Exucecute(id, title); conversion failure returns false.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                    {
                        window.CommandManager.Commands.SetTitle.Exucecute(id);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string title))
                    {
                        window.CommandManager.Commands.SetTitle.Exucecute(id, title);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            default:
                { return false; }
        }
    }

    public OperationResult SetTitle(IDataCore window, int id, string title, DetailCommandModeManager mgr)
    {
        // Unknown ids fail before anything is recorded or refreshed.
        if (window.DataManager.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.EXE_FAILED;
        }

        // 変更対象のオブジェクトを取得
        AbstractData targetData = window.DataManager.AllObjectsGetObject(id);
        // Memorizing comes before the assignment so the stored state holds the old title; unlike
        // SetPinSwapId there is no check for an unchanged value, so setting the same title still
        // records a history state.
        targetData.BeginMemorizing(window, window.History);
        targetData.SharedTitle = title;

        // The view is refreshed after every successful change.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.EXE_END;
    }

    public OperationResult ClearTitle(IDataCore window, int id, DetailCommandModeManager mgr)
    {
        if (window.DataManager.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.EXE_FAILED;
        }

        // 変更対象のオブジェクトを取得
        AbstractData targetData = window.DataManager.AllObjectsGetObject(id);
        // Clearing follows the same record-then-assign order as SetTitle.
        targetData.BeginMemorizing(window, window.History);

        targetData.SharedTitle = string.Empty;

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.EXE_END;
    }

    #region Method of ICommandEntryCatetaker

    /// <summary>
    /// 記憶対象か否か
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both accepted forms change data, so both are recorded as BASIC_COMMAND_MEMENTO; other
        // counts are THROUGH.
        switch (anal.Parameters.Count)
        {
            case 2:
                { return CommandEntryType.BASIC_COMMAND_MEMENTO; }
            case 1:
                { return CommandEntryType.BASIC_COMMAND_MEMENTO; }
            default:
                { return CommandEntryType.THROUGH; }
        }
    }

    #endregion

    #region String change

    /// <summary>
    /// ToString.
    /// </summary>
    public override string ToString()
    {
        return @"SetTitle";
    }

    #endregion

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Negates EqualsAny called on the current mode's execute type with no candidate types
        // listed.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Uses the ViewerLimit level from ApplicationRole.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
