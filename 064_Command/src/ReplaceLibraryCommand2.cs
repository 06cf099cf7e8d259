/*
 * Replaces the library behind the selected schematic symbols with a part the user picks. Execute
 * and ExecuteAtUnitConsideration accept only the parameter-less form. ReplaceLibraryOfSelection
 * then runs in order: gather the selected symbols' libraries, pick the replacement part, build the
 * set of gate numbers in use for each source library, optionally widen the scope through a dialog,
 * and check the pin limit. It then records pin net names, runs ReplaceSelectedLibraryCommand, and
 * reports how pin net names changed.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using QID = Renrano.Data.QID;
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

internal sealed class ReplaceLibraryCommand2 : OperationCommand
{
    #region IOperationCommand メンバ

    /// <summary>
    /// A parameter count of zero is the only case handled; any other count is declined with
    /// NotOperate.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //パラメータ0なら選択オブジェクトが対象
        if (anal.Parameters.Count == 0)
            return ReplaceLibraryOfSelection(window, mgr);

        //それ以外は許可しない
        return OperationResult.NotOperate;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The same rule as Execute, except the work is delegated to the project's
        // ReplaceSelectedLibrarys command and success is reported as true.
        switch (anal.Parameters.Count)
        {
            case 0:
                //ライブラリ置き換え
                window.CommandManager.Commands.ReplaceSelectedLibrarys.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ReplaceLibraryOfSelection(IDataCore window, DetailCommandModeManager _)
    {
        // Pairs each selected symbol with the ProjectHasLibrary found for its LibraryInstanceID.
        // Symbols with an empty ID, or whose lookup yields no library, are dropped.
        var targetLibraries = window.TempDataManager.SelectedObjects.GetObjects<Symbol>()
            .Where(x => !x.LibraryInstanceID.IsEmpty())
            .Select(x => (x, libraryBelong: window.ParentProject.GetProjectHasLibrary(x.LibraryInstanceID))).Where(x => x.libraryBelong?.Library is not null).ToArray();

        if (targetLibraries.Length == 0) return OperationResult.NotOperate;

        //置き換え先の部品を選択
        using var selectPartsDialog = RenranoModule.UIDialog.CreateSelectPartsDialog(new Parts.Header_objs(Parts.Header.Spatials.parts, Parts.Header.SubTypes.libraries));

        // The search-type control is hidden before the dialog is shown; a result other than true,
        // such as cancel or close, stops the command.
        selectPartsDialog.HiddenVisibleSearchType();
        if (selectPartsDialog.ShowDialog() != true) return OperationResult.NotOperate;

        ProjectHasLibrary target;
        // ProjectHasLibrary.Create runs inside the disposable scope built from the chosen path and
        // the approval flag, and the scope ends as soon as creation returns.
        using (Parts.CreateSectionIfConflictFoundForPlace(selectPartsDialog.ObjectHeader.Path, selectPartsDialog.IsApprovedLatest))
        {
            target = ProjectHasLibrary.Create(selectPartsDialog.ObjectHeader.Path, true);
        }

        if (target is null) return OperationResult.NotOperate;
        else if (target is null || Exception_.InvalidStrict(target))
        {
            // When Exception_.InvalidStrict rejects the created library, an error message is shown
            // and nothing is replaced.
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_UnplacedPart), MessageDialog_CaptionType.Error);
            return OperationResult.NotOperate;
        }

        //ゲートごとの、もとの部品とその部品で使われているゲートナンバーの2次元辞書
        var gateNumberGroupsByLibraryHasGate = targetLibraries
            .Select(x => (libraryBelong: x.libraryBelong, gateNumber: x.x.GetGateNumber()))
            .GroupBy(x => x.libraryBelong, x => x.gateNumber)
            .ToDictionary(x => x.Key, x => x.ToHashSet());


        var srcLibraries = targetLibraries.Select(x => x.libraryBelong).ToArray();
        // The key set has one entry when every selected symbol points at the same library. For
        // example, two gates of one part give one key, so the scope dialog may be offered.
        if (new HashSet<QID.ObjectBaseKey>(srcLibraries.Select(x => new QID.ObjectBaseKey(x.Library))).Count == 1)
        {
            //同じライブラリなら、他のゲートで使われていないかを探索
            using var scopeDialog = RenranoModule.UIDialog.CreateTargetLibraryScopeOptionDialog(window, TargetLibraryScopeOption.OperationType.Replace, window.ParentProject, null);
            // The dialog is shown only if some gates of that library are unselected or other
            // instances share it. Otherwise the values derived from the selection are kept.
            if (scopeDialog.HasUnSelectedGate || scopeDialog.HasSameLibrary)
            {
                if (scopeDialog.ShowDialog() != true)
                    return OperationResult.NotOperate;

                // After confirmation, the source libraries and the gate sets are rebuilt from the
                // IDs the dialog returns instead of from the selection.
                var targetSymbols = scopeDialog.GetTargetIds().Select(x => window.GetTargetLibrary<Symbol>(x)).Where(x => x is not null).ToArray();
                srcLibraries = targetSymbols.Where(x => !x.LibraryInstanceID.IsEmpty()).Select(x => window.ParentProject.GetProjectHasLibrary(x.LibraryInstanceID)).Distinct().ToArray();
                gateNumberGroupsByLibraryHasGate = targetSymbols
                    .Where(x => !x.LibraryInstanceID.IsEmpty())
                    .GroupBy(x => window.ParentProject.GetProjectHasLibrary(x.LibraryInstanceID))
                    .ToDictionary(x => x.Key, x => x.Select(y => y.GetGateNumber()).ToHashSet());
            }
        }
        else if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_DoYouWantToReplaceSameLibraryWithSelected), MessageDialog_CaptionType.Information, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
        {
            return OperationResult.NotOperate;
        }

        //現時点での使われているピン数確認
        var currentPinCount = srcLibraries.Sum(x => x.Library.GetPinCount());
        // A library counts as partially used when one of its symbol-linked gates is missing from
        // the selected gate set. Example: gates {1,2,3} with {1,2} selected.
        var partiallyUsedLibraries = gateNumberGroupsByLibraryHasGate
            .Where(x => x.Key.Library.GetLibraryHasGates().Where(y => y.SymbolLink is not null).Select(y => y.GateNumber).Any(y => !x.Value.Contains(y)))
            .Select(x => x.Key)
            .ToArray();
        // The limit amount is the target pin count times the number of sources, minus the current
        // pins, plus these pins. Example: 8×2 − 8 + 4 = 12.
        var usedGate = partiallyUsedLibraries.Any() ? partiallyUsedLibraries.Sum(x => x.Library.Pins.Count) : 0;
        //制限検知
        if (window.ParentWindow.LimitObserver.IsLimit(window.ParentProject, target.Library.GetPinCount() * srcLibraries.Length - currentPinCount + usedGate))
            return OperationResult.NotOperate;

        //現在の接続ピン名リストを輸送
        using var diffPinNetNameContainer = new DifferencePinNetNameContainer();
        var selectedLibrariesPinNames = srcLibraries.Select(x => x.Library.Reference).Distinct().ToArray();
        // Pin net names are captured before replacement so that SetAfterSymbolPins can compare
        // them afterwards.
        diffPinNetNameContainer.SetBeforeSymbolPins(selectedLibrariesPinNames, window);
        //追加される前のライブラリ名(あとで集計)
        var prevLibraries = window.ParentProject.Libraries.Select(x => x.Reference).ToArray();
        //置き換えコマンドを実行
        var (isOperated, addResultDocs, diffPtr) = new ReplaceSelectedLibraryCommand(window, srcLibraries, target, gateNumberGroupsByLibraryHasGate).Execute();
        if (isOperated)
        {
            // Every document touched by the replacement is refreshed.
            foreach (var i in addResultDocs)
            {
                i.CommandManager.Commands.Refresh.Exucecute();
                i.test("なぜ等価コマンドを実行するのか");
            }
            // Newly added libraries are the references present after replacement but not in the
            // earlier snapshot.
            var add = window.ParentProject.Libraries.Select(x => x.Reference).ToArray().Except(prevLibraries).ToArray();
            //置換後
            diffPinNetNameContainer.SetAfterSymbolPins(selectedLibrariesPinNames, window);
            //追記すべきネットリスト名の集計
            diffPinNetNameContainer.SetAddSymbols(add, window);
            diffPinNetNameContainer.CalcDiffMessageList(window.ParentProject);
            //メッセージ追加
            var totalNum = string.Format(LM.GetResource(LM.Message.Mes_FixCount), diffPtr.ToString());
            diffPinNetNameContainer.ShowMessage(totalNum, MessageDialog_CaptionType.RevisedPinNetName);
        }
        // Operated is returned whenever the replacement command ran, even if it reported no
        // change.
        return OperationResult.Operated;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // No entry caretaker is required for this command.
        return CommandEntryType.NotRequired;
    }

    public override string ToString() => DetailCommandString.ReplaceSelectedLibrarys;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    #region ILimitable メンバ

    /// <summary>
    /// The command's limit level is ViewerLimit.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
