namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// カラーパレットの違い
    /// </summary>
    public enum ColorSelectDialog_PaletteType
    {
        /// <summary>
        /// 基板編集設定の通常の色
        /// </summary>
        PCBNormal,

        /// <summary>
        /// ネットカラー
        /// </summary>
        NetColor,

        /// <summary>
        /// 回路図編集設定の通常の色
        /// </summary>
        SchematicNormal
    }
}
