/*
 * Imports Gerber files chosen by the user and puts the resulting objects on the board in one of
 * two ways. The user goes through a file dialog and then an import dialog. With origin placement,
 * every object is fixed at once and the view is fitted. With the other choice, the objects, their
 * combined area and an Angle0 rotation are handed to the PASTE mode through the window's temporary
 * environment. Execute reaches this only with no parameters, while ExecuteAtUnitConsideration runs
 * the ImportGerber entry of the command collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static CommandResources;
using Message = System.LM.Message;

#pragma warning restore 1591

/// <summary>
/// IMPORTGERBER
/// </summary>
/// <vers>
/// 1.0.0 初版
/// </vers>
internal sealed class ImportGerberCommand : OperationCommand
{
    /// <inheritdoc />
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter turns the call into a plain Cancel, and no dialog opens.
        return anal.Parameters.Count == 0 ? ImportGerberFiles(window, mgr) : OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ReSharper disable once ConvertSwitchStatementToSwitchExpression
        switch (anal.Parameters.Count)
        {
            case 0:
                // Runs the collection's ImportGerber command and reports the call as handled.
                window.CommandManager.Commands.ImportGerber.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Gerberファイルのインポートダイアログを表示し、配置または貼り付けコマンドを開始します。
    /// </summary>
    /// <param name="window">PCB編集ウィンドウ。</param>
    /// <param name="mgr">コマンドモード管理クラス。</param>
    /// <returns>常にOperationResult.Cancel。</returns>
    public OperationResult ImportGerberFiles(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // ESCで中断されると、CreateOpenGerberFileDialogのShowDialog中に、
        // internal ItemCollection(IList, ISupportInitialize).EnsureIndexerInvariants メソッドで
        // An item with the same key has already been addedエラーが発生する。
        // 例外を抑制しても環境が壊れたように動かなくなる事も在るので、先に破棄しておく。
        List<string> FilesToImport = null;

        using (var dlg = FileDialog.CreateOpenGerberFileDialog())
        {
            // Closing or cancelling the file dialog ends the method here with Cancel, before the
            // garbage collection run at the end.
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return OperationResult.Cancel;
            FilesToImport = dlg.FileNames.ToList();
        }

        IImportGerberDialog GerberDialog = null;
        // The import dialog is created inside the section returned by
        // CreateSection_DisableGerberBreadCrumb. That section is disposed once creation finishes,
        // before the dialog is shown.
        using (Setting.CreateSection_DisableGerberBreadCrumb())
            GerberDialog = RenranoModule.UIDialog.CreateImportGerberDialog(window, FilesToImport);

        // GetValueOrDefault treats a null dialog result like false, so only a true result goes on.
        // Otherwise the method falls through to the collection run and Cancel.
        if (GerberDialog.ShowDialog().GetValueOrDefault())
        {
            if (GerberDialog.IsOriginPlacement)
            {
                // The wait cursor, progress navigator and sheet multi-entry section all stay open
                // for the whole fixing loop. They are disposed in reverse order before Fit runs.
                using (window.ActiveDocument.CreateSection_ChangeMouseCursor(Cursors.Wait))
                using (var nav = ProgressNavigator.CreateNavigator())
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    var NewDatas = GerberDialog.GetObjects().ToArray();
                    // The sub-navigator is sized by the object count, and one step is taken per
                    // object in the loop below.
                    using var cl = nav.CreateSubNavigator(1.0, NewDatas.Length);
                    foreach (var Data in NewDatas)
                    {
                        using var _2 = cl.IncStepCreateSubNavigator();
                        // Each object is fixed one at a time through the shared
                        // FixTempObjectsCommand instance.
                        FixTempObjectsCommand.Instance.FixObject(window, -1, Data);
                    }
                }

                // Fit runs only after origin placement, once all the sections above have closed.
                window.CommandManager.Commands.Fit.Exucecute();
            }
            else
            {
                using var _ = window.ActiveDocument.CreateSection_ChangeMouseCursor(Cursors.Wait);
                using (ProgressNavigator.CreateNavigator())
                {
                    var NewData = GerberDialog.GetObjects().ToList();
                    // An import that yields no objects leaves the mode and the temporary
                    // environment untouched.
                    if (NewData.Any())
                    {
                        var mab = new MaximalAreaBuilder();
                        // The builder collects the area of every object, so mab.Build later yields
                        // one combined area for the whole set.
                        NewData.ForEach(x => mab.AddArea(x.GetArea()));
                        window.SetOldPoint(default(PointL));

                        // The mode, objects, area, paste flag and rotation are all in place before
                        // Refresh runs, so the refresh sees the complete paste state.
                        mgr.SetCommandMode(PCBDetailCmdExecuteType.PASTE);
                        window.Environment.TempEnv.SimplePastingObjects = NewData;
                        window.Environment.TempEnv.SimplePastingObjectsArea = mab.Build();
                        window.Environment.TempEnv.SimpleDrawingPasteMode = true;
                        window.Environment.TempEnv.SimpleDrawingPasteModeRotating = MirrorAngleType.Angle0;
                        window.CommandManager.Commands.Refresh.Exucecute();
                    }
                }
            }
        }

        // Reached on every path once the file dialog returned OK, whatever the import dialog
        // result was.
        GCs.RunGC();
        return OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        return Mssg(Message.PCBCmdSignImportGerber);
    }

    /// <inheritdoc />
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc />
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
