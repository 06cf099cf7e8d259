/*
 * Builds and fills the layer-assignment rows for CR5000 conversion, matching layer names against
 * the physical and other layers held in the shared PCBEnviroment.LayerSetting. ImportLayerSetting
 * reads import records, clears the current assignments and checks each record against the known
 * layer names. It then attaches each valid record to a matching row, or creates a new row and
 * shared layer on the environment when none matches, so it changes state that SetUpLayerSetting
 * later reads. SetUpLayerSetting lazily yields the default rows in a fixed layer order. For each
 * shared layer of a physical layer it asks GetDefaultAssignLayerItem for the pcf or ftf row
 * variant, and that method may pre-assign a name to it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize;
using PCBEnviroment = Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.PCBEnviroment;
using PCBLayer = Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.LayerList.PCBLayer;

namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    /// <summary>
    /// コンバーター共通部分
    /// </summary>
    public static class CommonConvertViewModel
    {

        /// <summary>
        /// プレフィックスName設定(開く)
        /// </summary>
        /// <param name="is_pcf"></param>
        /// <param name="assign_layers"></param>
        /// <param name="layer_names"></param>
        public static void ImportLayerSetting(bool is_pcf, ObservableCollection<LayerAssignItem> assign_layers, IEnumerable<string> layer_names,
    ICollectionView bd_layer_view)
        {
            try
            {
                // The record columns are requested by name; a null result ends the method before
                // any assignment is cleared or any dialog is shown.
                var recordSets = ConvertLayerSetting.GetImportRecords(new List<string> { "Name", "LayerName", "LayerTypeName" });
                if (recordSets == null)
                {
                    return;
                }

                // The dialog collects one error row per rejected record, with prefix name and
                // layer type columns; it is shown only if at least one message was added,
                // otherwise a success message appears.
                using (var dialog = new MessageListDialog(MessageListDialog.ButtonType.Close, MessageCaptionType.None))
                {
                    dialog.ResetColumns();
                    dialog.AddColumn(LM.GetResource(LRID.PrefixName), 200.0);
                    dialog.AddColumn(LM.GetResource(LRID.LayerTypeName), 300.0);

                    // Assignments are cleared before the duplicate check is built, so that check
                    // only sees assignments that ClearAssignLayer leaves in place.
                    foreach (var item in assign_layers)
                    {
                        item.ClearAssignLayer();
                    }

                    // layer_names is the set of names an import may assign; used tracks names
                    // already accepted in this import.
                    var hashLayerNames = new HashSet<string>(layer_names);
                    var used = new HashSet<string>();
                    var duplicateChecker = new HashSet<string>();
                    foreach (var item in assign_layers)
                    {
                        foreach (var assignLayer in item.AssignLayers)
                        {
                            duplicateChecker.Add(assignLayer.ViewName);
                        }
                    }

                    // First pass: validate every record and keep only the accepted ones, so that
                    // placement below works on a filtered list.
                    var accuulateRecord = new List<LayerAssignRecord>();

                    //物理レイヤーorシステムレイヤー(SilkTop,SilkBottom)の名前に見つからなければNG,ｸﾞﾚｰﾀｰの重複もNG
                    foreach (var record in recordSets)
                    {
                        // A name that is still assigned to some row is skipped silently, with no
                        // error message.
                        if (duplicateChecker.Contains(record.AssignName))
                        {
                            continue;
                        }
                        // A name outside layer_names is reported and dropped.
                        if (hashLayerNames.Contains(record.AssignName) == false)
                        {
                            dialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LM.Message.Mes_ExistTheAssignRegisteredNothing), record.AssignName);
                            continue;
                        }
                        // HashSet.Add returns false for a name already accepted, so the first
                        // record wins; for records A, B, A the third is reported as repeated.
                        if (used.Add(record.AssignName) == false)
                        {
                            dialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LM.Message.Mes_ExistTheAssignRegisteredRepeatedly), record.AssignName);
                            continue;
                        }
                        accuulateRecord.Add(record);
                    }

                    // Second pass: place each accepted record, first on existing rows, then on
                    // newly created rows.
                    foreach (var item in accuulateRecord)
                    {
                        bool added = false;
                        foreach (var layer in assign_layers)
                        {
                            // A row must match both the layer type name and the CSV layer number;
                            // there is no break, so every matching row receives the assignment.
                            if (layer.ViewName == item.LayerTypeName && layer.GetLayerNo_CSVName() == item.LayerName)
                            {
                                layer.AddAssignLayer(new BDConvertAssignLayer(item.AssignName));
                                added = true;
                            }
                        }
                        // Creating a new row is only tried for layer types that are neither system
                        // layers nor the inner electric type; those types can only go to existing
                        // rows.
                        if (added == false && AbstractLayer.IsSystemLayerType(item.LayerTypeName) == false
                            && item.LayerTypeName != LRID.InnerElect)
                        {
                            //存在する物理レイヤー
                            foreach (var physicalLayer in (PCBEnviroment.LayerSetting.PhysicalLayers))
                            {
                                // A candidate row is built per physical layer only to compute its
                                // CSV name for comparison; the first physical layer that matches
                                // is used and the loop stops.
                                LayerAssignItem analyzeLayer = null;
                                if (is_pcf)
                                {
                                    analyzeLayer = new BDLayerAssignItemForPcf(physicalLayer, item.LayerTypeName);
                                }
                                else
                                {
                                    analyzeLayer = new BDLayerAssignItemForFtf(physicalLayer, item.LayerTypeName);
                                }
                                if (analyzeLayer.GetLayerNo_CSVName() == item.LayerName)
                                {
                                    //設定登録
                                    uint argb = Config.AbstractConfig.ColorPalette.GetAnyColor(item.RowNumber);
                                    // The layer type is registered as a new shared layer on that
                                    // physical layer, coloured from the palette by the record's
                                    // row number, and the candidate row is appended to
                                    // assign_layers.
                                    physicalLayer.SharedLayers.Add(new CustomLayer()
                                    {
                                        Name = item.LayerTypeName, Color = argb
                                    });
                                    assign_layers.Add(analyzeLayer);
                                    analyzeLayer.AddAssignLayer(new BDConvertAssignLayer(item.AssignName));
                                    added = true;
                                    break;
                                }
                            }
                            // The environment's other layer is tried only when no physical layer
                            // matched.
                            if (added == false)
                            {
                                //アウターレイヤー
                                LayerAssignItem analyzeLayer = null;
                                if (is_pcf)
                                {
                                    analyzeLayer = new BDLayerAssignItemForPcf(PCBEnviroment.LayerSetting.OtherLayer, item.LayerTypeName);
                                }
                                else
                                {
                                    analyzeLayer = new BDLayerAssignItemForFtf(PCBEnviroment.LayerSetting.OtherLayer, item.LayerTypeName);
                                }
                                if (item.LayerName == analyzeLayer.GetLayerNo_CSVName())
                                {
                                    uint argb = Config.AbstractConfig.ColorPalette.GetAnyColor(item.RowNumber);
                                    PCBEnviroment.LayerSetting.OtherLayer.SharedLayers.Add(new CustomLayer()
                                    {
                                        Name = item.LayerTypeName,
                                        Color = argb
                                    });
                                    assign_layers.Add(analyzeLayer);
                                    analyzeLayer.AddAssignLayer(new BDConvertAssignLayer(item.AssignName));
                                    added = true;
                                }
                            }
                        }
                        //それでもなければエラー
                        if (added == false)
                        {
                            // Records that matched no row and could create none are reported with
                            // their layer number and type name.
                            dialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LM.Message.Mes_ExistTheAssignRegisteredNothing), String_.F(LRID.Fmt_LayerTypeName_And_No, item.LayerName, item.LayerTypeName));
                        }
                    }
                    // Refreshing makes rows appended to assign_layers visible; a null view is
                    // allowed and skipped.
                    if (bd_layer_view != null)
                    {
                        bd_layer_view.Refresh();
                    }

                    if (0 < dialog.Count)
                    {
                        dialog.ShowDialog();
                    }
                    else
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_SuccessRead), MessageDialog.CaptionType.Information);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and a generic read error is shown; assignments already
                // cleared or added before the failure are not restored.
                Logger.Default.Out(e.ToString());
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ErrorRead), MessageDialog.CaptionType.Error);
            }
        }

        /// <summary>
        /// IEのレイヤーと紐づいたレイヤー設定
        /// </summary>
        /// <param name="is_pcf"></param>
        /// <returns></returns>
        public static IEnumerable<LayerAssignItem> SetUpLayerSetting(bool is_pcf)
        {
            // As an iterator, nothing runs until the result is enumerated, and each enumeration
            // reads the current environment again.
            var physicalLayers = PCBEnviroment.LayerSetting.PhysicalLayers;
            // With no physical layers, neither the top-layer rows nor the inner electric row are
            // produced; only the other-layer rows follow.
            if (physicalLayers.Any() == true)
            {
                //表面層は0から順にinsti,void,pad
                var topLayer = physicalLayers.FirstOrDefault();
                if (topLayer != null)
                {
                    foreach (var layer in topLayer.SharedLayers.Tap())
                    {
                        yield return GetDefaultAssignLayerItem(is_pcf, topLayer, layer);
                    }
                }
                //内部レイヤーはelectが先頭
                if (is_pcf)
                {
                    // The inner electric row is placed right after the top layer's rows and before
                    // every other physical layer.
                    yield return BDLayerAssignItemForPcf.CreateInnerElectricLayerAssignItem();
                }
                else
                {
                    yield return BDLayerAssignItemForFtf.CreateInnerElectricLayerAssignItem();
                }

                // The first physical layer is skipped because its rows were already produced
                // above.
                foreach (var item in physicalLayers.Skip(1))
                {
                    foreach (var layer in item.SharedLayers.Tap())
                    {
                        yield return GetDefaultAssignLayerItem(is_pcf, item, layer);
                    }
                }
            }

            // Rows for the other layer are built directly, without the pre-assignment done by
            // GetDefaultAssignLayerItem.
            var other = PCBEnviroment.LayerSetting.OtherLayer;
            foreach (var layer in other.SharedLayers)
            {
                if (is_pcf)
                {
                    yield return new BDLayerAssignItemForPcf(other, layer);
                }
                else
                {
                    yield return new BDLayerAssignItemForFtf(other, layer);
                }
            }
        }

        /// <summary>
        /// デフォルトのレイヤー取得
        /// </summary>
        /// <param name="is_pcf"></param>
        /// <param name="physicalLayer"></param>
        /// <param name="layer"></param>
        /// <returns></returns>
        private static LayerAssignItem GetDefaultAssignLayerItem(bool is_pcf, AbstractPhysicalLayer physicalLayer, EditableLayer layer)
        {
            // The pcf or ftf row type is chosen by is_pcf, the same choice made throughout this
            // class.
            LayerAssignItem item = null;
            if (is_pcf)
            {
                item = new BDLayerAssignItemForPcf(physicalLayer, layer);
            }
            else
            {
                item = new BDLayerAssignItemForFtf(physicalLayer, layer);
            }

            // Only pcf rows for the Insti shared layer get a default assignment; ftf rows and
            // other layers are returned empty.
            if (is_pcf && layer.SharedName == LRID.Insti)
            {
                // For a SharedNo above 0 and below LayerCount, the name is LRID.Inst followed by
                // the number, so SharedNo 3 gives LRID.Inst plus "3".
                if (0 < physicalLayer.SharedNo && physicalLayer.SharedNo < (PCBLayer.LayerCount))
                {
                    item.AddAssignLayer(new BDConvertAssignLayer(LRID.Inst + physicalLayer.SharedNo.ToString()));
                }
                else if (physicalLayer.SharedNo == 255)
                {
                    // SharedNo 255 maps to LRID.Inst followed by LayerCount; any other SharedNo,
                    // such as 0, gets no assignment.
                    item.AddAssignLayer(new BDConvertAssignLayer(LRID.Inst + PCBLayer.LayerCount.ToString()));
                }
            }
            return item;
        }
    }
}
