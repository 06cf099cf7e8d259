namespace System
{
    /// <summary>
    /// The language table (084's LM) under the name the PCB commands give it (System.LanguageMessages.GetResource,
    /// System.LanguageMessages.Message and the other key kinds).
    /// </summary>
    internal sealed class LanguageMessages : LM
    {
        /// <summary>The message key the footprint placement names directly on the table.</summary>
        internal static Message BottomFootprintNotAllowed => Message.BottomFootprintNotAllowed;
    }
}
