namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The message targets and the lock token that the limit message dialog and its view model name; the class is in no file
    /// of the first commit. Each target is its own name: the dialog and its view model only compare what one sends with what
    /// the other listens for. String_Is_Singleton is the token a creator passes to say the dialog comes from the
    /// application's single warning path; any other token reaches Setting.Break().
    /// </summary>
    internal static partial class Const
    {
        internal const string Message_Dialog_Close = nameof(Message_Dialog_Close);
        internal const string Message_OpenLicence = nameof(Message_OpenLicence);
        internal const string String_Is_Singleton = nameof(String_Is_Singleton);
    }
}
