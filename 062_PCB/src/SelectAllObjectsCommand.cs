/*
 * Selects every object on the board and then trims the selection. RunSelectAll first runs the
 * Select command. It then opens sections that defer handle recalculation and selection-changed
 * handling and cache layer settings. Inside them it selects all object IDs, collects child objects
 * and objects on invisible electric layers that should not stay selected, removes them, and adds
 * visible rats lines as handles. Refresh runs only after every section has been disposed.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using BitType = Renrano.Type.PCBItemType.BitType;
using Renrano.Utility.BindingConverter;

internal sealed class SelectAllObjectsCommand : OperationCommand
{
    /// <summary>
    /// Returns at once when IsRatFiltered is false for the current command type; otherwise each rat
    /// whose net color setting is visible is added as a handle.
    /// </summary>
    private void SelectRats(IPCBDataCore p)
    {
        //ラッツライン非表示
        if (AbstractConfig.PCBSelectFilterConfig.IsRatFiltered(p.CommandManager.CurrentType) is false)
        {
            return;
        }

        foreach (Rat rat in p.NetMap.Rats)
        {
            // ラッツラインの色パレットで非表示とされている場合は除外する
            if (p.Environment.NetColorSettings.GetVisible(rat.NetName) is false)
            {
                continue;
            }

            //ラッツラインを選択
            p.TempDataManager.AddHandle(rat);
        }
    }

    public OperationResult RunSelectAll(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The Select command runs before any section opens; its response is not used.
        CommandResponse res = p.CommandManager.Commands.Select.Exucecute();

        // The sections are disposed in reverse order at block end, so the deferred recalculation
        // and selection-changed work covers the object selection, the trimming and the rats.
        using (p.CreateSection_SheetMultiEntryCommand())
        using (p.TempDataManager.SelectedObjects.CreateSection_LazyReCalcMultiHandles())
        using (p.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        using (p.Environment.LayerSetting.CreateSection_UseCache())
        {
            // Only the bulk SelectObjects call runs inside the stack-via selected-state section.
            using (((IPCBDataCoreInfo)p).StackViaMap.CreateStackViaSelectedState())
            {
                p.CommandManager.Commands.SelectObjects.Exucecute(false, true, true, p.DataManager.Objects.AllObjectIDs.ToArray());
            }

            // IDs to deselect are gathered first and removed afterwards, so SelectedIDs is not
            // changed while it is being enumerated.
            HashSet<int> IDs = new();
            foreach (int i in p.TempDataManager.SelectedIDs)
            {
                AbstractData data = p.DataManager.Objects[i];
                // Only objects with a parent are filtered by type; top-level objects reach only
                // the layer check below.
                if (data.ParentData is not null)
                {
                    switch (data.ItemTypeBit)
                    {
                        // Attribute texts are never dropped by the type rule.
                        case BitType.AttributeTextInfo:
                            break;

                        case BitType.BoardGraphicInfo:
                            // A board graphic is dropped only when its parent is static copper
                            // that is itself selected; graphics under other parents stay.
                            if (data.ParentData.ItemType.Equals(PCBItemType.StaticCopper) && p.TempDataManager.SelectedIDs.Contains(data.ParentData.ID))
                            {
                                IDs.Add(data.ID);
                            }

                            break;

                        case BitType.PadInfo:
                        case BitType.CopperPlaneInfo:
                        case BitType.CopperPlaneFillInfo:
                        case BitType.CopperPlaneStrokeInfo:
                        case BitType.CopperPlaneStrokeVertexPointInfo:
                        case BitType.CopperPlaneTextInfo:
                        case BitType.CopperPlanePolygonInfo:
                        case BitType.LandCoppersInfo:
                        case BitType.LandCoppersLandInfo:
                        case BitType.LandCoppersLandEdgeTerminalInfo:
                        case BitType.LandCoppersRelayInfo:
                        case BitType.LandCoppersRelayEdgeTerminalInfo:
                        case BitType.StrokeInfo:
                        case BitType.StrokeVertexPointInfo:
                        case BitType.VirtualTextInfo:
                        case BitType.DynamicRouteClipperLineInfo:
                        case BitType.ViaPadInfo:
                            // These child kinds stay selected in editable footprint mode and are
                            // dropped in every other mode, whether or not the parent is selected.
                            if (p.Environment.IsEditableFootPrintMode)
                            {
                                break;
                            }

                            IDs.Add(data.ID);
                            break;

                        case BitType.DynamicRouteInfo:
                        default:
                            //ダイナミックルート内オブジェクトは除外したい。
                            if (p.TempDataManager.SelectedIDs.Contains(data.ParentData.ID))
                            {
                                IDs.Add(data.ID);
                            }

                            break;
                    }
                }

                //不可視レイヤの電気オブジェクト選択対象からの除外
                if (data.SharedLayerType == Renrano.Command.PCB.LayerType.Electric)
                {
                    // An object on an electric layer is dropped when that layer reports it
                    // invisible, and kept when the lookup yields no ElectricLayer. This check
                    // applies to parented and top-level objects alike, so an ID can be added
                    // twice, which the HashSet ignores.
                    if (p.Environment.LayerSetting.GetLayer(data.SharedLayer, Renrano.Command.PCB.LayerType.Electric) is ElectricLayer electric)
                    {
                        if (electric.CheckIsVisible(data) is false)
                        {
                            IDs.Add(data.ID);
                        }
                    }
                }
            }

            foreach (int i in IDs)
            {
                // The Contains check skips IDs that are no longer selected.
                if (p.TempDataManager.SelectedIDs.Contains(i))
                {
                    p.TempDataManager.SelectedObjects.Remove(i);
                }
            }

            // Rats are added inside the sections so their handles join the same deferred update.
            SelectRats(p);
        }

        //コマンド終了後の後始末
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.FAILED_NONROLLBACK;
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return RunSelectAll(window, mgr);
        }

        return OperationResult.FAILED_NONROLLBACK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SelectAllObjects.Exucecute();
                return true;
        }

        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NORMAL;
        }
    }

    public override string ToString()
    {
        return "SELALL";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() is false;
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
