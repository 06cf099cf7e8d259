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
        None,
        // Another generation's names (the 3D commands, 065), aliases of the members above.
        Failure = Error,
        Failed = Error,
        OK = Success,
        SUCCESS = Success,
        Done = Success,
        Break = Normal,
        CANCEL = Cancel,
        InvalidArgument = Invalid,
        OutOfParameterRange = Invalid,
        PARAMETER_INVALID = Invalid,
        Input_Retry = Invalid
    }
}
