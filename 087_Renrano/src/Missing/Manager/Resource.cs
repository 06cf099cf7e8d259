namespace Renrano.UI.Manager
{
    /// <summary>
    /// The message table the project manager's net checks name (Resource.Message.MESSAGEnnnn). The texts are not
    /// in this part: each entry answers LM.GetResource of its own name, as the other keys the tables lack do.
    /// </summary>
    internal static class Resource
    {
        internal static class Message
        {
            internal static string MESSAGE0266 => LM.GetResource(nameof(MESSAGE0266));
            internal static string MESSAGE0507 => LM.GetResource(nameof(MESSAGE0507));
            internal static string MESSAGE0611 => LM.GetResource(nameof(MESSAGE0611));
            internal static string MESSAGE0862 => LM.GetResource(nameof(MESSAGE0862));
            internal static string MESSAGE1224 => LM.GetResource(nameof(MESSAGE1224));
        }
    }
}
