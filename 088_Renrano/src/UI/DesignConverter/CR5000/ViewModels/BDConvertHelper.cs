/*
 * Imports a layer-assignment table into a list of LayerAssignItem rows, and builds the default
 * list of rows from the PCB environment's layer setting. ImportLayerSetting clears the rows'
 * assignments, filters the imported records against known layer names and duplicates, then
 * attaches each remaining record to a matching existing row, or creates a shared layer plus a new
 * row on a matching physical layer or on the "other" layer. Problems are collected in a message
 * list dialog. SetUpLayerSetting lazily yields rows in layer order around a fixed system row. The
 * is_pcf flag picks PcfAssignItem or BdAssignItem throughout, and these differ in how layer
 * numbers map to CSV names and in default mapping.
 */
using Microsoft.Win32;
using static Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using static System.Renrano_;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;


namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    /// <summary>
    /// Stateless helpers that read and change the shared PCBEnviroment.LayerSetting, so calls
    /// affect every view of that setting.
    /// </summary>
    public static class BDConvertHelper
    {
        #region レイヤ設定

        /// <summary>
        /// CRの設定を、レイヤ割り当て設定に取り込みます。
        /// </summary>
        public static void ImportLayerSetting(bool is_pcf, ObservableCollection<LayerAssignItem> assign_layers, IEnumerable<string> layer_names, ICollectionView bd_layer_view)
        {
            // Any exception during the import is written to the log and reported with an error
            // dialog instead of propagating. Rows changed before the failure stay changed.
            try
            {

                // GetImportRecords receives three layer type names. A null result ends the method
                // before any row is cleared.
                var records = Renrano.UI.Dialog.ConvertLayerSetting.GetImportRecords(new List<string>() { "システムマスク", "プリント レイヤ", "ドリル レイヤ" });
                if (records == null)
                    return;

                // The dialog collects one message per rejected record. The using block disposes it
                // whether or not it was shown.
                using (var logs = new MessageListDialog(MessageListDialog.ButtonType.OK, Type.MessageCaptionType.None))
                {
                    logs.ResetColumns();
                    // The two columns match AddMessage's arguments below: a message text and the
                    // offending assign name.
                    logs.AddColumn(LM.GetResource("Message10011"), 200);
                    logs.AddColumn(LM.GetResource("Message10013"), 300);

                    #region クリア
                    // Each row's assignments go through ClearAssignLayer before any record is
                    // applied.
                    foreach (var assign_item in assign_layers)
                        assign_item.ClearAssignLayer();
                    #endregion

                    #region 登録済みのレイヤを除外
                    // valid_layer_names holds the known target layers. assigned holds the names
                    // accepted so far in this import, so a repeated AssignName can be caught.
                    var valid_layer_names = new HashSet<string>(layer_names);
                    var assigned = new HashSet<string>();
                    var registered = new HashSet<string>();
                    // registered is built after the clearing loop from whatever AssignLayers still
                    // hold. A record whose AssignName appears in it is skipped without any log
                    // message.
                    foreach (var item in assign_layers)
                        foreach (var re in item.AssignLayers)
                            registered.Add(re.ViewName);

                    var valid_records = new List<LayerAssignRecord>();
                    foreach (var record in records)
                    {
                        //登録してない
                        if (registered.Contains(record.AssignName) == false)
                        {
                            // The checks run in order: an unknown name logs E0015; a name already
                            // accepted logs E0024, because HashSet.Add returns false on a
                            // duplicate; otherwise the record is kept. Example: records A, A, B
                            // with both names known give A kept, the second A rejected, and B
                            // kept.
                            if (valid_layer_names.Contains(record.AssignName) == false)
                                logs.AddMessage(MessageCaptionType.Error, Renrano_.Message(LM.Message.DesignConvertE0015), record.AssignName);

                            else if (assigned.Add(record.AssignName) == false)
                                logs.AddMessage(MessageCaptionType.Error, Renrano_.Message(LM.Message.DesignConvertE0024), record.AssignName);

                            else
                                valid_records.Add(record);
                        }
                    }

                    #endregion

                    #region 既存の割り当て項目に適用
                    foreach (var record in valid_records)
                    {
                        #region 項目再利用問題
                        // done records whether the record found a row. The loop does not break, so
                        // a record is added to every existing row that matches.
                        bool done = false;
                        foreach (LayerAssignItem assign_item in assign_layers)
                        {
                            // A row matches when its ViewName equals the record's layer type name
                            // and its CSV layer-number name equals record.LayerName.
                            if (assign_item.ViewName == record.LayerTypeName &&
                                 assign_item.GetLayerNo_CSVName() == record.LayerName)
                            {
                                assign_item.AddAssignLayer(new ConvertAssignLayerSample(record.AssignName));//追加
                                done = true;
                            }
                        }
                        #endregion

                        //システムレイヤ以外の場合
                        if (!done && !AbstractLayer.IsSystemLayerType(record.LayerTypeName) && record.LayerTypeName != "EXCLUDED_LAYER_TYPE")
                        {
                            #region 同じ第n層の物理レイヤに、同じ名前のレイヤがないか探す。
                            //同じ第n層の物理レイヤに、同じ名前のレイヤがないか探す。
                            if (!done)
                            {
                                // Each physical layer gets a candidate row that is kept only if
                                // its CSV name equals record.LayerName. The first match wins
                                // because of the break.
                                foreach (var phys in PCBEnviroment.LayerSetting.PhysicalLayers)
                                {
                                    LayerAssignItem item = null;
                                    if (is_pcf)
                                        item = new PcfAssignItem(phys, record.LayerTypeName);
                                    else
                                        item = new BdAssignItem(phys, record.LayerTypeName);

                                    if (item.GetLayerNo_CSVName() == record.LayerName)
                                    {
                                        // The colour comes from the palette by the record's row
                                        // number. The new CustomLayer, named after the type, joins
                                        // the layer's shared layers, and the row joins
                                        // assign_layers.
                                        uint color = AbstractConfig.ColorPalette.GetAnyColor(record.RowNumber);
                                        phys.SharedLayers.Add(new CustomLayer() { Name = record.LayerTypeName, Color = color });
                                        assign_layers.Add(item);
                                        item.AddAssignLayer(new ConvertAssignLayerSample(record.AssignName));//追加
                                        done = true;
                                        break;
                                    }
                                }
                            }
                            #endregion

                            #region 「その他」
                            // If no physical layer matched, the same steps run once against
                            // OtherLayer.
                            if (!done)
                            {
                                LayerAssignItem item = null;
                                if (is_pcf)
                                    item = new PcfAssignItem(PCBEnviroment.LayerSetting.OtherLayer, record.LayerTypeName);
                                else
                                    item = new BdAssignItem(PCBEnviroment.LayerSetting.OtherLayer, record.LayerTypeName);

                                if (record.LayerName == item.GetLayerNo_CSVName())
                                {
                                    uint color = AbstractConfig.ColorPalette.GetAnyColor(record.RowNumber);
                                    PCBEnviroment.LayerSetting.OtherLayer.SharedLayers.Add(new CustomLayer() { Name = record.LayerTypeName, Color = color });
                                    assign_layers.Add(item);
                                    item.AddAssignLayer(new ConvertAssignLayerSample(record.AssignName));//追加
                                    done = true;
                                }
                            }
                            #endregion
                        }
                        // Unplaced records get E0016 with E0023 detail naming the layer and type.
                        // This covers system types and "EXCLUDED_LAYER_TYPE" records that matched
                        // no existing row.
                        if (!done)
                            logs.AddMessage(MessageCaptionType.Error, Renrano_.Message(LM.Message.DesignConvertE0016), String_.F(Renrano_.Message(LM.Message.DesignConvertE0023), record.LayerName, record.LayerTypeName));
                    }//for_each
                    #endregion

                    //反映
                    if (bd_layer_view != null)
                        bd_layer_view.Refresh();

                    #region ログ or 完了メッセージ
                    // The log is shown only when something failed; otherwise a completion message
                    // is shown.
                    if (0 < logs.Count)
                        logs.ShowDialog();
                    else
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.DesignConvertI0001), MessageDialog.CaptionType.Information);
                    }
                    #endregion
                }//using
            }
            catch (Exception e)
            {
                // The full exception text goes to the log, while the user sees only the generic
                // E0012 message.
                Logger.Default.Out(e.ToString());
                MessageDialog.Show(Renrano_.Message(LM.Message.DesignConvertE0012), MessageDialog.CaptionType.Error);
            }
        }

        /// <summary>
        /// 対応する割り当て項目リストを返します
        /// </summary>
        public static IEnumerable<LayerAssignItem> SetUpLayerSetting(bool is_pcf)
        {
            // This is an iterator, so nothing runs until it is enumerated, and each enumeration
            // rereads PCBEnviroment. Example: P1 with S1 and S2, P2 with S3, and other layer O1
            // yield S1, S2, the system row, S3, O1. With no physical layers, only the other-layer
            // rows are yielded and the system row is left out.
            var physical_layers = PCBEnviroment.LayerSetting.PhysicalLayers;
            if (physical_layers.Any())
            {
                var first_layer = physical_layers.FirstOrDefault();
                if (first_layer != null)
                {
                    foreach (var shared_layer in first_layer.SharedLayers.Tap())
                    {
                        LayerAssignItem item = GetAssignItem(is_pcf, first_layer, shared_layer);
                        yield return item;
                    }
                }
                // The fixed system row is always placed right after the first physical layer's
                // rows.
                if (is_pcf)
                    yield return PcfAssignItem.Create_1024_0026();
                else
                    yield return BdAssignItem.Create_4096_0046();

                foreach (var layer in physical_layers.Skip(1))
                {
                    foreach (var shared_layer in layer.SharedLayers.Tap())
                    {
                        LayerAssignItem item = GetAssignItem(is_pcf, layer, shared_layer);
                        yield return item;
                    }
                }
            }

            var other = PCBEnviroment.LayerSetting.OtherLayer;
            foreach (var other_shared in other.SharedLayers)
            {
                if (is_pcf)
                    yield return new PcfAssignItem(other, other_shared);
                else
                    yield return new BdAssignItem(other, other_shared);
            }
        }

        /// <summary>
        /// For PCF rows whose shared layer is named "INPLANE", a default mapping is added. SharedNo
        /// from 1 to LayerCount-1 gives "d"+SharedNo, and 255 gives "d"+LayerCount. Example:
        /// SharedNo 3 gives "d3". Any other number adds nothing.
        /// </summary>
        private static LayerAssignItem GetAssignItem(bool is_pcf, AbstractPhysicalLayer layer, EditableLayer shared_layer)
        {
            LayerAssignItem item = null;
            if (is_pcf)
                item = new PcfAssignItem(layer, shared_layer);
            else
                item = new BdAssignItem(layer, shared_layer);
            if (is_pcf && shared_layer.SharedName == "INPLANE")
            {
                if (layer.SharedNo > 0 && layer.SharedNo < LayerList.PCBLayer.LayerCount)
                {
                    item.AddAssignLayer(new ConvertAssignLayerSample("d" + layer.SharedNo.ToString()));      //デフォルトマッピング
                }
                else if (layer.SharedNo == 255)
                {
                    item.AddAssignLayer(new ConvertAssignLayerSample("d" + LayerList.PCBLayer.LayerCount.ToString()));      //デフォルトマッピング
                }
            }
            return item;
        }

        /// <summary>
        /// BD variant of the row. The private constructor is used only by the factory for the fixed
        /// system row.
        /// </summary>
        private class BdAssignItem : LayerAssignItem
        {
            /// <summary>
            /// システムマスク
            /// </summary>
            public static BdAssignItem Create_4096_0046()
            {
                // Layer number -1 makes GetLayerNo_CSVName return SysMarks.
                return new BdAssignItem(-1, "システムマスク", "4096/46");
            }

            public BdAssignItem(AbstractPhysicalLayer layer, AbstractLayer sharedLayer) : base(layer, sharedLayer)
            {
            }

            public BdAssignItem(AbstractPhysicalLayer layer, string type) : base(layer, type)
            {
            }

            public BdAssignItem(LayerAssignRecord record, int row_number) : base(record, row_number)
            {
            }

            private BdAssignItem(int layer_number, string layer_type_name, string layer_name)
                : base(layer_number, layer_type_name, layer_name)
            {
            }

            /// <summary>
            /// Maps 1 to ADR, -1 to SysMarks, 0 to Other, 255 to Outline, and any other n to "d"+n,
            /// for example 4 to "d4". The import compares these names with record.LayerName.
            /// </summary>
            public override string GetLayerNo_CSVName()
            {
                switch (LayerNo)
                {
                    case 1: return ADR;
                    case -1: return SysMarks;
                    case 0: return Other;
                    default: if (LayerNo == 255) return Outline; return "d" + LayerNo.ToString();
                }
            }
        }

        /// <summary>
        /// PCF variant, with its own CSV names and a default mapping override.
        /// </summary>
        private class PcfAssignItem : LayerAssignItem
        {
            /// <summary>
            /// システムレイアウト装置面
            /// </summary>
            public static PcfAssignItem Create_1024_0026()
            {
                // Layer number -1 makes GetLayerNo_CSVName return SysLayout.
                return new PcfAssignItem(-1, "システムレイアウト装置面", "1024/26");
            }

            public PcfAssignItem(AbstractPhysicalLayer layer, AbstractLayer sharedLayer) : base(layer, sharedLayer)
            {
            }

            public PcfAssignItem(AbstractPhysicalLayer layer, string type) : base(layer, type)
            {
            }

            public PcfAssignItem(LayerAssignRecord record, int row_number) : base(record, row_number)
            {
            }

            private PcfAssignItem(int layer_number, string layer_type_name, string layer_name)
                : base(layer_number, layer_type_name, layer_name)
            {
            }

            /// <summary>
            /// Acts only when LayerName equals MCOMPLAYOUT_UPSIDE. LayerNo from 1 to LayerCount-1
            /// gives ADER+LayerNo, and 255 gives ADER+LayerCount. It returns true whenever the row
            /// then holds any assignment, including earlier ones.
            /// </summary>
            protected override bool _set_default_assign_layer()
            {
                if (LayerName == MCOMPLAYOUT_UPSIDE)
                {
                    string name = string.Empty;
                    switch (LayerNo)
                    {
                        default:
                            if (0 < LayerNo && LayerNo < LayerList.PCBLayer.LayerCount)
                                name = ADER + LayerNo.ToString();
                            else if (LayerNo == 255)
                                name = ADER + LayerList.PCBLayer.LayerCount.ToString();
                            break;
                    }
                    if (!name.IsEmpty())
                        AddAssignLayer(new ConvertAssignLayerSample(name));      //デフォルトマッピング

                    if (_assign_layers.Count > 0)
                        return true;
                }

                return false;
            }

            /// <summary>
            /// Maps 1 to MASKER, -1 to SysLayout, 0 to Other, 255 to Ancillary, and any other n to
            /// "d"+n.
            /// </summary>
            public override string GetLayerNo_CSVName()
            {
                switch (LayerNo)
                {
                    case 1: return MASKER;
                    case -1: return SysLayout;
                    case 0: return Other;
                    default: if (LayerNo == 255) return Ancillary; return "d" + LayerNo.ToString();
                }
            }
        }
        #endregion
    }
}
