namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 比較ダイアログで比較するドキュメントのタイプ
    /// </summary>
    public enum DifferencesDialog_SameDocumentType
    {
        /// <summary>
        /// NONE is 0, so an unset field of this type reads as NONE.
        /// </summary>
        NONE, // 一応用意
        Circuit, // 回路図
        PCB // PCB
    }
}
