/*
 * Wraps one imported CSV layer entry for the layer mapping dialog, paired with a silk or electric
 * assignment type. The constructor copies the layer ID and name and builds a fixed display string
 * from them. Each getter picks the silk or electric value from the source entry according to the
 * assignment type, and falls back to -1 or an empty string for any other type value.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Interface.Converter.CSiEDA;

namespace Renrano.UI.Dialog.CSiEDA
{
    /// <summary>
    /// AssignLayerInfoから得られる情報より以下を実装
    /// Viewにバインドする SilkAssignInfo or ElectricAssignInfo を表す Stringを生成する機能
    /// 生成対象のLayer情報を保持する機能
    /// 
    /// AssignLayerInfoは外部参照している為、直接参照する事は推奨しない
    /// </summary>
    public class CQConvertAssignLayer : IConvertAssignLayer
    {
        /// <summary>
        /// BindをするためのString
        /// </summary>
        private string _view_name = "";
        /// <summary>
        /// Fixed at construction, so later changes to the source layer name do not show here.
        /// </summary>
        public string ViewName { get => _view_name; }

        /// <summary>
        /// CSiLayerのLayerID
        /// </summary>
        private short _layer_id;
        public short CSiLayerID { get => _layer_id; }

        /// <summary>
        /// CSiLayerの名前
        /// </summary>
        private string _layer_name;

        /// <summary>
        /// AssignTypeの種類
        /// </summary>
        private CSiAssignType m_assign_type;
        public CSiAssignType AssignType { get => m_assign_type; }

        /// <summary>
        /// 変換元のレイヤ情報
        /// </summary>
        private ICSVAssignLayerInfo _source;

        [Obsolete("MappingDialogのViewModelからのみ生成されるべきです. 代替手段なしのMigrationを進めてください.", false)]
        public CQConvertAssignLayer(ICSVAssignLayerInfo csv_layer, CSiAssignType assign_type)
        {
            _source = csv_layer;
            _layer_id = _source.CSiLayerID;
            _layer_name = _source.CSiLayerName;

            m_assign_type = assign_type;

            _view_name = $"({_layer_id}) {_layer_name}　[{m_assign_type}]";
        }

        /// <summary>
        /// AssignTypeに合ったAssignLayerNumberを取得
        /// </summary>
        /// <returns>AssignLayerNumber</returns>
        internal int GetAssignLayerNumber()
        {
            // Unlike ViewName, this reads the source entry on every call, so it always reflects
            // the source's current values.
            switch (m_assign_type)
            {
                case CSiAssignType.Silk:
                    return _source.GetSilkAssignLayerNumber();

                case CSiAssignType.Electric:
                    return _source.GetElectricAssignLayerNumber();

                default:
                    // Reached only when the type holds a number outside the two enum members,
                    // since both members are handled above.
                    return -1;
            }
        }

        /// <summary>
        /// AssignTypeに合ったAssignLayerTypeを取得
        /// </summary>
        /// <returns>AssignLayerType</returns>
        internal string GetAssignLayerType()
        {
            switch (m_assign_type)
            {
                case CSiAssignType.Silk:
                    return _source.GetSilkAssignLayerType();

                case CSiAssignType.Electric:
                    return _source.GetElectricAssignLayerType();

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// AssignTypeに合ったAssignTextを取得する
        /// </summary>
        /// <returns>AssignText</returns>
        internal string GetAssignLayerText()
        {
            switch (m_assign_type)
            {
                case CSiAssignType.Silk:
                    return _source.SilkAssignText;

                case CSiAssignType.Electric:
                    return _source.ElectricAssignText;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 保持しているデータを返す
        /// </summary>
        /// <returns>保持データ</returns>
        [Obsolete]
        internal ICSVAssignLayerInfo GetSourceData()
        {
            return _source;
        }

        /// <summary>
        /// HashSetを使う際に使用するstring
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        internal string GetHashString()
        {
            // One layer ID can appear twice, once per assignment type; for example "3_Silk" and
            // "3_Electric" stay distinct entries in a set.
            return $"{_layer_id}_{m_assign_type}";
        }

        /// <summary>
        /// The prefixes are matched case-sensitively against the name copied at construction; a
        /// true result keeps the layer out of the mapping dialog.
        /// </summary>
        [Obsolete]
        internal bool IsInvalidName()
        {
            // X2Tによってインポートされた場合、書き出し時に必要なレイヤが含まれている場合がある
            // この場合、マッピングダイアログでは表示しない
            if (_layer_name.StartsWith("ThermalRelief"))
            {
                return true;
            }

            if (_layer_name.StartsWith("nplt_zone"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The numeric values 0 and 1 are explicit, so any stored or cast integer maps to a fixed
        /// member.
        /// </summary>
        public enum CSiAssignType
        {
            Silk = 0,       // シルクレイヤ
            Electric = 1    // 電気的意味があるレイヤ
        }
    }
}
