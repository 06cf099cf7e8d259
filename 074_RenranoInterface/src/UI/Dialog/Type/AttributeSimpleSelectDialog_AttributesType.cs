namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// ネット属性設定ダイアログタイプ
    /// </summary>
    public enum AttributeSimpleSelectDialog_AttributesType
    {
        /// <summary>
        /// マーキングファイル
        /// </summary>
        NET_VALUENAME,

        /// <summary>
        /// ネットリストファイル
        /// </summary>
        NET_PARTNAME,

        /// <summary>
        /// ネットリストファイル・マーキングファイル両方
        /// </summary>
        NET_BOTH,

        /// <summary>
        /// BOMファイル結合属性ファイル
        /// </summary>
        BOM_PARTNAME,
        // Names the PCB commands (062) use.
        COMPONENT_TYPE,
        FOOTPRINT,
        PcbParts,
        // The online BOM exports (059 OnlineBom): one parts attribute is chosen, nothing edited.
        NoEdit
    }
}
