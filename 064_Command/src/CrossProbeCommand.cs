/*
 * Runs a cross-probe from the current window. With no parameters, ExecuteCrossProbe takes a map
 * from board data cores to target IDs from CrossReferenceCommand.GetTargetList, picks one board
 * directly or through a selection dialog, and pans the parent window to the target. When the
 * chosen board has nothing selected, its targets are low-lit through a fresh color filter, and
 * with several targets they are also selected. A single target is panned to by ID, several by the
 * rectangle enclosing their areas. The remaining overrides forward zero-parameter calls to the
 * window's CrossProbe command and report name, enablement and NotEntry.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using AbstractData = Renrano.Data.PCB.AbstractData;

#region クロスプローブコマンド

/// <summary>
/// クロスプローブコマンド
/// </summary>
internal sealed class CrossProbeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command return BadArguments without touching a board; only the
        // bare command runs ExecuteCrossProbe.
        return anal.Parameters.Count is 0 ? ExecuteCrossProbe(window, mgr) : OperationResult.BadArguments;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a zero-parameter call is handed to the window's CrossProbe command and reported as
        // handled with true; any other count falls through to false.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CrossProbe.Exucecute();
                return true;
        }

        return false;
    }

    // コマンド実行本体
    public OperationResult ExecuteCrossProbe(IDataCore a, DetailCommandModeManager o)
    {
        // ジャンプリストを取得
        Dictionary<IPCBDataCore, HashSet<int>> dic = CrossReferenceCommand.GetTargetList(a, false);

        // 該当項目が無ければ早期終了
        if (!dic.Any())
        {
            // An empty map means GetTargetList found no target on any board, so no dialog is shown
            // and no pan happens.
            return OperationResult.BadArguments;
        }

        // ジャンプ先の基板を判断する
        // ジャンプ先の回路図または配置図が1枚なら、その基板を指定
        // 2枚以上ある場合はユーザーに聞く
        IPCBDataCore pcb;
        // With exactly one key no choice is needed; otherwise the dialog is built from all keys,
        // and the board it returns decides which ID set is used below.
        if (dic.Count is 1)
        {
            pcb = dic.Keys.First();
        }
        else
        {
            // ダイアログ作成
            ICrossProbeDialog cpbDialog = RenranoModule.UIDialog.CreateCrossProbeDialog(dic.Keys);

            // ダイアログを表示
            if(cpbDialog.ShowDialog().GetValueOrDefault() is false)
            {
                // ShowDialog gives a nullable bool and GetValueOrDefault turns null into false, so
                // a null result ends the command here just as an explicit false does.
                return OperationResult.BadArguments;
            }

            // 選択した図面を取得
            pcb = cpbDialog.GetSelectedPCB();
        }

        // 視点移動
        if (dic[pcb].Count is 1)
        {
            // With one target the view is panned to it by ID; the check accepts both ordinary
            // objects and pad stack IDs, and an ID found in neither leaves the view and
            // highlighting unchanged.
            int id = dic[pcb].First();
            if (pcb.DataManager.Objects.ContainsKey(id) || pcb.DataManager.Objects.AllPadStackIDs.Contains(id))
            {
                // ターゲットIDが選択されていなかったらハイライト
                if (pcb.TempDataManager.SelectedIDs.Any() is false)
                {
                    // IDがあるものをハイライトで指定する
                    using (pcb.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                    using (pcb.CreateSection_SheetMultiEntryCommand())
                    {
                        // テンポラリーフィルターをセット(ソース図面にのみ適用するとなんだか気持ち悪いのでハイライトする)
                        pcb.Environment.ColorFilter = new MultiColorFilter(new ObjectLowLightFilter(pcb));
                        // The set holds only the ID checked above, so this loop low-lights at most
                        // that one object, skipping it if the lookup returns null.
                        foreach (int id_ in dic[pcb])
                        {
                            AbstractData data = pcb.DataManager.Objects[id_];
                            if (data is not null)
                            {
                                // FindFilter finds the ObjectLowLightFilter just wrapped in the
                                // new MultiColorFilter, so each object is added to this run's
                                // filter; whatever filter the board had before was replaced by the
                                // assignment above.
                                pcb.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>().AddFilter(data);
                            }
                        }
                    }
                }

                // データをPanInfotに登録
                PanInfomationProvider panInfo = new PanInfomationProvider(pcb, id, false);

                // 視点移動を実行
                a.ParentWindow.Commands.Pan.Exucecute(panInfo.ProjectPath, panInfo.SheetPath, panInfo.TargetID, panInfo.IsVisibleMark);
            }
        }
        else
        {
            // ターゲットIDのエリアを最大まで包括できる四角を作成
            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            // Only IDs found as objects or pad stacks are looked up, and only non-null data adds
            // its area, so unknown IDs do not widen the rectangle.
            foreach (int id in dic[pcb])
            {
                if (pcb.DataManager.Objects.ContainsKey(id) || pcb.DataManager.Objects.AllPadStackIDs.Contains(id))
                {
                    // For a pad stack ID this lookup may give null, so such IDs add no area.
                    AbstractData data = pcb.DataManager.Objects[id];

                    if (data is not null)
                    {
                        builder.AddArea(data.GetArea());
                    }
                }
            }
            // When no ID contributed an area and the result reports IsEmpty, the branch below is
            // skipped, so nothing is highlighted, selected or panned.
            RectangleL total = builder.Build();

            // ハイライトしてセレクトしてから実行
            if (total.IsEmpty is false)
            {
                // ターゲットIDが選択されていなかったらハイライト
                if (pcb.TempDataManager.SelectedIDs.Any() is false)
                {
                    // IDがあるものをハイライトで指定する
                    using (pcb.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                    using (pcb.CreateSection_SheetMultiEntryCommand())
                    {
                        // テンポラリーフィルターをセット(ソース図面にのみ適用するとなんだか気持ち悪いのでハイライトする)
                        pcb.Environment.ColorFilter = new MultiColorFilter(new ObjectLowLightFilter(pcb));
                        foreach (int id in dic[pcb])
                        {
                            AbstractData data = pcb.DataManager.Objects[id];
                            if (data is not null)
                            {
                                pcb.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>().AddFilter(data);
                            }
                        }
                        // Selection happens only in this multi-target branch and only when nothing
                        // was selected beforehand: Select runs first, then SelectObjects receives
                        // the whole ID set as an array.
                        pcb.CommandManager.Commands.Select.Exucecute();
                        pcb.CommandManager.Commands.SelectObjects.Exucecute(true, true, true, dic[pcb].ToArray());
                    }
                }

                // データをPanInfotに登録
                PanInfomationProvider panInfo = new PanInfomationProvider(pcb, new PointL(total.Left, total.Bottom), new PointL(total.Right, total.Top), false);
                // The pan is described by the rectangle's corners rather than an ID, (Left,
                // Bottom) and (Right, Top); a rectangle with Left 100, Bottom 200, Right 400, Top
                // 50 passes (100, 200) and (400, 50), and the provider's TargetLocation start and
                // end supply the coordinates sent to Pan.
                PointL targetLocationStart = panInfo.TargetLocation.Start;
                PointL targetLocationEnd = panInfo.TargetLocation.End;

                // 視点移動を実行
                a.ParentWindow.Commands.Pan.Exucecute(panInfo.ProjectPath, panInfo.SheetPath, targetLocationStart.X, targetLocationStart.Y, targetLocationEnd.X, targetLocationEnd.Y, panInfo.IsVisibleMark);
            }
        }

        // Both pan branches, and the cases where no pan happens, finish here with BadArguments,
        // the same value as the early exits.
        return OperationResult.BadArguments;
    }

    /// <summary>
    /// コマンド内容を記憶する必要があるかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has no effect: every parameter count, zero included, returns NotEntry.
        switch (anal.Parameters.Count)
        {
            case 0:
                break;
        }

        return CommandEntryType.NotEntry;
    }

    /// <summary>
    /// 文字列用変換
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The display name is read from the string table by a numeric key, unlike the literal
        // names returned by the other commands here.
        return StringTable.gby(42256);
    }

    /// <summary>
    /// 実行可能条件
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny returns false for the current mode's
        // DetailCmdExecuteType.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドの制限レベル
    /// </summary>
    /// <returns></returns>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => default;
}

#endregion
