namespace Renrano.Type.Command
{
    /// <summary>
    /// コマンドの結果
    /// </summary>
    public enum CommandResult
    {
        /// <summary>
        /// 正常完了
        /// </summary>
        OK,

        /// <summary>
        /// 異常終了
        /// </summary>
        Error,

        /// <summary>
        /// コマンド完了
        /// </summary>
        Done,

        /// <summary>
        /// 対象オブジェクトの選択要求
        /// </summary>
        SelectObject,

        /// <summary>
        /// 対象ハンドルの選択要求
        /// </summary>
        SelectHandle,

        /// <summary>
        /// 選択対象無し
        /// </summary>
        NoneSelect,

        /// <summary>
        /// ファイナライズ
        /// </summary>
        Finish
    }

}
