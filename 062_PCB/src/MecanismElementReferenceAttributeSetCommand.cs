/*
 * Two operation commands each take one boolean parameter and apply it to the library setting of
 * every selected object: one sets the mechanism-element flag and the other sets the no-mount flag.
 * Execute converts the parameter and calls the class's Apply method, which issues one per-ID
 * command for each selected ID inside a single multi-entry section and then refreshes the view.
 * ExecuteAtUnitConsideration parses the same parameter but hands it to a selected-objects command
 * on the command manager instead. Both classes register as RegistAndNoJudge and declare the
 * ViewerLimit level.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Linq;

/// <summary>
/// 選択オブジェクトのメカニズムエレメント設定をライブラリへ反映
/// </summary>
internal sealed class SetMecanismElementToLibraryCommand : OperationCommand
{
    /// <summary>
    /// Returns Normal whether the flag was applied, the parameter count was not exactly one, or the
    /// argument failed to convert to bool, so the result does not show whether anything changed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            // 必要な情報取得
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isMecanismElement)) { return OperationResult.Normal; }

            // 処理
            return this.ApplyMecanismElementToLibrary(window, isMecanismElement, mgr);
        }
        else { return OperationResult.Normal; } // パラメーターの数が合わなかったら帰る
    }


    /// <summary>
    /// Unlike Execute, this returns false on bad input, and on success it calls the command
    /// manager's SetSelectedObjectsIsMecanismElementToLibrary command rather than
    /// ApplyMecanismElementToLibrary.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            // 必要な情報取得
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isMecanismElement)) { return false; }

            // 処理
            window.CommandManager.Commands.SetSelectedObjectsIsMecanismElementToLibrary.Exucecute(isMecanismElement);
            return true;
        }
        return false;
    }

    /// <summary>
    /// With an empty selection nothing is written and the refresh is skipped. Otherwise every
    /// selected ID gets its own SetIsMecanismElementToLibrary call, and all calls run inside one
    /// section opened by CreateSection_SheetMultiEntryCommand.
    /// </summary>
    public OperationResult ApplyMecanismElementToLibrary(IPCBDataCore core, bool is_mecanism_element, DetailCommandModeManager mgr)
    {
        int count = core.TempDataManager.SelectedIDs.Count;
        if (count == 0)
        {
            return OperationResult.Normal;
        }
        else
        {
            // 処理
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // ToArray iterates a copy of the IDs taken before the loop, so later changes to
                // SelectedIDs do not alter the loop.
                foreach (int id in core.TempDataManager.SelectedIDs.ToArray())
                {
                    core.CommandManager.Commands.SetIsMecanismElementToLibrary.Exucecute(id, is_mecanism_element);
                }
            }
        }

        #region 画面更新
        // Runs once, after the using block has disposed the section.
        core.CommandManager.Commands.Refresh.Exucecute();
        #endregion
        return OperationResult.Normal;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.RegistAndNoJudge;
    }

    public override string ToString() { return StringTable.GetString(51256); }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny, called with no values on the current mode's
        // DetailCmdExecuteType, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
/// <summary>
/// 選択オブジェクトの未実装設定をライブラリへ反映
/// </summary>
internal sealed class SetNoMountToLibraryCommand : OperationCommand
{
    /// <summary>
    /// Same flow as the mechanism-element command: exactly one bool parameter is required, and
    /// every failure still returns Normal.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            // 必要な情報取得
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isNoMount)) { return OperationResult.Normal; }

            // 処理
            return this.ApplyNoMountToLibrary(window, isNoMount, mgr);
        }
        else { return OperationResult.Normal; } // パラメーターの数が合わなかったら帰る
    }


    /// <summary>
    /// Returns false on a wrong count or failed conversion; otherwise it delegates to
    /// SetSelectedObjectsIsNoMountToLibrary.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            // 必要な情報取得
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isNoMount)) { return false; }

            // 処理
            window.CommandManager.Commands.SetSelectedObjectsIsNoMountToLibrary.Exucecute(isNoMount);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Skips both writing and the refresh when nothing is selected; otherwise it runs one
    /// SetIsNoMountToLibrary call per selected ID, batched in one section, and refreshes
    /// afterwards.
    /// </summary>
    public OperationResult ApplyNoMountToLibrary(IPCBDataCore core, bool is_no_mount, DetailCommandModeManager mgr)
    {
        int count = core.TempDataManager.SelectedIDs.Count;
        if (count == 0)
        {
            return OperationResult.Normal;
        }
        else
        {
            // 処理
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                foreach (int id in core.TempDataManager.SelectedIDs.ToArray())
                {
                    core.CommandManager.Commands.SetIsNoMountToLibrary.Exucecute(id, is_no_mount);
                }
            }
        }

        #region 画面更新
        core.CommandManager.Commands.Refresh.Exucecute();
        #endregion
        return OperationResult.Normal;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.RegistAndNoJudge;
    }

    public override string ToString() { return StringTable.GetString(51211); }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
