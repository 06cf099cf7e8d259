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
        ,
        // Results the command parts name beside the three above.
        Cancel,
        Error,
        SyntaxError,
        Success,
        None
    }
}
