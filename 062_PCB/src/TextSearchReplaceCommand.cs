/*
 * Searches and replaces text in the text objects of a PCB data core, or opens the search dialog.
 * Execute with no parameters opens the dialog. With seven parameters it builds a SearchEngine from
 * the search text, replacement and three matching flags, and runs the replacement inside a
 * CreateSection_SheetMultiEntryCommand section. The private Execute walks text IDs from either the
 * selection or all objects, records each hit in the search result window, and writes the replaced
 * text through the SetText command. Refresh runs only after a successful pass.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using System.Text;

sealed class TextSearchReplaceCommand : OperationCommand
{
    #region 操作の実体
    /// <summary>
    /// 検索窓をOpenする
    /// </summary>
    /// <param name="core">PCBコア</param>
    /// <param name="mgr">CMM</param>
    public OperationResult OpenSearchDialog(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        UIDialog.SearchDialog_DoOpen(core);
        // Fail is returned even after the dialog has been opened.
        return OperationResult.Fail;
    }
    /// <summary>
    /// 置換の実行
    /// </summary>
    /// <param name="core">データ</param>
    /// <param name="searchText">置き換え対象</param>
    /// <param name="replaceText">置き換え後文</param>
    /// <param name="caseSensitive">大文字小文字を厳密に</param>
    /// <param name="exactMatch">整合性の取れたもののみ検索</param>
    /// <param name="useRegex">正規表現</param>
    /// <param name="target">対象範囲</param>
    /// <param name="selectionOnly">選択範囲から検索か</param>
    /// <param name="mgr">CMM</param>
    public OperationResult ExecuteReplace(IPCBDataCore core, string searchText, string replaceText, bool caseSensitive, bool exactMatch, bool useRegex, string target, bool selectionOnly, DetailCommandModeManager mgr)
    {
        // def stays Fail unless the private Execute reports CommandResult.Success.
        OperationResult def = OperationResult.Fail;
        var engine = new SearchEngine(searchText, replaceText, caseSensitive, exactMatch, useRegex);

        // The section stays open around all the SetText calls and is disposed before Refresh runs.
        using (core.CreateSection_SheetMultiEntryCommand())
        {
            // Success here depends only on the inner result being CommandResult.Success.
            if (Execute(core, engine, target, selectionOnly) == CommandResult.Success) def = OperationResult.Success;
        }
        // Refresh runs only on success, after the section has been closed.
        if (def == OperationResult.Success) core.CommandManager.Commands.Refresh.Exucecute();

        return def;
    }
    #endregion
    #region 操作の実態
    /// <summary>
    /// 検索の実態
    /// </summary>
    /// <param name="core">PCBコア</param>
    /// <param name="engine">検索エンジン</param>
    /// <param name="target">対象範囲</param>
    /// <param name="selectionOnly">選択範囲から検索か</param>
    private CommandResult Execute(IPCBDataCore core, SearchEngine engine, string target, bool selectionOnly)
    {
        // Targets are compared with string table entries: entry 60363 is rejected outright, and
        // any target other than entry 60215 is also rejected, so only the 60215 target goes on.
        if (target == StringTable.GetString(60363)) return CommandResult.Fail;
        if (target != StringTable.GetString(60215)) return CommandResult.Fail;

        // When selectionOnly is true, only the text IDs of the current selection in
        // TempDataManager are searched; otherwise every text ID in DataManager is searched.
        var ids = selectionOnly ? core.TempDataManager.SelectedObjects.TextIDs : core.DataManager.Objects.TextIDs;

        foreach (var i in ids)
        {
            // An ID that is not present in DataManager.Objects is skipped rather than failing the
            // whole pass.
            if (!core.DataManager.Objects.ContainsKey(i)) continue;
            var data = core.DataManager.Objects[i];
            // Non-matching texts are skipped; a hit is listed in the search result window with its
            // text as it was before replacement.
            if (!engine.IsHit(data.SharedText)) continue;
            ((IRenranoService)core.ParentWindow).SearchResultWindow.AddSearchObject(core, data, LanguageMessages.GetResource(LanguageMessages.String.TextSearch), data.SharedText);
            // The replacement is computed from the original SharedText and applied through the
            // SetText command under the same ID.
            var after = engine.Replace(data.SharedText);
            core.CommandManager.Commands.SetText.Exucecute(i, after);
        }

        // Success is returned even when nothing matched, so Refresh still runs in that case.
        return CommandResult.Success;
    }
    #endregion

    #region コマンドフレームワーク

    /// <summary>
    /// Zero parameters open the dialog. Seven parameters must convert in the order string, string,
    /// bool, bool, bool, string, bool: search text, replacement, case sensitivity, exact match,
    /// regex, target and selection only. Any other count, or a failed conversion, gives Fail.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var Parameters = anal.Parameters;
        switch (Parameters.Count)
        {
            case 0:
                return OpenSearchDialog(window, mgr);
            case 7:
                if (!ParameterConverter.Instance.ConvertArgs(
                    Parameters,
                    out string searchText,
                    out string replaceText,
                    out bool caseSensitive,
                    out bool exactMatch,
                    out bool useRegex,
                    out string target,
                    out bool selectionOnly)) return OperationResult.Fail;

                return ExecuteReplace(window, searchText, replaceText, caseSensitive, exactMatch, useRegex, target, selectionOnly, mgr);
            default:
                return OperationResult.Fail;
        }
    }

    /// <summary>
    /// Forwards the same parameter shapes to the Replace command; true means only that the
    /// parameters were accepted and forwarded.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var Parameters = anal.Parameters;
        switch (Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Replace.Exucecute();
                return true;
            case 7:
                if (!ParameterConverter.Instance.ConvertArgs<string, string, bool, bool, bool, string, bool>(
                    Parameters,
                    out var searchText,
                    out var replaceText,
                    out var caseSensitive,
                    out var exactMatch,
                    out var useRegex,
                    out var target,
                    out var selectionOnly)) return false;

                window.CommandManager.Commands.Replace.Exucecute(searchText, replaceText, caseSensitive, exactMatch, useRegex, target, selectionOnly);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Every parameter count reports Nothing, so this command never claims an entry type.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Nothing;
            case 7:
                return CommandEntryType.Nothing;
            default:
                return CommandEntryType.Nothing;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(60210);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled exactly when Object_.EqualsAny returns false for the current
        // mode's DetailCmdExecuteType.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
