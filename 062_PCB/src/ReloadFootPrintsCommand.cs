/*
 * Reloads the selected placed footprints from a parts library and swaps each one's contents for
 * the freshly loaded body. ReloadFootPrints first asks for the IO source when project IO is
 * active. It then gathers eligible selected footprints and narrows or confirms the target set
 * through a dialog. Next it builds one deferred replacement function per loadable footprint,
 * collecting warnings as it goes. Only after the warnings are accepted and the padstack limit
 * check passes are the functions run inside cache and sheet sections, with the returned IDs
 * selected. Execute and ExecuteAtUnitConsideration accept only the zero-parameter form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Utility = Renrano.Utility;
using Data = Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog.Type;
using System.Windows;
using Renrano.Data.Extension;
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

/// <summary>
/// 基板の部品配置を一括で中身ごと差し替えるコマンドのクラス
/// </summary>
sealed class ReloadFootPrintsCommand : OperationCommand
{
    private FootPrint GetLoadFootPrint(FootPrint p, Renrano.Data.Interface.IPartsIO x)
    {
        // A CCM2 footprint whose shared active flag is off yields null, which ReloadFootPrints
        // treats as "could not load" and reports with the part reference; the `as` cast also turns
        // a loaded body of another type into null.
        var path = p.Path;
        if (p.IsCcm2)
        {
            if (!p.SharedIsActiveCCM) return null;
        }
        return x.LoadPcbBodyToPlace(path, false) as FootPrint;
    }

    /// <summary>
    /// Applies the same CCM2 gate as GetLoadFootPrint, then returns a pair of a deferred
    /// replacement function (Type1, whose int result is later passed to SelectObjects) and the
    /// warning messages (Type2) produced while preparing it.
    /// </summary>
    private Pair<Func<int>, List<string>> GetReplaceFootprintData(IPCBDataCore p, FootPrint x, Renrano.Data.Interface.IPartsIO y)
    {
        var path = x.Path;
        if (x.IsCcm2)
        {
            if (!x.SharedIsActiveCCM) return null;
        }
        return EditFootPrintCommand.Instance.CreateChangeFootPrintFunc(p, x, path, y);
    }

    /// <summary>
    /// Builds the key used to count distinct libraries among the selection; the CCM2 suffix keeps a
    /// CCM2 part and a plain part with the same ID apart, so two such parts give a count of 2 and
    /// trigger the multi-library confirmation.
    /// </summary>
    private string ToLibrarySelect(FootPrint p)
    {
        switch (p.IsCcm2)
        {
            case true: return $"{Renrano.Data.IO.Parts.Header.Path2ID(p.Path)} (CCM2)";
            default: return Renrano.Data.IO.Parts.Header.Path2ID(p.Path);
        }
    }

    /// <summary>
    /// ConsiderUnitでないコマンド実行メソッド
    /// </summary>
    /// <param name="window">呼び出し元ウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">命令モードマネージャ</param>
    /// <returns>コマンド実行の成否</returns>
    public override Utility.Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form runs; any parameter makes the command fail.
        if (anal.Parameters.Count == 0) return ReloadFootPrints(window, mgr);
        else return Utility.Type.OperationResult.Failure;
    }

    /// <summary>
    /// ConsiderUnitであるコマンド実行メソッド
    /// </summary>
    /// <param name="window">呼び出し元ウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">命令モードマネージャ</param>
    /// <returns>コマンド実行の成否</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;
        switch (parameterCount)
        {
            case 0:
                // Re-dispatches through the command manager under the name
                // ReloadSelectedFootPrints, which matches ToString below.
                window.CommandManager.Commands.ReloadSelectedFootPrints.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// 基板の部品配置を一括で中身ごと差し替える
    /// </summary>
    /// <param name="p"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public Utility.Type.OperationResult ReloadFootPrints(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        // Summed over every footprint that loads, so their difference is the net padstack change
        // passed to the limit check.
        int oldPadstackNum = 0, newPadstackNum = 0;
        HashSet<FootPrint> targetFootprints = new HashSet<FootPrint>();
        HashSet<string> librarys = new HashSet<string>();
        // Stays true when project IO is not in use, so the default parts IO is used without
        // asking.
        bool sourceIsDatabase = true;

        if (Renrano.Data.IO.Parts.UseProjectIO)
        {
            using (var ioDialog = RenranoModule.UIDialog.CreateSelectIODialog())
            {
                var ioResult = ioDialog.ShowDialog();
                // Both false and null (dialog closed) cancel before anything is selected or
                // loaded.
                if (ioResult != true) return Utility.Type.OperationResult.Cancel;
                sourceIsDatabase = ioDialog.SourceIsDatabase;
            }
        }

        foreach (var obj in p.TempDataManager.SelectedObjects.For<FootPrint>(p.TempDataManager.SelectedObjects.SymbolIDs))
        {
            //ライブラリ部品orアートワークを選択したとき
            if (obj.IsLibrary || (!obj.IsLibrary && obj.SharedFootPrintType == FootPrintType.FootPrint))
            {
                // HashSets drop duplicates, so librarys.Count is the number of distinct library
                // keys, not of parts.
                targetFootprints.Add(obj);
                librarys.Add(ToLibrarySelect(obj));
            }
        }

        int librarysCount = librarys.Count;
        switch (librarysCount)
        {
            case 0:
                // No library part or artwork footprint is selected, so nothing is done.
                return Utility.Type.OperationResult.Cancel;
            case 1:
                using (var selectDialog = RenranoModule.UIDialog.CreateTargetLibraryScopeOptionDialog(p, TargetLibraryScopeOption.OperationType.EnableLibraryPart, p, null))
                {
                    // The scope dialog is shown only when other parts share the library; otherwise
                    // the original selection is kept as the target set.
                    if (selectDialog.HasSameLibrary)
                    {
                        var result = selectDialog.ShowDialog();
                        if (result == true)
                        {
                            // Replaces the selection with the IDs chosen in the dialog, looked up
                            // in the board objects.
                            targetFootprints = selectDialog.GetTargetIds().Select(id => p.DataManager.Objects[id] as FootPrint).ToHashSet();
                        }
                        else return Utility.Type.OperationResult.Cancel;
                    }
                }
                break;
            default:
                {
                    // Selected parts come from several libraries, so the scope dialog is skipped
                    // and only an explicit Cancel aborts.
                    MessageBoxResult result = RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LanguageMessages.Message.W_DC00009), MessageDialog_CaptionType.Information, MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.Cancel) return Utility.Type.OperationResult.Cancel;
                    break;
                }
        }

        // Replacements are collected first and run later, so the board is not touched until the
        // warnings are accepted and the limit check passes.
        List<Func<int>> replaceFuncs = new List<Func<int>>();
        //警告表示用
        IMessageListDialog dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
        Dictionary < string, HashSet<string>> changedReferences = new Dictionary<string, HashSet<string>>();
        var io = Renrano.Data.IO.Parts.DefaultIO;
        // A false SourceIsDatabase from the IO dialog switches loading to the current project's
        // parts IO.
        if (!sourceIsDatabase) io = Renrano.Data.IO.Parts.CurrentProjectIO;
        // Loading runs with the conflict fallback to the current project switched off for this
        // block.
        using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
        {
            foreach (var target in targetFootprints)
            {
                var fp = GetLoadFootPrint(target, io);
                if (fp != null)
                {
                    // Example: an old body with 10 padstacks reloaded as 12 adds 10 and 12, a net
                    // change of +2.
                    oldPadstackNum += target.SharedInnerObjects.PadStackIDs.Count();
                    newPadstackNum += fp.SharedInnerObjects.PadStackIDs.Count();

                    var result2 = GetReplaceFootprintData(p, target, io);

                    if (result2 != null)
                    {
                        var path = target.Path;
                        if (!changedReferences.ContainsKey(path)) changedReferences[path] = new HashSet<string>();
                        changedReferences[path].Add(target.Reference);
                        // Only footprints whose replacement data was produced get a function;
                        // their messages still go into the shared warning list.
                        replaceFuncs.Add(result2.Type1);

                        foreach (var message in result2.Type2)
                        {
                            dialog.AddMessage(message);
                        }
                    }
                }
                else dialog.AddMessage(string.Format(System.Renrano_.Message(LanguageMessages.Message.S_DC00021), target.Reference.ToStringOrEmpty()));
            }
        }

        // The list is shown only when at least one message was added; cancelling it aborts before
        // any replacement runs.
        if (dialog.IsValidListMessages)
        {
            var result = dialog.ShowDialog();
            if (result == MessageBoxResult.Cancel) return Utility.Type.OperationResult.Cancel;
        }
        // The net padstack increase is checked against the application limit before anything
        // changes.
        if (p.ParentWindow.LimitObserver.IsLimit(p, newPadstackNum - oldPadstackNum)) return Utility.Type.OperationResult.Cancel;
        var reconnectInfo = new List<int>();

        IDisposable section = null;
        // The library cache is force-updated for a database source and not for a project source.
        if (sourceIsDatabase) section = Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
        else section = Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(false);
        using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
        using (section)
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            //ID変更による配線のIDハッシュの変更はOverrideParts内でされているため
            //パットスタックの配線のIDハッシュ更新は不要
            foreach (var item in replaceFuncs) reconnectInfo.Add(item());
            // Each replacement function's int result is collected and those values are selected
            // once all replacements have run.
            p.CommandManager.Commands.SelectObjects.Exucecute(reconnectInfo.ToArray());
        }

        p.CommandManager.Commands.Refresh.Exucecute();
        // The count shown is the number of replacement functions executed, not the number of parts
        // originally selected.
        RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.I_DC00001).F(reconnectInfo.Count.ToString()), MessageDialog_CaptionType.Check, MessageBoxButton.OK);

        return Utility.Type.OperationResult.Cancel;
    }

    /// <summary>
    /// コマンドのエントリ先を設定する
    /// </summary>
    /// <param name="window">現在のウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>コマンドのエントリ先タイプ</returns>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count gives NoEntry.
        int count = anal.Parameters.Count;
        switch (count)
        {
            default:
                return Data.Memento.CommandEntryType.NoEntry;
        }
    }

    /// <summary>
    /// コマンド名を返します
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        // This name is the one ExecuteAtUnitConsideration dispatches to through the command
        // manager.
        return "ReloadSelectedFootPrints";
    }

    /// <summary>
    /// コマンドが現在の状態で実行可能かを返します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドのライセンスレベルを返します
    /// </summary>
    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
