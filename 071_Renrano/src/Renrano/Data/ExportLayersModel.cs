/*
 * Holds the PCB export layer setting, either created empty or taken from a DTO, and filters its
 * layer entries for output: Get lazily walks the entries in order and drops blanks and duplicates,
 * while GetSettingModelKey names this model's slot among setting models.
 */
using Renrano.Data.Interface;
using Renrano.QFileCreator;
using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// PCBデータから出力するレイヤーの設定を保持するモデル
    /// </summary>
    public class ExportLayersModel : IModel, Interface.ISettingModel
    {
        /// <summary>
        /// PCBデータから出力するレイヤーの設定
        /// </summary>
        public PcbExportLayerSetting PcbExportLayerSetting { get; set; }

        /// <summary>
        /// Skips entries with layer number -1 and no type. An entry with an empty type claims its
        /// number, which drops every later entry with that number. An entry with an empty inner
        /// layer type claims its "number:type" pair. E.g. (2,Silk,inner X), (2,Silk,inner empty),
        /// (2,Silk) yields only the first two.
        /// </summary>
        public IEnumerable<ILayerSet> Get()
        {
            var layer_numbers = new HashSet<int>();
            var inner_layer_types = new HashSet<string>();
            foreach (ExportLayerSet layers_set in PcbExportLayerSetting.Layers)
            {
                if (layers_set.LayerNo == -1 && layers_set.LayerType.IsEmpty()) { continue; }
                else if (layer_numbers.Contains(layers_set.LayerNo)) { continue; }
                var layer = $"{layers_set.LayerNo}:{layers_set.LayerType}";
                if (inner_layer_types.Contains(layer)) { continue; }
                if (layers_set.LayerType.IsEmpty()) { layer_numbers.Add(layers_set.LayerNo); }
                if (layers_set.InnerLayerType.IsEmpty()) { inner_layer_types.Add(layer); }
                yield return layers_set;
            }
            yield break;
        }
        #region コンストラクタ
        public ExportLayersModel()
        {
            PcbExportLayerSetting = new PcbExportLayerSetting();
        }

        public ExportLayersModel(ExportLayersDto dto)
        {
            PcbExportLayerSetting = dto.PcbExportLayerSetting;
        }        
        #endregion コンストラクタ

        #region 設定モデルキー
        public SettingModelKey GetSettingModelKey()
        {
            return SettingModelKey.SettingModelExportLayersModel;
        }
        #endregion 設定モデルキー
    }
}
