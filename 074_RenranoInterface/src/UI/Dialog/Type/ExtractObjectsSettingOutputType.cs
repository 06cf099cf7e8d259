namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// アセンブリデータの出力先の分類
    /// </summary>
    public enum ExtractObjectsSettingOutputType
    {
        /// <summary>
        /// DB is 0, so an unset output type reads as DB.
        /// </summary>
        DB,
        QCOM,
        CACHE,
        // Names the PCB commands (062) use.
        File,
        // Named by the extract-objects setting model of 089 (file output and cache save together).
        Both
    }
}
