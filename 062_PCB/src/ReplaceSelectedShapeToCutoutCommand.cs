/*
 * Cuts the outlines of the selected shapes out of existing cutoutable voids. ReplaceWithCutout
 * reads replacement outlines from the selection and applies each one to every cutoutable void
 * whose conflict check returns false. It then re-pours the coppers queued for recalculation,
 * deletes the used source shapes if the user agreed, and reselects what was left over. All of this
 * runs inside one multi-entry section, and a refresh follows after that section closes.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

internal sealed class ReplaceSelectedShapeToCutoutCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // A call with parameters is rejected before any dialog is shown.
        if (!(anal.Parameters.Count == 0))
            return OperationResult.Failed_Other;

        return this.ReplaceWithCutout(window, mgr);
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;
        switch (paramCnt)
        {
            case 0: // モードON/OFF
                window.CommandManager.Commands.ReplaceSelectedShapeToCutout.Exucecute();
                return true;
            default:
                return false;

        }
    }

    public OperationResult ReplaceWithCutout(IPCBDataCore window, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        var selectedIdCount = window.TempDataManager.SelectedIDs.Count;
        var policyCount = 1;

        // With nothing selected the method stops here, before opening the section or asking the
        // user anything.
        if (selectedIdCount < policyCount)
            return OperationResult.Failed_Other;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Copied up front because selection state is cleared and rebuilt later in this method;
            // the final comparison uses this copy.
            var selectedIDs = window.TempDataManager.SelectedIDs.ToArray();
            // Holds the UsedIDs of each replace info whose outline was applied to at least one
            // void; these shapes are deleted and are left out of the leftover report.
            HashSet<int> remove失敗した貼り付け形状 = new();

            // True only for a Yes answer; the question is asked once, before any change, and later
            // decides whether the collected shapes are deleted.
            var result = Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.BehindCutout), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Message, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes;
            var replaceInfos = new GetReplaceVoidInfoFromSelectedShapeCommand().ExecuteFromSelectedShape(window);
            foreach (var info in replaceInfos)
            {
                bool 貼り付け削除 = false;

                var vvv = DataCalculator.GetClearanceVectorsAsVoid(info.PathVertexes);

                // Read again for each info and copied to an array, so the inner loop walks a fixed
                // list while FixCutoutCommand runs.
                var loss = window.DataManager.Objects.CutoutableVoidIDs.ToArray();

                foreach (var id in loss)
                {
                    var existobj = window.DataManager.Objects[id] as AbstractVoid;
                    if (RectangleCutoutCommand2.CheckVoidConflict(window, existobj, vvv, true))
                        continue;

                    Dictionary<Cutout, Vectors>? extension = new();
                    var newcutout = new Cutout();
                    newcutout.Layer = info.Layer;
                    newcutout.SharedPathVertexes.AddRange(vvv.ToPathVertex(true));
                    extension[newcutout] = vvv;
                    // OR-ed across voids, so one true result marks this info's source shapes; for
                    // example, results false, true, false give true.
                    貼り付け削除 |= FixCutoutCommand.Execute(window, extension, id);
                }

                if (貼り付け削除)
                    remove失敗した貼り付け形状.AddRange(info.UsedIDs);
            }

            // Queued coppers are re-poured once, after all the cutouts are applied, and the list
            // is then cleared so that the next run starts empty.
            foreach (int cpid in window.Environment.TempEnv.CoppersNeedToBeREcalced)
            {
                var copper = window.DataManager.Objects[cpid] as AbstractCopper;
                PourToCopperCommand.Instance.Excecute(window, copper, null, true);
            }
            window.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();


            window.TempDataManager.SelectedObjects.Clear();
            // Deletion needs both a collected shape and a Yes answer; with No, the shapes stay but
            // are still left out of the report below.
            if (remove失敗した貼り付け形状.Any() && result)
            {
                ((Renrano.Interface.Command.IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(true, remove失敗した貼り付け形状.ToArray());
            }

            // Selected IDs never collected count as not cut out: selection {5, 7, 9} with
            // collected {5, 7} leaves {9}, which triggers the error message and is selected again.
            var judgeResult = selectedIDs.Except(remove失敗した貼り付け形状);
            if (judgeResult.Any())
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.UnFiledCutout), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                foreach (var jr in judgeResult)
                    ((Renrano.Interface.Command.IPCBCommandsExpansion)window.CommandManager.Commands).SelectObjects.Exucecute(jr);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed_Other;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;
        return CommandEntryType.None;
    }

    public override string ToString()
        => "ReplaceSelectedShapeToCutout";
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            ));
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;


}
