/*
 * Builds NC drill chart layers from the per-type drill objects returned by RecalcNCDrillChart.
 * After the panel check, each returned type is paired with a layer name formatted from
 * QResString.NcChartLayerName. The user picks types in a dialog and is asked to confirm before
 * existing layers holding objects are overwritten. Inside one multi-entry section, each chosen
 * type's layer is then emptied or created, and its recalculated drill objects are fixed onto it.
 * Every path of ShowCreateNCDrillChartDialog and Execute returns CANCEL_TRACE_AND_GRAPHIC_CLEAR,
 * so the command's effect lies entirely in the document changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// NCドリルチャートを生成します。
/// ・<see cref="DetailFixedCommandName.CREATE_NC_DRILL_CHART"/>		===>		"create-ncdrillchart"
/// </summary>
/// <remarks>
/// Example
/// ---------------------------------------
/// "create-ncdrillchart"
/// </remarks>
internal sealed class CreateNCDrillChartCommand : OperationCommand
{
    public OperationResult ShowCreateNCDrillChartDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // When CheckUpdateInPanel(true) is false, the command stops before any recalculation or
        // dialog.
        if (!window.CheckUpdateInPanel(true))
            return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;

        List<NotifyPair<string, PCBObjects>> recalcInfo = window.RecalcNCDrillChart();
        // A null result and an empty list are handled the same way: an information message is
        // shown and nothing changes.
        if (recalcInfo == null || !recalcInfo.Any())
        {
            RenranoModule.UIDialog.MessageDialog_Show(
                    LanguageMessages.GetResource(LanguageMessages.Message.NC_CHART_NO_OG_HOLE),
                    MessageDialog_CaptionType.Information
                );
            return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
        }

        // Type1 holds the drill type key from recalcInfo and Type2 the layer name built for it.
        // This one list drives the dialog, the overwrite check and the creation loop, so all three
        // see the same names.
        List<Pair<string, string>> list_NC_Layer_Name = new List<Pair<string, string>>();

        foreach (NotifyPair<string, PCBObjects> ge in recalcInfo)
        {
            var type = ge.Type1;
            var name = String_.F(QResString.NcChartLayerName, type);
            list_NC_Layer_Name.Add(new Pair<string, string>(type, name));
        }

        using (var ica = RenranoModule.UIDialog.CreateCreateNCDrillChartDialog(window, list_NC_Layer_Name))
        {
            if (ica.ShowDialog() ?? false)
            {
                bool needConfirm = false;
                // The check covers every listed layer, not only the types later selected with
                // IsCreateNC. One populated layer is enough to require confirmation.
                foreach (var lit in list_NC_Layer_Name)
                {
                    // Layer number 0 is used both here and in the creation loop, so the check
                    // looks at the same layers that are later cleared and filled.
                    var layerNo = 0;
                    if (window.Environment.LayerSetting.GetLayer(layerNo, lit.Type2) != null && window.DataManager.Objects.GetLayerObjects(layerNo, lit.Type2).Any())
                    {
                        needConfirm = true;
                        break;
                    }
                }

                // The prompt appears only when needConfirm is true. Any answer other than OK
                // cancels before anything is deleted or created.
                if (needConfirm && (RenranoModule.UIDialog.MessageDialog_Show(
                                    LanguageMessages.GetResource(LanguageMessages.Message.WRR_OVER_WRITE_LAYER),
                                    MessageDialog_CaptionType.Caution,
                                    MessageBoxButton.OKCancel
                                )) != MessageBoxResult.OK)
                    return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;

                // The section is opened before the first deletion and closed after the last fix,
                // so all changes for all types fall inside it. The wait cursor and progress
                // navigators nested inside are disposed in reverse order.
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    using (window.ActiveDocument.CreateSection_ChangeMouseCursor(System.Windows.Input.Cursors.Wait))
                    {
                        using (var ic = ProgressNavigator.CreateNavigator())
                        {
                            // The sub-navigator is sized by the number of listed layers, including
                            // ones the user did not select.
                            using (var id = ic.CreateSubNavigator(1, list_NC_Layer_Name.Count))
                            {
                                using (id.IncStepCreateSubNavigator())
                                {
                                    foreach (var lit in list_NC_Layer_Name)
                                    {
                                        var type = lit.Type1;
                                        var layerName = lit.Type2;
                                        // Types the user left unselected are skipped entirely, so
                                        // their existing layers keep their objects.
                                        if (!ica.IsCreateNC(type)) continue;

                                        var layerNo = 0;
                                        var layer = window.Environment.LayerSetting.GetLayer(layerNo, layerName);
                                        if (layer != null)
                                        {
                                            // For an existing layer, every object on it is deleted
                                            // before new drill objects are added. The IDs are
                                            // gathered into a HashSet so each ID is passed only
                                            // once to a single DeleteObjects call.
                                            var objects = window.DataManager.Objects.GetLayerObjects(layerNo, layerName);
                                            if (objects.Any())
                                            {
                                                var ids = new HashSet<int>();
                                                foreach (var obj in objects)
                                                {
                                                    ids.Add(obj.ID);
                                                }
                                                window.CommandManager.Commands.DeleteObjects.Exucecute(false, ids.ToArray());
                                            }
                                            // The layer is made visible even when it was already
                                            // empty.
                                            layer.SharedIsVisible = true;
                                        }
                                        else
                                        {
                                            // A missing layer is added to the other-layer list
                                            // under the generated name with a fixed color. Its
                                            // visibility is not set here.
                                            window.Environment.LayerSetting.OtherLayer.Layers.Add(new CustomLayer()
                                            {
                                                Name = layerName,
                                                Color = 0xFFB50000,
                                            });
                                        }

                                        // The drill objects are looked up again by type key. If
                                        // several entries share a key, only the first one's
                                        // objects are used.
                                        var dics = recalcInfo.Where((p) => p.Type1 == type);
                                        if (dics.Any())
                                        {
                                            foreach (var obj in dics.First().Type2.NCDrillObjects.Objects)
                                            {
                                                // Each drill object is assigned layer 0 and the
                                                // chart layer name before FixObject, so it is fixed
                                                // onto the layer that was just cleared or created.
                                                obj.SharedLayer = layerNo;
                                                obj.SharedLayerType = layerName;

                                                FixTempObjectsCommand.Instance.FixObject(window, -1, obj, false, false);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // These run only after an accepted dialog and after the section has closed. The
                // layer panel is notified of the edits, the view is fitted, and a collection is
                // forced.
                RenranoModule.UIDialog.PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
                window.CommandManager.Commands.Fit.Exucecute();
                GCs.RunGC();
            }
        }
        return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
    }
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowCreateNCDrillChartDialog(window, mgr);
            default:
                return OperationResult.CANCEL_TRACE_AND_GRAPHIC_CLEAR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // The zero-parameter case is routed through the command manager and returns
                    // true. Any other count returns false.
                    window.CommandManager.Commands.CreateNCDrillChart.Exucecute();
                    return true;
                }
        }
        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NO_CATETAKER_RECORD;
        }
    }
    public override string ToString()
    {
        return DetailFixedCommandName.CREATE_NC_DRILL_CHART;
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
