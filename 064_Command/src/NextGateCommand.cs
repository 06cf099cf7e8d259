/*
 * Replaces a symbol with the next gate of its library symbol group. SwitchToNextGate branches on
 * the bit type of the manager's current mode. In the input-library modes it works on the single
 * temporary symbol being placed, then refreshes the mode, the temporary connection lines and the
 * view. In the SELECTED mode it works on one already-placed symbol: it finds the following gate,
 * wrapping to the first, and gets or clones that gate's symbol. It then performs the replacement
 * inside a multi-entry section and refreshes every data core the change touched. Every other mode
 * fails without any change.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using BitType = Renrano.Type.DetailCmdExecuteType.BitType;
using Symbol = Renrano.Data.Symbol;
using Setting = Renrano.Utility.Debug.Setting;

#region - NextGate -
// 回路図詳細メニュー先
// ライブラリ入れ替え
class NextGateCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The gate switch runs only with no arguments; any argument returns Failed before the mode
        // is inspected.
        if (anal.Parameters.Count == 0)
            return SwitchToNextGate(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // On this route the command manager's SwitchCreatingLibraryGate command does the
                // work, and SwitchToNextGate below is not called.
                window.CommandManager.Commands.SwitchCreatingLibraryGate.Exucecute();
                return true;
            default:
                return false;
        }
    }

    // ライブラリ交換コマンド
    public OperationResult SwitchToNextGate(IDataCore core, DetailCommandModeManager mgr)
    {
        // The mode's bit type chooses the branch. The two input-library bits share one branch,
        // SELECTED has its own, and anything else fails.
        var bit = mgr.CurrentType.ToBitType();
        switch (bit)
        {
            // 予約から現在位置のライブラリを入れ替える
            case BitType.ReservedInputLibrary:
            case BitType.ConstructedInputLibrary:
                // Only the reserved mode needs this extra check: exactly one temporary object, and
                // it must be a Symbol that already has a ParentLibrary.
                if (bit == BitType.ReservedInputLibrary)
                {
                    if (1 != core.TempDataManager.Objects.Objects.Count) return OperationResult.Failed;
                    var sym = core.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
                    if (sym == null || sym.ParentLibrary == null) return OperationResult.Failed;
                }
                // Both counts must be exactly one, so a temporary set holding one symbol plus any
                // other object is rejected.
                if (1 != core.TempDataManager.Objects.SymbolIDs.Count()) return OperationResult.Failed;
                if (1 != core.TempDataManager.Objects.Objects.Count) return OperationResult.Failed;
                var baseSym = core.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
                if (baseSym == null) return OperationResult.Failed;
                // The project library is looked up by the symbol's library instance ID first. If
                // that fails, the last temporary project-library entry whose Library is the
                // symbol's ParentLibrary is used instead.
                var projLib = core.ParentProject.GetProjectHasLibrary(baseSym.LibraryInstanceID);
                if (projLib == null) projLib = core.TempDataManager.ProjectHasLibraries.LastOrDefault(pl => baseSym.ParentLibrary == pl.Library);
                if (projLib == null) return OperationResult.Failed;
                var ppp = projLib.Library;
                if (ppp == null) return OperationResult.Failed;
                // The symbol's current gate must exist in its group. If it does not, Setting.Break
                // is called and the method fails.
                if (ppp.GetLibraryHasGate(baseSym.SymbolGroupInstanceID, baseSym.GateInstanceID) == null)
                {
                    Setting.Break();
                    return OperationResult.Failed;
                }
                var libGroup = ppp.GetLibraryHasSymbolGroup(baseSym.SymbolGroupInstanceID);
                if (libGroup == null)
                {
                    Setting.Break();
                    return OperationResult.Failed;
                }
                var libs = libGroup.Gates.ToList();
                // A group with zero or one gate has nothing to switch to. For example, one gate
                // gives libs.Count 1, and the method fails.
                if (1 >= libs.Count) return OperationResult.Failed;
                // The replacement gets the base symbol's current X and Y, so the swapped gate
                // keeps its position. The first temporary project-library entry is then removed.
                core.SetNextGateFromTemporaryDataManager(baseSym, new PointL(baseSym.PointX, baseSym.PointY), null, false);
                core.TempDataManager.ProjectHasLibraries.RemoveAt(0);
                break;
            // すでに配置してあるシンボルのライブラリを入れ替える
            case BitType.SELECTED:
                if (1 != core.TempDataManager.SelectedObjects.SymbolIDs.Count()) return OperationResult.Failed;
                if (1 != core.TempDataManager.SelectedObjects.Objects.Count()) return OperationResult.Failed;
                // Exactly one selected symbol ID and one selected object are required, and that
                // object must be a Symbol with a ParentLibrary.
                var selectedSymbol = core.TempDataManager.SelectedObjects.GetObjects<Symbol>().FirstOrDefault();
                if (selectedSymbol == null) return OperationResult.Failed;
                if (selectedSymbol.ParentLibrary == null) return OperationResult.Failed;
                var oldLibrary = selectedSymbol.ParentLibrary;
                var symbolGroup = oldLibrary.GetLibraryHasSymbolGroup(selectedSymbol.SymbolGroupInstanceID);
                if (symbolGroup == null) return OperationResult.Failed;
                var projectLibrary = core.ParentProject.GetProjectHasLibrary(selectedSymbol.LibraryInstanceID);
                if (projectLibrary == null) return OperationResult.Failed;
                var currentGate = projectLibrary.Library.GetLibraryHasGate(selectedSymbol.SymbolGroupInstanceID, selectedSymbol.GateInstanceID);
                // The next gate is read at the index after the current one. A null result sends
                // the code back to index 0, so with three gates and the current one at index 2,
                // index 3 lands in the wrap branch.
                var nextGate = symbolGroup.Gates.At(symbolGroup.Gates.IndexOf(currentGate) + 1);
                if (nextGate == null)
                {
                    nextGate = symbolGroup.Gates.At(0);
                    if (nextGate == null) return OperationResult.Failed;
                }
                var nextSymbol = nextGate.SymbolLink;
                // When the gate has no linked symbol, one is cloned from the project library by
                // the gate's path. It is given a fresh instance ID and its parent library is set
                // to that gate.
                if (nextSymbol == null)
                {
                    var sourceSymbol = projectLibrary.GetSymbolFromPath(nextGate.SymbolPath);
                    if (sourceSymbol == null) return OperationResult.Failed;
                    nextSymbol = ((AbstractData)sourceSymbol).Clone(false) as Symbol;
                    ((AbstractData)nextSymbol).InstanceID = AbstractHeader.GenerateNewId();
                    nextSymbol.SetParentLibrary(nextGate, true);
                }
                // The replacement runs inside a multi-entry section scope and collects every data
                // core it changed. Those other cores are refreshed after the scope closes.
                var changedCores = new HashSet<IDataCore>();
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    ReplaceLibraryCommand.SetActiveGateIndexToLibrary_Detail(core, selectedSymbol, oldLibrary, nextSymbol, changedCores);
                }
                foreach (var otherCore in changedCores)
                {
                    if (otherCore != core)
                        otherCore.CommandManager.Commands.Refresh.Exucecute();
                }
                // The SELECTED branch refreshes the view and returns here, so it skips the mode
                // notification and connection-line update after the switch.
                ViewRefreshCommand.GetInstance().Execute(core);
                return OperationResult.Accepted;
            // 入れ替えを実行する権限のないモード
            default:
                return OperationResult.Failed;
        }

        // Reached only from the input-library branch. It raises a change for ApplicationMode,
        // recomputes the temporary connection lines for the swapped symbol, and then redraws.
        core.SchematicEnvironment.Mode.OnPropertyChanged("ApplicationMode");
        new Renrano.Command.Schematic.DetailCommand.UpdateConnectionLineCommand().UpdateTempConnectionLines(core);

        ViewRefreshCommand.GetInstance().Execute(core);

        return OperationResult.Accepted;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        // No undo entry is recorded through this hook for any parameter count.
        return Renrano.Data.Memento.CommandEntryType.NONE;
    }

    public override string ToString() => "SwitchLibrary_DetailCommand";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
#endregion
