/*
 * Replaces selected schematic symbols with a symbol loaded from the parts library.
 * PlaceSymbolReplacement keeps selected symbols without a LibraryInstanceID, asks for the part
 * and, for a single symbol, may widen the targets through a library-scope dialog. It then checks
 * the pin increase against the project limit. A DifferencePinNetNameContainer records pins of the
 * affected references before and after ReplaceSymbols so it can report net-name differences.
 * ReplaceSymbols clones the part per target, restores orientation, InstanceID and the reference
 * attribute where needed, swaps through ReplaceLibraryCommand and selects symbols newer than a
 * marker ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using IO = Renrano.Data.IO;
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

namespace Renrano.Command.Schematic.DetailCommand
{
    internal sealed class SymbolReplaceCommand : OperationCommand
    {
        /// <summary>シンボルの入替え</summary>
        private void ReplaceSymbols(IDataCore window_, IEnumerable<Symbol> Symbols_, Symbol replaceTarget_)
        {
            // Marker ID taken before any symbol is created; symbols with a higher ID are selected
            // at the end.
            int tmpId = IDManager.Instance.GetUniqueID();
            // The limit observer is off during the swap because PlaceSymbolReplacement checks the
            // pin increase before calling; all swaps share one project multi-entry command
            // section.
            using (window_.ParentWindow.LimitObserver.CreateSection_Off())
            using (window_.ParentProject.CreateSection_MultiEntryCommand())
            {
                // Gathers, for each resulting reference, the gate numbers of the replaced symbols;
                // the HashSet stores each gate once.
                var dst = new Dictionary<string, HashSet<string>>();
                foreach (var target in Symbols_)
                {
                    var changedSymbol = replaceTarget_.Clone<Symbol>();

                    //角度等を戻す
                    changedSymbol.RepairAngle(PointL.Empty, target.SharedMirrorAngleType);

                    //InstanceIDを転写する(バス線引き出し用)
                    changedSymbol.InstanceID = target.InstanceID;

                    //参照先がないと、属性情報設定属性がなくなるのでInstance情報から設定する
                    if (target.ParentLibrary is null)
                    {
                        // Missing attributes are added first, so the reference attribute exists on
                        // the clone before the target's name, value and visibility are copied onto
                        // it.
                        changedSymbol.AddMissingAttributes();
                        var reference = target.GetSymbolHasAttribute(DefinitionedAttribute.Reference);
                        changedSymbol.SetSymbolHasAttribute(
                            reference.Name
                            , reference.Value
                            , reference.Visible
                        );
                    }


                    //ライブラリとの置き換え実処理
                    var replacedSymbol = ReplaceLibraryCommand.Instance.ReplaceSymbol(window_, target, changedSymbol);
                    // The first symbol for a reference creates its set.
                    if (!dst.ContainsKey(replacedSymbol.Reference))
                        dst[replacedSymbol.Reference] = new HashSet<string>();
                    dst[replacedSymbol.Reference].Add(replacedSymbol.GetGateNumber());
                }

                //tmpId 以降に作成された部品を選ぶ
                window_.TempDataManager.Clear();
                // The selection is rebuilt: temp data is cleared, then every symbol with an ID
                // above tmpId is selected.
                foreach (var symbol in window_.DataManager.Objects.GetObjects<Symbol>())
                {
                    if (tmpId < symbol.ID)
                    {
                        window_.CommandManager.Commands.SelectObject.Exucecute(symbol.ID);
                    }
                }
            }
            // Refresh runs after both sections have been disposed.
            window_.CommandManager.Commands.Refresh.Exucecute();
        }

        public override OperationResult Execute(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            // Only the bare command with no parameters runs the replacement.
            if (anal_.Parameters.Count == 0)
            {
                return PlaceSymbolReplacement(window_, mgr_);
            }
            else
            {
                return OperationResult.NotExecuted;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            switch (anal_.Parameters.Count)
            {
                case 0:
                    // With no parameters, hands off to ReplaceSelectedSymbols and reports it
                    // handled.
                    window_.CommandManager.Commands.ReplaceSelectedSymbols.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult PlaceSymbolReplacement(IDataCore window_, DetailCommandModeManager mgr_)
        {
            (IDataCore core, Symbol[] symbols) = (window_, window_.TempDataManager.SelectedObjects.GetObjects<Symbol>().Where(a => string.IsNullOrEmpty(a.LibraryInstanceID)).ToArray());
            Symbol[] targets;
            // Symbols with a non-empty LibraryInstanceID were filtered out above; if none remain,
            // no dialog is shown.
            if (symbols.Length == 0) return OperationResult.NotExecuted;
            using (var dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.Symbol))
            {
                dialog.HiddenVisibleSearchType();
                if (dialog.ShowDialog() == true)
                {
                    Symbol replaceTarget = null;
                    using (IO.Parts.CreateSectionIfConflictFoundForPlace(dialog.ObjectHeader.Path, dialog.IsApprovedLatest))
                    {
                        //置き換えに使用するパーツデータ取得
                        replaceTarget = IO.Parts.LoadObjectIncludingForce<Symbol>(dialog.ObjectHeader.Path);
                    }
                    // A failed load, or one that is not a Symbol, ends the command before any
                    // change.
                    if (replaceTarget == null) return OperationResult.NotExecuted;

                    targets = symbols;
                    // For one symbol, the scope dialog starts at SameGroup and is shown only when
                    // HasSameLibrary is true. OK sets the targets to the symbols found for its
                    // IDs, dropping those that resolve to null; Cancel ends the command.
                    if (symbols.Length == 1)
                    {
                        var DefaultScopeOption = TargetLibraryScopeOption.OperationType.SameGroup;

                        using (var scopeDialog = RenranoModule.UIDialog.CreateTargetLibraryScopeOptionDialog(core, DefaultScopeOption, core.ParentProject, null))
                        {
                            if (scopeDialog.HasSameLibrary)
                            {
                                if (scopeDialog.ShowDialog() == true)
                                {
                                    targets = scopeDialog.GetTargetIds().Select(a => core.GetTargetLibrary<Symbol>(a)).Where(a => a is not null).ToArray();
                                }
                                else
                                {
                                    return OperationResult.NotExecuted;
                                }
                            }
                        }
                    }

                    // Growth is new pins times the number of targets, minus the current pins: e.g.
                    // 3 targets with 4 pins each and a 6-pin part give 6×3−12 = 6. If IsLimit
                    // reports a limit, nothing is replaced.
                    var pinCountBefore = targets.Sum(a => a.GetPins().Count());
                    //増加確認
                    if (core.ParentWindow.LimitObserver.IsLimit(core.ParentProject, (replaceTarget.GetPins().Count()) * targets.Length - pinCountBefore))
                    {
                        return OperationResult.NotExecuted;
                    }

                    using (var setter = new DifferencePinNetNameContainer())
                    {
                        // The distinct references are captured before the swap, so the same set is
                        // read again afterwards and the two can be compared.
                        var references = targets.Select(a => a.Reference).Distinct().ToArray();
                        setter.SetBeforeSymbolPins(references, core);
                        ReplaceSymbols(core, targets, replaceTarget);
                        setter.SetAfterSymbolPins(references, core);
                        setter.CalcDiffMessageList(core.ParentProject);

                        // The message carries the number of targets processed.
                        var msg = string.Format(LM.GetResource(LM.Message.Mes_FixCount), targets.Count().ToString());
                        setter.ShowMessage(msg, MessageDialog_CaptionType.PartsReplace);
                    }

                    //再描画
                    core.CommandManager.Commands.Refresh.Exucecute();
                    //終了
                    return OperationResult.Executed;
                }
            }
            return OperationResult.NotExecuted;
        }
        public override CommandEntryType IsEntryCatetaker(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            return CommandEntryType.Never;
        }
        public override string ToString() => StringTable.gby(41252); public override bool IsEnable(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            // Enabled only when EqualsAny, called with no candidates, returns false for the
            // current mode's execute type.
            return !mgr_.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
