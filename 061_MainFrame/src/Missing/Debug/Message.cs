namespace Renrano.Utility.Debug
{
    /// <summary>
    /// Log texts of the main frame command manager: the line written when a script command starts (the script follows).
    /// </summary>
    internal static class Message
    {
        internal static class Command
        {
            internal static string Start => "Command.Start {0}";
        }
    }
}
