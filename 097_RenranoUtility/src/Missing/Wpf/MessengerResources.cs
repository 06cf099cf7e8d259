namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// The messengers of the application beside Messenger.Default.
    /// </summary>
    public static class MessengerResources
    {
        /// <summary>
        /// Carries the messages about the open documents: alerts to show in the active document and
        /// the notices of documents being activated, opened and closed.
        /// </summary>
        public static Messenger DocumentSearvice { get; } = new Messenger();
    }

    /// <summary>
    /// An alert for the active document: its text and how grave it is (NONE with an empty text
    /// takes a shown alert away).
    /// </summary>
    public class DocumentAlertMessage : MessageBase
    {
        public enum AlertType
        {
            NONE,
            Warning,
            Error,
        }

        public DocumentAlertMessage(string message) : this(message, AlertType.Warning) { }

        public DocumentAlertMessage(string message, AlertType type)
        {
            Message = message;
            Type = type;
        }

        public string Message { get; }

        public AlertType Type { get; }
    }
}
