namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 初期画面として表示するタイプ
    /// </summary>
    public enum AbstractSettingDialog_StartupType
    {
        /// <summary>
        /// プロジェクトを表示
        /// </summary>
        Project,

        /// <summary>
        /// 回路図を単体で表示
        /// </summary>
        Circuit,

        /// <summary>
        /// PCBを表示
        /// </summary>
        PCB,

        /// <summary>
        /// 使用禁止
        /// </summary>
        System,
        // Names the PCB commands (062) use.
        USUAL,
        // Named by the main frame commands (061).
        DrawingDrawing
    }
}
