using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Line = Renrano.Data.PCB.Line;
using NavigationObject = Renrano.Data.PCB.NavigationObject;
using Polygon = Renrano.Data.PCB.Polygon;
using Rectangle = System.Drawing.Rectangle;
using TemporaryEnvironment = Renrano.Data.PCB.TemporaryEnvironment;

#if !EX_LOAD
namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        public void DrawObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager, StackViaMap stack_via_map, bool is_library_edit_mode)
        {
            if (data_manager.Objects is null)
            {
                return;
            }

            this.drawnPadStacks.Clear();

            bool is_selected_any = temp_data_manager.SelectedIDs.Any() || environments.SelectedVertices.Any();

            this.attributeTexts.Clear();
            this.stackViaMap = stack_via_map;

            this.SetEnvironment(environments);
            this.pcbObjects = data_manager;
            this.tempDataManager = temp_data_manager;
            this.dataCore = core;

            this.RefreshDrawingState(false);

            RectangleL clip = this.GetActiveAreaRect();

            List<int> linked_electric_layers = new List<int>();
            foreach (AbstractPhysicalLayer apl in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                linked_electric_layers.Add(apl.SharedNo);
            }
            linked_electric_layers.Remove(1);
            linked_electric_layers.Remove(255);
            linked_electric_layers.Remove(0);
            linked_electric_layers.Remove(-1);

            this.ResetItems();

            if (is_selected_any)
            {
                //選択オブジェクトがあれば、個別に描画する
                this.DrawPcbLayers(core, environments, data_manager, temp_data_manager, clip, linked_electric_layers);
            }
            else
            {
                DrawState state = DrawState.Normal;
                if (this.IsHighlightDrawing)
                {
                    state = DrawState.HighlightNormal;
                }
                if (this.drawingSetting.IsAllObjectsOutline)
                {
                    state = DrawState.OutLineOnly;
                }

                AbstractDataDictionary dic_layers = data_manager.Objects;
                Dictionary<int, Dictionary<string, IList<AbstractData>>> pcbAB_list_dic = dic_layers.LayerObjects;

                Dictionary<int, Dictionary<string, List<AbstractPad>>> pad_dic_layer = null;

                IList<AbstractPad> pads = dic_layers.Pads;
                AbstractPad[] nocon_pads = null;

                if (pads is PcbPadABList pad_list)
                {
                    pad_list.BeginClip(clip.X, clip.Y, clip.Right, clip.Bottom);

                    HashSet<AbstractPad> nocon_pad_list = new HashSet<AbstractPad>();
                    foreach (AbstractPad pd in pad_list)
                    {
                        int layer = pd.SharedLayer;
                        if (layer.Equals(1) ||
                            layer.Equals(255))
                        {
                            //表裏はあとで

                        }
                        else
                        {
                            if (pd.ParentData != null)
                            {
                                nocon_pad_list.AddRange(pd.ParentData.SharedInnerObjects.Pads);
                            }
                            else
                            {
                                nocon_pad_list.Add(pd);
                            }
                        }
                    }
                    nocon_pads = nocon_pad_list.ToArray();

                    pad_list.EndClip();
                }
                else
                {
                    pad_dic_layer = this.BuildElectricPadMapFromData(dic_layers);
                }

                List<int> Vias = new List<int>();
                HashSet<PadStack> except_pad_stacks = this.drawnPadStacks;
                Rectangle area_coord = DrawingDefinitions.ToDrawing(this.GetClipRect());

                //各レイヤ・レイヤタイプ別に描画ルーチンを読み出す
                foreach (LayerSet apll in this.BuildLayerSets(false))
                {
                    if (this.isParallelFilling)
                    {
                        switch (this.clippingMode)
                        {
                            case ClippingModes.Screen:
                            case ClippingModes.DeviceScreen:
                                this.overlaySurface2.Clear(0u, area_coord);
                                break;

                            default:
                                this.overlaySurface2.Clear(0u);
                                break;
                        }

                        this.isParallelFilling = false;
                    }

                    AbstractLayer layer_info = this.GetEnvironment().LayerSetting.GetLayer(apll.LayerNo, apll.LayerType);

                    IList<AbstractData> temp_list = pcbAB_list_dic.At(apll.LayerNo).At(apll.LayerType);

                    PcbABList target_list = temp_list as PcbABList;

                    if (target_list != null && !this.keepBrushOrigin)
                    {
                        target_list.BeginClip(clip.X, clip.Y, clip.Right, clip.Bottom);
                    }

                    if (!this.keepBrushOrigin && apll.LayerType == "Electric")
                    {
                        this.netNameDrawer.StartNewGroup();
                    }

                    double factor = 1;
                    double cushion = 1;
                    if (layer_info != null)
                    {
                        bool IsCurrentLayer = apll.LayerNo == this.GetEnvironment().CurrentLayer && apll.LayerType == this.GetEnvironment().CurrentLayerType;
                        (factor, cushion) = this.GetOpacityScale(IsCurrentLayer);
                    }

                    using (OpacityBlender scope = new OpacityBlender(this.Surface, this.auxSurfaceD, this.auxSurfaceE, area_coord, factor, cushion))
                    {
                        this.copperSurface = scope.GetPolygonSurface();
                        this.drawSurface = scope.GetNonPolygonSurface();

                        if (this.IsPrintMergeTarget(data_manager))
                        {
                            if (apll.LayerType == "Drill" && !this.drawingSetting.IsDrawDrill)
                            {//ドリルが非表示なら
                                if (temp_list != null)
                                {
                                    foreach (AbstractData ad in temp_list)
                                    {
                                        if (ad is AbstractDrill)
                                        {
                                            this.drawnPadStacks.Add(ad.ParentData as PadStack);
                                        }
                                    }
                                }
                                if (target_list != null && !this.keepBrushOrigin)
                                {
                                    target_list.EndClip();
                                }
                                continue;
                            }

                            if (layer_info != null)
                            {
                                PCBEnvironment env = this.dataCore is null ? this.GetEnvironment() : this.dataCore.Environment;
                                bool IsVisibleNetColor = this.drawingSetting.VisibleNetColorPCB && env != null &&
                                                         apll.LayerType == "Electric";
                                bool isDrawPad = this.drawingSetting.IsDrawPad;
                                IDictionary<int, List<TearDrop>> teardropMap = core.DataManager.TaperObjects.ToTargetIDDictionary();
                                HashSet<TearDrop> drawnTeardrops = new HashSet<TearDrop>();
                                state = DrawState.OutLineOnly;
                                if (apll.LayerType == "Electric")
                                {
                                    ElectricLayer elec_layer = this.GetEnvironment().LayerSetting.GetLayer(apll.LayerNo, "Electric") as ElectricLayer;
                                    List<PCBItemType> checker = new List<PCBItemType>();
                                    if (elec_layer != null)
                                    {
                                        if (elec_layer.IsVisibleRoute)
                                        {
                                            checker.Add(PCBItemType.Route);
                                            checker.Add(PCBItemType.ArcRoute);
                                            checker.Add(PCBItemType.PolyRoute);
                                            checker.Add(PCBItemType.TearDrop);
                                        }
                                        if (elec_layer.IsVisibleCopper)
                                        {
                                            checker.Add(PCBItemType.FillingShape);
                                            checker.Add(PCBItemType.ThermalLine);
                                        }
                                    }

                                    int modekey = ComputeLayerKey(apll.LayerNo, elec_layer.IsVisibleRoute, elec_layer.IsVisibleCopper, elec_layer.IsVisiblePadStack, elec_layer.IsVisibleViaStack);
                                    if (data_manager.DoRecalcPrinterMargeObjects || !data_manager.PrinterMargeObjects.ContainsKey(modekey))
                                    {
                                        Dictionary<string, List<IVectors>> MergenNetFilling = new Dictionary<string, List<IVectors>>();
                                        Dictionary<string, List<IVectors>> AntiNetFilling = new Dictionary<string, List<IVectors>>();
                                        Dictionary<string, List<Pair<IVectors, IVectors>>> AntiMergenFilling = new Dictionary<string, List<Pair<IVectors, IVectors>>>();
                                        Dictionary<string, List<PointL>> MergenExcept = new Dictionary<string, List<PointL>>();

                                        if (temp_list != null)
                                        {
                                            foreach (AbstractData ad in temp_list)
                                            {
                                                if (!checker.Contains(ad.ItemType) && !(ad is AbstractPad))
                                                {//指定アイテムタイプと一致しない かつ パッドでもないなら
                                                    if (ad is AbstractCopper && ad.ItemType.Equals(PCBItemType.DynamicCopper))
                                                    {
                                                        Vias.Add(ad.ID);
                                                    }
                                                    continue;//次のデータへ
                                                }

                                                if (ad.ParentData != null && ad is AbstractPad &&
                                                    !((apll.LayerNo == 1 || apll.LayerNo == 255) && (
                                                    (!ad.ParentData.ItemType.Equals(PCBItemType.ViaStack) || elec_layer.IsVisibleViaStack) &&
                                                    (!ad.ParentData.ItemType.Equals(PCBItemType.PadStack) || elec_layer.IsVisiblePadStack))))
                                                {//表裏のパッドで、指定アイテムタイプと一致しないものは除外 
                                                    continue;
                                                }

                                                string net_name = ad.SharedNetName ?? string.Empty;

                                                if (ad.ItemType.Equals(PCBItemType.FillingShape))
                                                {
                                                    if (ad.SharedUseMesh && ad.SharedPlaneFilledType == PlaneFilledType.Grid)
                                                    {
                                                        if (MergenNetFilling.ContainsKey(net_name))
                                                        {
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            MergenNetFilling[net_name] = new List<IVectors>();
                                                        }
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        if (!AntiNetFilling.ContainsKey(net_name))
                                                        {
                                                            AntiNetFilling[net_name] = new List<IVectors>();
                                                        }
                                                        if (!AntiMergenFilling.ContainsKey(net_name))
                                                        {
                                                            AntiMergenFilling[net_name] = new List<Pair<IVectors, IVectors>>();
                                                        }

                                                        VectorsSet line_set = ((FillingShape)ad).GetThicknessVectorsSet(false, true);

                                                        Polygon base_poly = new Polygon();
                                                        for (int outline_index = 0; outline_index < line_set.Outlines.Count; outline_index++)
                                                        {
                                                            base_poly.PathVertexes.Add(new LinePathVertex(line_set.Outlines[outline_index].SharedStartPointX, line_set.Outlines[outline_index].SharedStartPointY));
                                                        }

                                                        Vectors base_outline = base_poly.GetClearanceVectors(apll.LayerNo);

                                                        //穴あき用
                                                        AntiNetFilling[net_name].Add(base_outline);


                                                        foreach (Vectors holes_vec in line_set.Type2)
                                                        {
                                                            Polygon hole_poly = new Polygon();
                                                            for (int hole_index = 0; hole_index < holes_vec.Count; hole_index++)
                                                            {
                                                                hole_poly.PathVertexes.Add(new LinePathVertex(holes_vec[hole_index].SharedStartPointX, holes_vec[hole_index].SharedStartPointY));
                                                            }

                                                            foreach (IVectors anti_net_vetm in AntiNetFilling[net_name])
                                                            {
                                                                AntiMergenFilling[net_name].Add(new Pair<IVectors, IVectors>(base_outline, hole_poly.GetClearanceVectors(apll.LayerNo)));
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!MergenNetFilling.ContainsKey(net_name))
                                                    {
                                                        MergenNetFilling[net_name] = new List<IVectors>();
                                                    }
                                                    if (!MergenExcept.ContainsKey(net_name))
                                                    {
                                                        MergenExcept[net_name] = new List<PointL>();
                                                    }

                                                    if (ad.ItemTypeBit == PCBItemType.BitType.ROUTE && teardropMap.ContainsKey(ad.ID))
                                                    {
                                                        List<IVectors> tempv = new List<IVectors> { ad.GetClearanceVectors(apll.LayerNo) };
                                                        foreach (TearDrop td in teardropMap[ad.ID])
                                                        {
                                                            List<IVectors> inner_mergened_td_vecs = new List<IVectors>();
                                                            foreach (AbstractData tdi in td.AllInnerObjects)
                                                            {
                                                                inner_mergened_td_vecs.Add(tdi.GetClearanceVectors(apll.LayerNo));
                                                            }
                                                            foreach (Vectors med_ad_v in PourToCopperCommand.Instance.MergeVectors(inner_mergened_td_vecs, false))
                                                            {
                                                                tempv.Add(med_ad_v);
                                                            }
                                                            drawnTeardrops.Add(td);
                                                            Vias.Add(td.ID);
                                                        }
                                                        if (teardropMap[ad.ID].Count > 1)
                                                        {
                                                            MergenNetFilling[net_name].Add(ad.GetClearanceVectors(apll.LayerNo));
                                                        }

                                                        foreach (Vectors med_ad_v in PourToCopperCommand.Instance.MergeVectors(tempv, false))
                                                        {
                                                            MergenNetFilling[net_name].Add(med_ad_v);
                                                        }
                                                    }
                                                    else
                                                    {//それ以外なら
                                                        MergenNetFilling[net_name].Add(ad.GetClearanceVectors(apll.LayerNo));
                                                    }

                                                    if (!MergenExcept[net_name].Contains(ad.CenterPoint()))
                                                    {
                                                        MergenExcept[net_name].Add(ad.CenterPoint());
                                                    }
                                                }

                                                if (ad is AbstractPad)
                                                {
                                                    if (isDrawPad)
                                                    {
                                                        continue;
                                                    }

                                                    this.drawnPadStacks.Add(ad.ParentData as PadStack);
                                                }

                                                Vias.Add(ad.ID);
                                            }
                                        }

                                        if (elec_layer.IsVisibleRoute && this.pcbObjects.TaperObjects.Objects.ContainsKey(apll.LayerNo))
                                        {
                                            foreach (IList<AbstractData> temps in this.pcbObjects.TaperObjects.Objects[apll.LayerNo].Values)
                                            {
                                                foreach (AbstractData ad in temps)
                                                {
                                                    if (drawnTeardrops.Contains(ad as TearDrop))
                                                    {
                                                        continue;
                                                    }

                                                    string net_name = ad.SharedNetName ?? string.Empty;

                                                    if (!MergenNetFilling.ContainsKey(net_name))
                                                    {
                                                        MergenNetFilling[net_name] = new List<IVectors>();
                                                    }
                                                    if (!MergenExcept.ContainsKey(net_name))
                                                    {
                                                        MergenExcept[net_name] = new List<PointL>();
                                                    }
                                                    Vias.Add(ad.ID);
                                                }
                                            }
                                        }

                                        if (pad_dic_layer is null)
                                        {
                                            if (linked_electric_layers.Contains(apll.LayerNo))
                                            {
                                                foreach (AbstractPad pad in pads)
                                                {
                                                    if (pad.SharedLayerType.Equals(apll.LayerType))
                                                    {
                                                        if (checker.Contains(pad.ItemType) || pad != null)
                                                        {
                                                            if ((!pad.ItemType.Equals(PCBItemType.ViaStack) || elec_layer.IsVisibleViaStack) &&
                                                            (!pad.ItemType.Equals(PCBItemType.PadStack) || elec_layer.IsVisiblePadStack) && 
                                                            pad.IsConnected(apll.LayerNo, this.GetEnvironment()))
                                                            {//ビアスタック＆パッドスタック対策

                                                                string net_name = pad.SharedNetName ?? string.Empty;

                                                                if (!MergenNetFilling.ContainsKey(net_name))
                                                                {
                                                                    MergenNetFilling[net_name] = new List<IVectors>();
                                                                }
                                                                if (!MergenExcept.ContainsKey(net_name))
                                                                {
                                                                    MergenExcept[net_name] = new List<PointL>();
                                                                }

                                                                MergenNetFilling[net_name].Add(pad.GetClearanceVectors(apll.LayerNo));
                                                                if (pad != null)
                                                                {
                                                                    if (isDrawPad)
                                                                    {
                                                                        continue;
                                                                    }

                                                                    this.drawnPadStacks.Add(pad.ParentData as PadStack);
                                                                }

                                                                Vias.Add(pad.ID);
                                                                if (!MergenExcept[net_name].Contains(pad.CenterPoint()))
                                                                {
                                                                    MergenExcept[net_name].Add(pad.CenterPoint());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (pad_dic_layer.ContainsKey(apll.LayerNo) && pad_dic_layer[apll.LayerNo].ContainsKey(apll.LayerType))
                                        {
                                            foreach (AbstractPad pad in pad_dic_layer[apll.LayerNo][apll.LayerType])
                                            {
                                                if (checker.Contains(pad.ItemType) || pad != null)
                                                {
                                                    if ((!pad.ItemType.Equals(PCBItemType.ViaStack) || elec_layer.IsVisibleViaStack) &&
                                                        (!pad.ItemType.Equals(PCBItemType.PadStack) || elec_layer.IsVisiblePadStack))
                                                    {//ビアスタック＆パッドスタック対策

                                                        string net_name = pad.SharedNetName ?? string.Empty;

                                                        if (!MergenNetFilling.ContainsKey(net_name))
                                                        {
                                                            MergenNetFilling[net_name] = new List<IVectors>();
                                                        }
                                                        if (!MergenExcept.ContainsKey(net_name))
                                                        {
                                                            MergenExcept[net_name] = new List<PointL>();
                                                        }

                                                        MergenNetFilling[net_name].Add(pad.GetClearanceVectors(apll.LayerNo));
                                                        if (pad != null)
                                                        {
                                                            if (isDrawPad)
                                                            {
                                                                continue;
                                                            }

                                                            this.drawnPadStacks.Add(pad.ParentData as PadStack);
                                                        }

                                                        Vias.Add(pad.ID);
                                                        if (!MergenExcept[net_name].Contains(pad.CenterPoint()))
                                                        {
                                                            MergenExcept[net_name].Add(pad.CenterPoint());
                                                        }
                                                    }   
                                                }
                                            }
                                        }

                                        if (this.keepBrushOrigin)
                                        {
                                            this.PrintMergedAreas(data_manager, env, MergenNetFilling, AntiNetFilling, AntiMergenFilling, apll.LayerNo, apll.LayerType, layer_info.Color, IsVisibleNetColor, modekey);
                                        }
                                    }
                                    else
                                    {//結果から
                                        if (temp_list != null)
                                        {
                                            foreach (AbstractData ad in temp_list)
                                            {
                                                if (!checker.Contains(ad.ItemType) && !(ad is AbstractPad))
                                                {//指定アイテムタイプと一致しないなら読み飛ばす

                                                    if (ad.ItemType.Equals(PCBItemType.DynamicCopper))
                                                    {
                                                        Vias.Add(ad.ID);
                                                    }
                                                    continue;
                                                }

                                                if (ad.ItemType.Equals(PCBItemType.ViaStack) && !elec_layer.IsVisibleViaStack)
                                                {//ビアスタック＆パッドスタック
                                                    continue;
                                                }

                                                if (!elec_layer.IsVisiblePadStack && 
                                                    (ad.ItemType.Equals(PCBItemType.PadStack) ||
                                                    (ad.ParentData != null && ad.ParentData.ItemType.Equals(PCBItemType.PadStack))))
                                                {//ビアスタック＆パッドスタック 親データではないため、念入りに
                                                    continue;
                                                }

                                                if (ad.ItemType.Equals(PCBItemType.FillingShape) && ad.SharedUseMesh && ad.SharedPlaneFilledType == PlaneFilledType.Grid)
                                                {
                                                    continue;
                                                }

                                                if (ad is AbstractPad)
                                                {
                                                    if (isDrawPad)
                                                    {
                                                        continue;
                                                    }

                                                    this.drawnPadStacks.Add(ad.ParentData as PadStack);
                                                }

                                                Vias.Add(ad.ID);
                                            }
                                        }

                                        if (elec_layer.IsVisibleRoute && this.pcbObjects.TaperObjects.Objects.ContainsKey(apll.LayerNo))
                                        {
                                            foreach (IList<AbstractData> temps in this.pcbObjects.TaperObjects.Objects[apll.LayerNo].Values)
                                            {
                                                foreach (AbstractData ad in temps)
                                                {
                                                    foreach (AbstractData mi in (ad as TearDrop).AllInnerObjects)
                                                    {
                                                        Vias.Add(ad.ID);
                                                    }
                                                }
                                            }
                                        }

                                        if (pad_dic_layer is null)
                                        {
                                            if (linked_electric_layers.Contains(apll.LayerNo))
                                            {
                                                foreach (AbstractPad pad in pads)
                                                {
                                                    if (pad.SharedLayerType.Equals(apll.LayerType))
                                                    {
                                                        if (checker.Contains(pad.ItemType) || pad != null)
                                                        {//指定アイテムタイプと一致しないなら読み飛ばす
                                                            if (!pad.ItemType.Equals(PCBItemType.ViaStack) || elec_layer.IsVisibleViaStack)
                                                            {//ビアスタック＆パッドスタック対策
                                                                if (!pad.ItemType.Equals(PCBItemType.PadStack) || elec_layer.IsVisiblePadStack)
                                                                {//ビアスタック＆パッドスタック対策
                                                                    if (pad != null)
                                                                    {
                                                                        if (isDrawPad)
                                                                        {
                                                                            continue;
                                                                        }

                                                                        this.drawnPadStacks.Add(pad.ParentData as PadStack);
                                                                    }

                                                                    Vias.Add(pad.ID);
                                                                }

                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                        else if (pad_dic_layer.ContainsKey(apll.LayerNo) && pad_dic_layer[apll.LayerNo].ContainsKey(apll.LayerType))
                                        {
                                            foreach (AbstractPad pad in pad_dic_layer[apll.LayerNo][apll.LayerType])
                                            {
                                                if (checker.Contains(pad.ItemType) || pad != null)
                                                {//指定アイテムタイプと一致しないなら読み飛ばす
                                                    if (!pad.ItemType.Equals(PCBItemType.ViaStack) || elec_layer.IsVisibleViaStack)
                                                    {//ビアスタック＆パッドスタック対策
                                                        if (!pad.ItemType.Equals(PCBItemType.PadStack) || elec_layer.IsVisiblePadStack)
                                                        {//ビアスタック＆パッドスタック対策
                                                            if (pad != null)
                                                            {
                                                                if (isDrawPad)
                                                                {
                                                                    continue;
                                                                }

                                                                this.drawnPadStacks.Add(pad.ParentData as PadStack);
                                                            }

                                                            Vias.Add(pad.ID);
                                                        }

                                                    }
                                                }
                                            }
                                        }

                                        Route net_route = new Route();

                                        //全ての印刷用領域を描画する
                                        foreach (KeyValuePair<string, List<AbstractData>> net_kvp in data_manager.PrinterMargeObjects[modekey])
                                        {
                                            string net_name = net_kvp.Key;
                                            List<AbstractData> sub_lists = net_kvp.Value;

                                            net_route.NetName = net_name;
                                            this.baseColor = layer_info.Color;
                                            if (IsVisibleNetColor)
                                            {
                                                uint? n = env.NetColorSettings.GetColor(net_name);

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }
                                            }

                                            foreach (AbstractVoid av in sub_lists)
                                            {
                                                if (av == null)
                                                {
                                                    continue;
                                                }

                                                av.ParentData = net_route;

                                                av.Draw(this, apll.LayerNo, state);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        bool has_vias = Vias.Any();

                        switch (apll.LayerType)
                        {
                            case "PadStack":
                                if (temp_list != null && !this.isDrawNcDrillChart)
                                {
                                    this.DrawPadStacks(except_pad_stacks, state);
                                }
                                break;

                            case "Panel":
                                if (temp_list != null)
                                {
                                    foreach (AbstractData ad in temp_list)
                                    {
                                        if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                        { continue; }
                                        this.DrawPanel(ad as Panel, state);
                                    }
                                }
                                break;

                            case "Drill":
                                if (temp_list != null)
                                {
                                    List<AbstractData> drills = new List<AbstractData>();
                                    foreach (AbstractData ad in temp_list)
                                    {
                                        if (ad is AbstractDrill)
                                        {
                                            drills.Add(ad);
                                        }
                                    }
                                    this.baseColor = this.GetEnvironment().LayerSetting.DrillLayer.Color;
                                    this.DrawDrills(drills, state);
                                }
                                break;

                            default:
                                bool is_electric = layer_info != null && layer_info.SharedName == "Electric";

                                ElectricLayer electric = is_electric ? layer_info as ElectricLayer : null;

                                Dictionary<string, List<AbstractPad>> pad_after_connect_dic_layer = new Dictionary<string, List<AbstractPad>>();
                                Dictionary<string, List<AbstractPad>> pad_after_noconnect_dic_layer = new Dictionary<string, List<AbstractPad>>();
                                Dictionary<string, List<Route>> route_dic_layer = new Dictionary<string, List<Route>>();
                                Dictionary<string, List<AbstractData>> viastacklayer_dic_layer = new Dictionary<string, List<AbstractData>>();
                                Dictionary<string, List<AbstractData>> threelayer_dic_layer = new Dictionary<string, List<AbstractData>>();
                                Dictionary<string, List<FillingShape>> fillingshapelayer_dic_layer = new Dictionary<string, List<FillingShape>>();
                                Dictionary<string, List<AbstractData>> modellayer_dic_layer = new Dictionary<string, List<AbstractData>>();
                                bool has_netcolor_pad = false;//netcolorで染めるパッド
                                bool has_netcolor_objects = false;
                                if (is_electric && environments != null &&
                                    environments.NetColorSettings.Settings.Any() && this.drawingSetting.VisibleNetColorPCB)
                                {
                                    foreach (NetColorSetting nc in environments.NetColorSettings.Settings)
                                    {
                                        if (nc.HasColor)
                                        {
                                            pad_after_connect_dic_layer[nc.NetName] = new List<AbstractPad>();
                                            pad_after_noconnect_dic_layer[nc.NetName] = new List<AbstractPad>();
                                        }
                                    }
                                    has_netcolor_pad = true;
                                    foreach (NetColorSetting nc in environments.NetColorSettings.Settings)
                                    {
                                        if (nc.HasColor)
                                        {
                                            route_dic_layer[nc.NetName] = new List<Route>();
                                            viastacklayer_dic_layer[nc.NetName] = new List<AbstractData>();
                                            threelayer_dic_layer[nc.NetName] = new List<AbstractData>();
                                            fillingshapelayer_dic_layer[nc.NetName] = new List<FillingShape>();
                                            modellayer_dic_layer[nc.NetName] = new List<AbstractData>();
                                        }
                                    }
                                    has_netcolor_objects = true;
                                }

                                List<AbstractPad> pad_after_connect = new List<AbstractPad>();
                                List<AbstractPad> pad_after_noconnect = new List<AbstractPad>();
                                List<Route> route = new List<Route>();
                                List<AbstractData> viastack = new List<AbstractData>();
                                List<AbstractData> three_d_line = new List<AbstractData>();
                                List<FillingShape> filling_shapes = new List<FillingShape>();
                                List<AbstractData> threetext = new List<AbstractData>();
                                List<AbstractData> three_d_model = new List<AbstractData>();
                                List<AbstractData> weak_ref = new List<AbstractData>();
                                List<Line> line = new List<Line>();
                                if (temp_list != null)
                                {
                                    //データごとの描画ブロックここから
                                    foreach (AbstractData ad in temp_list)
                                    {
                                        if (has_vias && Vias.Contains(ad.ID))
                                        { continue; }

                                        if (environments.NonDrawObjectIds.Contains(ad.ID))
                                        {
                                            continue;
                                        }

                                        if (ad.ParentData != null && environments.NonDrawObjectIds.Contains(ad.ParentData.ID))
                                        {
                                            continue;
                                        }

                                        if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                        { continue; }

                                        switch (ad.ItemTypeBit)
                                        {
                                            case PCBItemType.BitType.Line:
                                                line.Add(ad as Line);
                                                break;

                                            case PCBItemType.BitType.Pad:
                                            case PCBItemType.BitType.Circle:
                                            case PCBItemType.BitType.Rect:
                                            case PCBItemType.BitType.Polygon:
                                            case PCBItemType.BitType.Free:
                                            case PCBItemType.BitType.AddShape:
                                                if (ad.ParentData != null && (apll.LayerNo == 1 || apll.LayerNo == 255))
                                                {
                                                    if (has_netcolor_pad && pad_after_connect_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                                    {
                                                        if (ad.ParentData.ItemType == PCBItemType.PadStack)
                                                        {
                                                            pad_after_connect_dic_layer[ad.SharedDisplayNetName].Add(ad as AbstractPad);
                                                        }
                                                        else
                                                        {
                                                            pad_after_noconnect_dic_layer[ad.SharedDisplayNetName].Add(ad as AbstractPad);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (ad.ParentData.ItemType == PCBItemType.PadStack)
                                                        {
                                                            pad_after_connect.Add(ad as AbstractPad);
                                                        }
                                                        else
                                                        {
                                                            pad_after_noconnect.Add(ad as AbstractPad);
                                                        }
                                                    }
                                                }
                                                break;

                                            case PCBItemType.BitType.Text:
                                                if (has_netcolor_objects && ad.ParentData != null && threelayer_dic_layer.ContainsKey(ad.ParentData.SharedDisplayNetName))
                                                {
                                                    threelayer_dic_layer[ad.ParentData.SharedDisplayNetName].Add(ad);
                                                }
                                                else
                                                {
                                                    threetext.Add(ad);
                                                }
                                                break;
                                            case PCBItemType.BitType.FillingShape:
                                                if (has_netcolor_objects && fillingshapelayer_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                                {
                                                    fillingshapelayer_dic_layer[ad.SharedDisplayNetName].Add((FillingShape)ad);
                                                }
                                                else
                                                {
                                                    filling_shapes.Add((FillingShape)ad);
                                                }
                                                break;

                                            case PCBItemType.BitType.Polyline:
                                            case PCBItemType.BitType.ThermalLine:
                                                if (has_netcolor_objects && threelayer_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                                {
                                                    threelayer_dic_layer[ad.SharedDisplayNetName].Add(ad);
                                                }
                                                else
                                                {
                                                    three_d_line.Add(ad);
                                                }
                                                break;

                                            case PCBItemType.BitType.DynamicCopper:
                                                if (has_netcolor_objects && modellayer_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                                {
                                                    modellayer_dic_layer[ad.SharedDisplayNetName].Add(ad);
                                                }
                                                else
                                                {
                                                    three_d_model.Add(ad);
                                                }
                                                break;

                                            case PCBItemType.BitType.ROUTE:
                                                if (has_netcolor_objects && route_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                                {
                                                    route_dic_layer[ad.SharedDisplayNetName].Add(ad as Route);
                                                }
                                                else
                                                {
                                                    route.Add(ad as Route);
                                                }
                                                break;

                                            case PCBItemType.BitType.ArcRoute:
                                            case PCBItemType.BitType.PolyRoute:
                                            case PCBItemType.BitType.TearDrop:
                                                if (has_netcolor_objects && route_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                                {
                                                    viastacklayer_dic_layer[ad.SharedDisplayNetName].Add(ad);
                                                }
                                                else
                                                {
                                                    viastack.Add(ad);
                                                }
                                                break;
                                            default:
                                                weak_ref.Add(ad);
                                                break;
                                        }
                                    }
                                }

                                if (linked_electric_layers.Contains(apll.LayerNo) && apll.LayerType == "Electric") //レイヤ番号の制限あり
                                {
                                    if (nocon_pads != null)
                                    {
                                        foreach (AbstractPad pad_ent in nocon_pads)
                                        {
                                            bool IsBothLayer = false;

                                            if (pad_ent.ParentData is ViaStack)
                                            {
                                                LayerLength len = pad_ent.ParentData.GetLayerLength();

                                                if (pad_ent.SharedLayer == apll.LayerNo)
                                                {
                                                    if (apll.LayerNo == len.Type1 || apll.LayerNo == len.Type2)
                                                    {
                                                        IsBothLayer = true;
                                                    }
                                                }
                                            }

                                            if (!IsBothLayer && !pad_ent.IsConnected(apll.LayerNo, this.GetEnvironment()))
                                            {
                                                continue;
                                            }

                                            if (has_vias && Vias.Contains(pad_ent.ID))
                                            {
                                                continue;
                                            }

                                            if (has_netcolor_pad && pad_after_connect_dic_layer.ContainsKey(pad_ent.SharedDisplayNetName))
                                            {
                                                if (pad_ent.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    pad_after_connect_dic_layer[pad_ent.SharedDisplayNetName].Add(pad_ent);
                                                }
                                                else
                                                {
                                                    pad_after_noconnect_dic_layer[pad_ent.SharedDisplayNetName].Add(pad_ent);
                                                }
                                            }
                                            else
                                            {
                                                if (pad_ent.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    pad_after_connect.Add(pad_ent);
                                                }
                                                else
                                                {
                                                    pad_after_noconnect.Add(pad_ent);
                                                }
                                            }
                                        }
                                    }
                                    else if (pad_dic_layer.ContainsKey(apll.LayerNo) && pad_dic_layer[apll.LayerNo].ContainsKey(apll.LayerType))
                                    {
                                        foreach (AbstractPad pad_ent in pad_dic_layer[apll.LayerNo][apll.LayerType])
                                        {
                                            bool IsBothLayer = false;

                                            if (pad_ent.ParentData is ViaStack)
                                            {
                                                LayerLength len = pad_ent.ParentData.GetLayerLength();

                                                if (pad_ent.SharedLayer == apll.LayerNo)
                                                {
                                                    if (apll.LayerNo == len.Type1 || apll.LayerNo == len.Type2)
                                                    {
                                                        IsBothLayer = true;
                                                    }
                                                }
                                            }

                                            if (!IsBothLayer && !pad_ent.IsConnected(apll.LayerNo, this.GetEnvironment()))
                                            {
                                                continue;
                                            }

                                            if (has_netcolor_pad && pad_after_connect_dic_layer.ContainsKey(pad_ent.SharedDisplayNetName))
                                            {
                                                if (pad_ent.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    pad_after_connect_dic_layer[pad_ent.SharedDisplayNetName].Add(pad_ent);
                                                }
                                                else
                                                {
                                                    pad_after_noconnect_dic_layer[pad_ent.SharedDisplayNetName].Add(pad_ent);
                                                }
                                            }
                                            else if (pad_ent.ParentData.ItemType == PCBItemType.PadStack)
                                            {
                                                pad_after_connect.Add(pad_ent);
                                            }
                                            else
                                            {
                                                pad_after_noconnect.Add(pad_ent);
                                            }
                                        }
                                    }
                                }

                                SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> daya = this.pcbObjects.TaperObjects.Objects;
                                if (is_electric && daya.ContainsKey(apll.LayerNo))
                                {
                                    foreach (IList<AbstractData> taperList in daya[apll.LayerNo].Values)
                                    {
                                        PcbABList targe = taperList as PcbABList;

                                        if (targe != null)
                                        {
                                            targe.BeginClip(clip.X, clip.Y, clip.Right, clip.Bottom);
                                        }

                                        foreach (AbstractData ad in taperList)
                                        {
                                            if (has_vias && Vias.Contains(ad.ID))
                                            { continue; }

                                            if (has_netcolor_objects && route_dic_layer.ContainsKey(ad.SharedDisplayNetName))
                                            {
                                                viastacklayer_dic_layer[ad.SharedDisplayNetName].Add(ad);
                                            }
                                            else
                                            {
                                                viastack.Add(ad);
                                            }
                                        }

                                        if (targe != null)
                                        {
                                            targe.EndClip();
                                        }

                                    }
                                }

                                if (layer_info != null)
                                {
                                    if (!is_electric || electric.IsVisiblePadStack)
                                    {
                                        this.filledType = layer_info.SharedFilledType;
                                        this.baseColor = layer_info.Color;

                                        pad_after_connect = pad_after_connect.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();

                                        this.DrawPads(pad_after_connect, state);

                                        foreach (var pad_color_data in pad_after_connect_dic_layer)
                                        {
                                            string nc_name = pad_color_data.Key;
                                            List<AbstractPad> data_sub_list = pad_color_data.Value;
                                            if (data_sub_list.Count == 0)
                                            {
                                                continue;
                                            }

                                            uint? n = environments.NetColorSettings.GetColor(nc_name);
                                            if (n.HasValue)
                                            {
                                                this.baseColor = n.Value;
                                            }

                                            data_sub_list = data_sub_list.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                            this.DrawPads(data_sub_list, state);

                                            if (n.HasValue)
                                            {
                                                this.baseColor = layer_info.Color;
                                            }
                                        }
                                    }
                                }

                                if (layer_info != null)
                                {
                                    if (!is_electric || electric.IsVisibleViaStack)
                                    {
                                        using (new OpacityBlender(this.Surface, this.auxSurfaceD, this.auxSurfaceE, area_coord, factor, cushion))
                                        {

                                            this.filledType = layer_info.SharedFilledType;
                                            this.baseColor = layer_info.Color;

                                            pad_after_noconnect = pad_after_noconnect.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();

                                            this.DrawPads(pad_after_noconnect, state);

                                            foreach (var pad_color_data in pad_after_noconnect_dic_layer)
                                            {
                                                string nc_name = pad_color_data.Key;
                                                List<AbstractPad> data_sub_list = pad_color_data.Value;
                                                if (data_sub_list.Count == 0)
                                                {
                                                    continue;
                                                }

                                                uint? n = environments.NetColorSettings.GetColor(nc_name);
                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }

                                                data_sub_list = data_sub_list.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                                this.DrawPads(data_sub_list, state);

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = layer_info.Color;
                                                }
                                            }
                                        }

                                    }
                                }

                                if (electric != null && electric.IsVisibleCopper)
                                {
                                    this.filledType = layer_info.SharedFilledType;
                                    this.baseColor = layer_info.Color;

                                    filling_shapes = filling_shapes.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                    this.DrawFillingShape(filling_shapes, state, false);
                            

                                    if (has_netcolor_objects)
                                    {
                                        foreach (var three_layer_data in fillingshapelayer_dic_layer)
                                        {
                                            string nc_name = three_layer_data.Key;
                                            List<FillingShape> data_sub_list = three_layer_data.Value;
                                            if (data_sub_list.Any())
                                            {
                                                uint? n = environments.NetColorSettings.GetColor(nc_name);
                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }

                                                data_sub_list = data_sub_list.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                                this.DrawFillingShape(data_sub_list, state, false);

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = layer_info.Color;
                                                }
                                            }
                                        }
                                    }

                                    foreach (AbstractData ad in three_d_line)
                                    {
                                        if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                        { continue; }
                                        ad.Draw(this, apll.LayerNo, state);
                                    }

                                    foreach (AbstractData ad in three_d_model)
                                    {
                                        if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                        { continue; }
                                        ad.Draw(this, apll.LayerNo, state);
                                    }
                                    if (has_netcolor_objects)
                                    {
                                        foreach (var three_layer_data in threelayer_dic_layer)
                                        {
                                            string nc_name = three_layer_data.Key;
                                            List<AbstractData> data_sub_list = three_layer_data.Value;
                                            if (data_sub_list.Any())
                                            {
                                                uint? n = environments.NetColorSettings.GetColor(nc_name);
                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }

                                                foreach (AbstractData ad in data_sub_list)
                                                {
                                                    if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                                    { continue; }
                                                    ad.Draw(this, apll.LayerNo, state);
                                                }

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = layer_info.Color;
                                                }
                                            }
                                        }

                                        foreach (var model_layer_data in modellayer_dic_layer)
                                        {
                                            string nc_name = model_layer_data.Key;
                                            List<AbstractData> data_sub_list = model_layer_data.Value;
                                            if (data_sub_list.Any())
                                            {
                                                uint? n = environments.NetColorSettings.GetColor(nc_name);
                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }

                                                foreach (AbstractData ad in data_sub_list)
                                                {
                                                    if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                                    { continue; }
                                                    ad.Draw(this, apll.LayerNo, state);
                                                }

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = layer_info.Color;
                                                }
                                            }
                                        }
                                    }
                                }


                                if (electric != null && electric.IsVisibleRoute)
                                {

                                    this.baseColor = layer_info.Color;


                                    foreach (AbstractData ad in viastack)
                                    {
                                        if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                        { continue; }
                                        ad.Draw(this, apll.LayerNo, state);
                                    }


                                    if (has_netcolor_objects)
                                    {
                                        foreach (var route_color_data in viastacklayer_dic_layer)
                                        {
                                            string nc_name = route_color_data.Key;
                                            List<AbstractData> data_sub_list = route_color_data.Value;
                                            if (data_sub_list.Any())
                                            {
                                                uint? n = environments.NetColorSettings.GetColor(nc_name);
                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }

                                                foreach (AbstractData ad in data_sub_list)
                                                {
                                                    if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                                    { continue; }

                                                    ad.Draw(this, apll.LayerNo, state);
                                                }

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = layer_info.Color;
                                                }
                                            }
                                        }
                                    }//ネットカラーの対処終了

                                    this.baseColor = layer_info.Color;
                                    route = route.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                    this.DrawRoutes(route, state);

                                    if (has_netcolor_objects)
                                    {
                                        foreach (var route_color_data in route_dic_layer)
                                        {
                                            string nc_name = route_color_data.Key;
                                            List<Route> data_sub_list = route_color_data.Value;
                                            if (data_sub_list.Any())
                                            {
                                                uint? n = environments.NetColorSettings.GetColor(nc_name);

                                                if (n.HasValue)
                                                {
                                                    this.baseColor = n.Value;
                                                }

                                                data_sub_list = data_sub_list.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                                this.DrawRoutes(data_sub_list, state);
                                                if (n.HasValue)
                                                {
                                                    this.baseColor = layer_info.Color;
                                                }
                                            }
                                        }
                                    }
                                }

                                if (layer_info != null)
                                {
                                    this.baseColor = layer_info.Color;
                                }

                                if (!is_electric || electric.IsVisibleCopper)
                                {
                                    line = line.Where(_ => !this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, _)).ToList();
                                    if (line.Any())
                                    {
                                        this.DrawLines(line, state);
                                    }

                                    foreach (AbstractData ad in weak_ref)
                                    {
                                        if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                        { continue; }
                                        ad.Draw(this, apll.LayerNo, state);
                                    }

                                    if (threetext.Any())
                                    {
                                        this.filledType = layer_info.SharedFilledType;
                                        this.baseColor = layer_info.Color;

                                        foreach (AbstractData ad in threetext)
                                        {
                                            if (this.ContainsNavigatedObject(temp_data_manager.NavigationObjects, ad))
                                            { continue; }
                                            ad.Draw(this, apll.LayerNo, state);
                                        }
                                    }
                                }
                                break;
                        }

                        if (this.isParallelFilling)
                        {
                            int current_layer = environments.CurrentLayer;

                            bool IsClipping = (current_layer.Equals(apll.LayerNo) || cushion != 1d || factor != 1d);

                            switch (this.clippingMode)
                            {
                                case ClippingModes.Screen:
                                case ClippingModes.DeviceScreen:
                                    Rectangle screen = area_coord;
                                    this.Layer2Surface(this.overlaySurface2, this.copperSurface, IsClipping, screen.X, screen.Y, screen.Width, screen.Height);
                                    break;

                                default:
                                    this.Layer2Surface(this.overlaySurface2, this.copperSurface, IsClipping);
                                    break;
                            }

                        }

                        if (target_list != null && !this.keepBrushOrigin)
                        {
                            target_list.EndClip();
                            target_list.TestDraw(this, apll.LayerNo, state);
                        }

                    }
                }

                this.copperSurface = this.Surface;
                this.drawSurface = this.Surface;

                if (data_manager.DoRecalcPrinterMargeObjects && data_manager.PrinterMargeObjects != null && data_manager.PrinterMargeObjects.Keys.Count > 0)
                {
                    data_manager.DoRecalcPrinterMargeObjects = false;
                }

                if (this.dataCore != null && 0 != (this.dataCore.CommandManager.CurrentType.ToBit() & PCBDetailCmdExecuteType.MEASURE.ToBit()))
                {//表示している物を強調する
                    DrawState measure_state = DrawState.Measure;
                    if (this.drawingSetting.IsAllObjectsOutline)
                    {
                        measure_state = DrawState.OutLineOnly | DrawState.Measure;
                    }

                    HashSet<TemporaryEnvironment.MeasureStump> measures = new HashSet<TemporaryEnvironment.MeasureStump>() { environments.TempEnv.FirstMeasureTargetStump, environments.TempEnv.SecondMeasureTargetStump };
                    if (this.dataCore.Environment.ColorFilter != null)
                    {
                        ObjectHighLightFilter highlight = this.dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                        foreach (TemporaryEnvironment.MeasureStump ms in measures)
                        {
                            if (ms != null && ms.TargetNavigaterProperty != null)
                            {
                                NavigationObject navigation = ms.TargetNavigaterProperty;
                                highlight.AddFilter(navigation.TargetObject, -1);
                                AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(navigation.TargetObject.SharedLayer, navigation.TargetObject.SharedLayerType);


                                if (layer != null)
                                {
                                    this.baseColor = layer.Color;
                                }

                                navigation.TargetObject.Draw(this, navigation.TargetObject.SharedLayer, measure_state);
                            }
                        }
                    }

                }

                this.SetAntiAliasing(true);

                this.DrawAllItems();
                this.ResetItems();
                this.DrawNavigationVertices(environments.NavigationVertices, DrawState.Measure);
                this.DrawRats(clip, DrawState.Normal);
                this.DrawMeasures(clip, DrawState.Normal);
                this.DrawErrorMarks(clip, DrawState.Normal);

            }

            this.RenderHighlights(environments, temp_data_manager);

            this.DrawAllItems();
            this.ResetItems();
            this.DrawCustomMoveNavis(core, environments, data_manager, temp_data_manager);
            this.DrawNCDrillChart();

            if (!this.keepBrushOrigin && this.dataCore != null && this.drawingSetting.VisibleBalloonOnDirectedComponent && this.dataCore.Environment.PCBDirection.Component.Any())
            {
                foreach (int id in data_manager.Objects.SymbolIDs)
                {
                    FootPrint fp = data_manager.Objects[id] as FootPrint;
                    PCBDirectionComponentProvider provider = this.dataCore.Environment.PCBDirection.ComponentProvider;
                    if (provider.IsVisibleBalloon(fp.Reference))
                    {
                        this.DrawFootPrintBaloon(fp, DrawState.Normal, provider);
                    }
                }
            }

            this.stackViaMap = null;
            this.SetEnvironment(null);
            this.pcbObjects = null;
            this.tempDataManager = null;
            this.dataCore = null;
        }
    }
}
#endif
