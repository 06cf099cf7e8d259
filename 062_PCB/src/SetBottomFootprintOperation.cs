/*
 * Switches the selected footprints between using and not using their bottom footprint. Execute
 * parses one boolean and calls ApplyBottomFootprint, which works in two passes over the same
 * selection. The first pass collects the footprints whose state would change and validates that
 * set as a whole. Only if validation passes does the second pass apply the change per footprint
 * inside one multi-entry section, followed by a single refresh. ExecuteAtUnitConsideration parses
 * the same argument but hands it to the SetSelectedObjectsUseBottomFootprint command.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Renrano.Utility;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Const;
using Renrano.Command.DetailCommand.ValidationAssign;

using QT = System.Renrano_;

internal sealed class SetBottomFootprintOperation : OperationCommand
{
    #region Overrides of DetailCommandOperation² 

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required, so both zero and two or more are rejected before any
        // conversion.
        if (anal.Parameters.Count != 1)
            return OperationResult.Error_COMMAND;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
            return OperationResult.Error_COMMAND;

        return ApplyBottomFootprint(window, flag, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 1)//カレントデータ単位で指定された場合
            return false;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
            return false;

        window.CommandManager.Commands.SetSelectedObjectsUseBottomFootprint.Exucecute(flag);
        return true;
    }

    public OperationResult ApplyBottomFootprint(IPCBDataCore window, bool isUseBottom, DetailCommandModeManager mgr)
    {
        // An empty selection returns Error_NOOP before validation runs or any dialog can appear.
        int count = window.TempDataManager.SelectedIDs.Count;

        if (count == 0)
            return OperationResult.Error_NOOP;

        // 裏面使用状態を反映する対象フットプリントのリストです。
        List<(string reference, IFootprintAssignInfo)> changeLayerFootPrintList = new List<(string, IFootprintAssignInfo)>();

        // The selection is copied once so that the validation pass and the apply pass iterate the
        // identical list of IDs.
        int[] selectIDs = window.TempDataManager.SelectedIDs.ToArray();
        foreach (int id in selectIDs)
        {
            // フットプリント以外が選択されていたとき
            if (!(window.DataManager.DataDictionary[id] is FootPrint fp))
                continue;

            // Footprints already in the requested state are left out of validation. If every
            // selected footprint already matches, the validator receives an empty list.
            if (fp.UseBottomFootprint == isUseBottom)
            {
                continue;
            }

            changeLayerFootPrintList.Add((fp.Reference, fp));
        }
        // 表裏反転により問題が発生しないかバリデーションでチェックします。
        ValidationResult result = new ValidationFootprintAssignCommand().CheckChangeUseBottomFootprint(changeLayerFootPrintList);

        //エラーが発生した場合抜けます。
        if (result.Result == false)
        {
            // On failure the validator's errors are shown in a message list dialog with only an OK
            // button. Nothing has been changed at this point because the apply pass has not
            // started.
            result.ShowErrorMessageList(QT.Message((System.LanguageMessages.Message)623), Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK);

            return OperationResult.Error_Validation;
        }
        
        // The section groups all the per-footprint commands issued below into one multi-entry
        // section instead of separate entries.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int id in selectIDs)
            {
                var data = window.DataManager.DataDictionary[id];

                // フットプリント以外が選択されていたとき
                if (!(data is FootPrint fp))
                    continue;

                // 中の値が違っていた場合実行します。
                if (fp.UseBottomFootprint != isUseBottom)
                {
                    window.CommandManager.Commands.SetUseBottomFootprintToLibrary.Exucecute(id, isUseBottom);
                }
            }
        }

        // Refresh runs once for the whole selection, after the section has been disposed.
        window.CommandManager.Commands.Refresh.Exucecute();

        // Success is returned once validation passes, even if no selected object was a footprint
        // that needed changing.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.AllProhibition;
    }

    public override string ToString()
    {
        return "PCBSettingUseBottomFootprint";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
