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
        Finish,
        // The schematic commands' names (064), aliases of the members above.
        ALREADY_SELECTED = SelectObject,
        Block = Error,
        Border = OK,
        CONTINUE = OK,
        Cancel = Error,
        CancelOpration = Error,
        CommandModalClose = Finish,
        Complete = Done,
        Completed = Done,
        Completion = Done,
        Continue = OK,
        Create = Done,
        DenyExecution = Error,
        EXECUTE = Done,
        EXECUTE_END = Done,
        EXECUTE_FAIL = Error,
        EXECUTE_SUCCEEDED = OK,
        Executed = OK, // what DocumentSaveCommand.SaveDocument answers (Success) when the library editors save a part as new (064 SaveSymbolCommand.SaveDocumentAs)
        FAULT = Error,
        Fail = Error,
        Failed = Error,
        Failure = Error,
        FinishAndSave = Done,
        IGNORE = OK,
        Ignore = OK,
        Inhibition = Error,
        NEXT_COMMAND_INITEDIT = OK,
        NG = Error,
        NONE = OK,
        NOT_SELECTED = Stop,
        Noop = OK,
        Normal = OK,
        OK_DO_NOTHING = OK,
        OPERATION_SUCCEEDED = Done,
        Ok = OK,
        Processing = OK,
        REMOVEALL = OK,
        RelatedActionCompleted = Done,
        Reset = OK,
        SELECTED = Completed,
        SUCCESS = OK,
        Stop = Error,
        Succeeded = Done, // what the schematic paste (064 PasteCommand3) waits for: its clipboard step answers Completion
        Success = OK,
        Successed = OK,
        Successful = OK,
        Successful_NullCommand = OK,
        Undone = OK,
        Unfixed = OK,
        Update = Done,
        // Another generation's names (the PCB commands, 062), aliases of the members above.
        Invalid = Error,
        OpenDialogOk = OK,
        None = NoneSelect,
        NextCommandRequest = OK,
        Execute = Done,
        CRUCIALI = Error,
        BySelectedCommandResult = SelectObject,
        ADDORDELETEITEM = OK,
        General = OK
    }

}
