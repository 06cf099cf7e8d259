namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// メッセージダイアログのキャプション
    /// </summary>
    public enum MessageDialog_CaptionType
    {
        /// <summary>
        /// Question is 0 and None is 3, so an unset caption reads as Question, not None.
        /// </summary>
        Question,
        Error,
        Warning,
        None,
        // A finished-notice caption that the dialog callers name (059, 089).
        OK,
        // The captions that 089's MessageDialog maps to its icons and default caption texts.
        Information,
        Information32x32,
        Waning,
        // Captions the schematic commands name (064); the last ones are other names of the members above.
        PartsReplace,
        RevisedPinNetName,
        YesNo,
        ErrorOK,
        Alert = Warning,
        Attention = Warning,
        Exclamation = Warning,
        WARNING = Warning,
        ERROR = Error,
        Stop = Error,
        Default = None,
        INFORMATION = Information,
        Info = Information,
        Notice = Information,
        Notify = Information,
        // Captions the PCB commands name (062), other names of the members above.
        AbortExecute = Error,
        COMPLETE = OK,
        Caution = Warning,
        Check = Question,
        Confirm = Question,
        Confirmation = Question,
        Done = OK,
        Establishment = Information,
        Failed = Error,
        FinishExecute = OK,
        INFOMATION = Information,
        Message = Information,
        Notification = Information,
        PleaseSee = Information,
        QCAD = None,
        QuestionDepth2 = Question,
        StandardMessage = None,
        // The one-letter captions the under-review message dialog of 089 names (message, warning, error, debug).
        M = Information,
        W = Warning,
        E = Error,
        D = ErrorOK + 1,
        // Named by 089's copy-between-libraries dialog (its same-path notice); no icon maps it.
        Logistics
    }
}
