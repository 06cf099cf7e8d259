/*
 * Imports a STEP file through a dialog that returns the objects to place and whether to place them
 * at the origin. With origin placement, every object is fixed into the board under a progress
 * navigator and the view is fitted. Otherwise the objects are handed to paste mode and nothing is
 * fixed here. Execute accepts only parameterless calls, and ExecuteAtUnitConsideration dispatches
 * through the ImportStep command of the command manager. Exceptions are shown and turn into Fail,
 * and GCs.RunGC runs in the finally block.
 */
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Builder;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.QualenixInitialize.Shared.Services;

/// <summary>
/// ステップファイル取込
/// </summary>
sealed class ImportStepCommand : OperationCommand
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
    /// ステップファイル取込
    /// </summary>
    #region StepImportProperty
    /// <summary>
    /// ステップファイル取込
    /// </summary>
    public OperationResult ImportStep(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        try
        {
            // The services scope encloses the dialog's whole lifetime, including the placement
            // that follows it.
            using (QualenixVisualizeServices.CreateScope())
            using (var dialog = RenranoModule.UIDialog.CreatePCBImportStepDialog(window))
            {
                if (dialog.ShowDialog() != true)
                {
                    // Closing the dialog without confirming returns Success, not Fail, and nothing
                    // is imported.
                    return OperationResult.Success;
                }

                bool isOriginPlacement = dialog.GetIsOriginPlacement();
                AbstractData[] data = dialog.GetFixObjects();

                if(isOriginPlacement == true)
                {
                    using (window.ActiveDocument.CreateSection_ChangeMouseCursor(System.Windows.Input.Cursors.Wait))
                    using (var navi = ProgressNavigator.CreateNavigator())
                    using (window.CreateSection_SheetMultiEntryCommand())
                    using (var subNavi = navi.CreateSubNavigator(1, data.Count()))
                    {
                        foreach (var dat in data)
                        {
                            using (subNavi.IncStepCreateSubNavigator())
                            {
                                // Each object is fixed with ID -1 and both flags false. The RTE
                                // import passes true for both.
                                FixTempObjectsCommand.Instance.FixObject(window, -1, dat, false, false);
                            }
                        }
                    }

                    window.CommandManager.Commands.Fit.Exucecute();
                }
                else
                {
                    // An empty object list changes nothing and still ends in Success.
                    if (data.Any())
                    {
                        // The combined area is built from every object's area and stored next to
                        // the paste list.
                        var areas = new MaximalAreaBuilder();
                        foreach (var dat in data)
                        {
                            areas.AddArea(dat.GetArea());
                        }
                        // The old point is reset to a zero point and the detail mode switches to
                        // PASTE. The pasting objects, their area, paste mode and an unrotated
                        // angle are set before Refresh redraws.
                        window.SetOldPoint(new System.Drawing.PointL());
                        mgr.SetCommandMode(PCBDetailCmdExecuteType.PASTE);
                        window.Environment.TempEnv.SimplePastingObjects = data.ToList();
                        window.Environment.TempEnv.SimplePastingObjectsArea = areas.Build();
                        window.Environment.TempEnv.SimpleDrawingPasteMode = true;
                        window.Environment.TempEnv.SimpleDrawingPasteModeRotating = MirrorAngleType.Angle0;
                        window.CommandManager.Commands.Refresh.Exucecute();
                    }
                }
            }

            return OperationResult.Success;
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
        var cnt = anal.Parameters.Count;

        return CommandEntryType.EntryNone;   // 使わなくなる予定
    }

    /// <summary>
    /// PCB編集、エディットモード用実行メソッド
    /// </summary>
    /// <returns>実処理</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form runs the import; any parameter yields Fail.
        if (anal.Parameters.Count == 0)
        {
            return ImportStep(window, mgr);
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
            // ステップファイル取込
            window.CommandManager.Commands.ImportStep.Exucecute();

            return true;
        }

        return false;
    }

    /// <summary>
    /// ToStringのオーバーライド
    /// </summary>
    /// <returns>検索しやすい任意の文字列</returns>
    public override string ToString()
    {
        return StringTable.GetString(62550);
    }
}
