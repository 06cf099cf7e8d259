namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// ネット名選択ダイアログの種類
    /// </summary>
    public enum SelectNetNameDialog_DialogType
    {
        /// <summary>
        /// ADD is 0, so an unset dialog type reads as the add dialog.
        /// </summary>
        ADD, // 追加ダイアログ
        DEL, // 削除ダイアログ
        // Names the PCB commands (062) use.
        Simple,
        // Names the net-name dialog of 089 uses.
        NetMessage,
        TopologyCreate
    }
}
