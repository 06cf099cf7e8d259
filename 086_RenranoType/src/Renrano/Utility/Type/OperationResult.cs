namespace Renrano.Utility.Type
{
    /// <summary>
    /// 作業結果
    /// </summary>
    public enum OperationResult
    {
        /// <summary>
        /// 通常終了
        /// </summary>
        Normal,
        /// <summary>
        /// マクロ用に登録した
        /// </summary>
        IsRegistMacro,
        /// <summary>
        /// 無効
        /// </summary>
        Invalid
    }
}
