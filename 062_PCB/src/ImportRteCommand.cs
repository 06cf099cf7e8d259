/*
 * Imports an RTE file into the board. The user picks a file, RteConvert turns it into object lists
 * keyed by net name, and each net's existing pattern is deleted before the imported objects are
 * fixed. A conversion error stops the import and shows only the first error. Converter warnings
 * and warnings for skipped nets are collected and listed once the import is done. The loading runs
 * inside a wait cursor, a progress navigator and the section from
 * CreateSection_SheetMultiEntryCommand, and GCs.RunGC runs in the finally block on every path.
 */
using Renrano.Converter.PCB.RTE;
using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.IO;
using Renrano.Utility.Dialog;
using Type = System.Type;
using static System.LM;

/// <summary>
/// RTEファイル取込
/// </summary>
sealed class ImportRteCommand : OperationCommand
{
    /// <summary>
    /// 最大レベルを取得する
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// パラメータの数を判定して、管理コマンドならtrueを返す
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析結果</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// エントリー類を生成するか？
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析結果</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <remarks>
    /// EntryComand()とEntryView()のどちらが必要かを返す
    /// 使わなくなる予定
    /// </remarks>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        return CommandEntryType.EntryNone;   // 使わなくなる予定
    }

    /// <summary>
    /// PCB編集、エディットモード用実行メソッド
    /// </summary>
    /// <returns>実処理</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0)
        {
            return ImportRte(window, mgr);
        }
        else
        {
            return OperationResult.Fail;
        }
    }

    /// <summary>
    /// 名前を指定したコマンドを実行する
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析済みコマンド</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>管理コマンドが見つかり、且つ実行されたならtrue</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        if (cnt == 0)
        {
            // RTEファイル取込
            window.CommandManager.Commands.ImportRte.Exucecute();

            return true;
        }

        return false;
    }

    /// <summary>
    /// RTEファイル取込
    /// </summary>
    #region ImportRteProperty
    /// <summary>
    /// RTEファイル取込
    /// </summary>
    public OperationResult ImportRte(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        try
        {
            string fname = null;
            List<string> warnings = new List<string>();

            // ファイル選択ダイアログ表示
            using (var dialog = FileDialog.CreateOpenRteFileDialog())
            {
                // Cancelling the dialog, or choosing a path that Path.IsEnablePath rejects, ends
                // with Fail before any board data is touched.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return OperationResult.Fail;
                }

                if (Path.IsEnablePath(dialog.FileName) == false)
                {
                    return OperationResult.Fail;
                }
                // The name is copied out so the dialog is disposed before the conversion starts.
                fname = dialog.FileName;
            }

            using (window.ActiveDocument.CreateSection_ChangeMouseCursor(System.Windows.Input.Cursors.Wait))
            using (var navi = ProgressNavigator.CreateNavigator())
            using (window.CreateSection_SheetMultiEntryCommand())
            using (RteConvert rte = new RteConvert())
            {
                // Each key is a net name and each value holds the objects the converter built for
                // that net.
                Dictionary<string, List<AbstractData>> result = rte.ToNetObjects(window, fname);

                // エラーが出ていたらインポートは失敗
                if (rte.Errors.Any())
                {
                    // Marking the navigator cancelled and returning lets the using blocks dispose
                    // the converter, section, navigator and cursor. No object has been fixed or
                    // deleted at this point.
                    navi.Cancelled = true;
                    string err = rte.Errors.First();
                    RenranoModule.UIDialog.MessageDialog_Show(err, MessageDialog_CaptionType.Error);

                    return OperationResult.Fail;
                }

                warnings.AddRange(rte.Warnings);

                // The sub-navigator is sized to the number of nets, and each loop pass advances it
                // by one step.
                using (var subNavi = navi.CreateSubNavigator(1, result.Count()))
                {
                    foreach (var res in result)
                    {
                        string net = res.Key;
                        List<AbstractData> data = res.Value;

                        using (subNavi.IncStepCreateSubNavigator())
                        {
                            // 追加するインスタンス名と同じ固定されたインスタンスが存在する場合は削除
                            if ((window.DataManager.Objects.NetObjects.At(net) ?? new List<AbstractData>()).IsEmpty())
                            {
                                // Reached when the board holds no objects for this net, either no
                                // list or an empty one. A warning naming the net is recorded and
                                // that net's imported objects are skipped.
                                warnings.Add(System.Renrano_.Message(Message.PCB_Command_RteConvert_Fix_Escape_2).F(net));
                                continue;
                            }

                            // Deletion comes first, so the net's previous objects are gone before
                            // the imported ones are fixed.
                            DeleteTheSameNetAfterRte(window, net);

                            foreach (var dat in data)
                            {
                                // Each object is fixed on its own with ID -1 and both flags true.
                                // The STEP import passes false for both.
                                FixTempObjectsCommand.Instance.FixObject(window, -1, dat, true, true);
                            }
                        }
                    }
                }
            }

            // Fit runs only after all nets are processed and the sections have closed.
            window.CommandManager.Commands.Fit.Exucecute();

            // Warnings appear one per row in a single-column list dialog under the done message.
            // Without warnings, a plain information dialog reports completion.
            if (warnings.Any())
            {
                using (var listDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Warning))
                {
                    listDialog.TopMessage = System.Renrano_.Message(Message.RTE_Done);
                    listDialog.ResetColumns(false, false);
                    listDialog.AddColumn(GetResource(StringTable.GetString(62567)), 576);

                    foreach (string mes in warnings)
                    {
                        listDialog.AddMessage(mes);
                    }

                    listDialog.ShowDialog();
                }
            }
            else
            {
                RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.RTE_Done), MessageDialog_CaptionType.Information);
            }

            return OperationResult.Success;
        }
        catch (FormatException ex)
        {
            // A FormatException gets its own error message, and any other exception goes to
            // ExceptionTool.Trap_ShowMessage. Both fall through to the final Fail.
            RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.RTE_Import_FormatException), MessageDialog_CaptionType.Error);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        finally
        {
            GCs.RunGC();
        }

        return OperationResult.Fail;
    }
    #endregion

    /// <summary>
    /// RTE後に同じネットのパターン削除
    /// </summary>
    private void DeleteTheSameNetAfterRte(IPCBDataCore window, string net)
    {
        // A set is used so that a jumper footprint reached through several of its pad stacks is
        // listed only once.
        HashSet<int> removeIDs = new HashSet<int>();

        foreach (var data in window.DataManager.Objects.NetObjects.At(net) ?? new List<AbstractData>())
        {
            // Copper系
            if (data.ItemType != PCBItemType.PadStack &&
                data.ItemType != PCBItemType.DynamicCopper &&
                data.ItemType != PCBItemType.FillingShape)
            {
                // Every object in the net is removed except pad stacks, dynamic copper and filling
                // shapes.
                removeIDs.Add(data.ID);
            }
            else if (data.ItemType == PCBItemType.PadStack && data.ParentData != null)
            {
                // Jumper
                if (data.ParentData.SharedFootPrintType == FootPrintType.Jumper)
                {
                    // A pad stack is never removed by itself. Only its parent footprint is
                    // removed, and only when that footprint is a jumper; other pad stacks and
                    // their parents stay.
                    removeIDs.Add(data.ParentData.ID);
                }
            }
        }

        ((IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(false, removeIDs.ToArray());
    }

    /// <summary>
    /// ToStringのオーバーライド
    /// </summary>
    /// <returns>検索しやすい任意の文字列</returns>
    public override string ToString()
    {
        return StringTable.GetString(62560);
    }
}
