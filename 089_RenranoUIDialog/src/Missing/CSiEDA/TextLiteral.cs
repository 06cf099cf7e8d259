namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The messenger targets that CSiEDAConvertOthersDialog and its view model exchange (in no file of the first
    /// commit): the view model's Cancel sends MESSAGE_BUTTON_CANCEL_CLILCK, on which the dialog closes.
    /// </summary>
    internal static class TextLiteral
    {
        public const string MESSAGE_CONVERT = "Convert";
        public const string MESSAGE_BUTTON_CANCEL_CLILCK = "Cancel";
    }
}
