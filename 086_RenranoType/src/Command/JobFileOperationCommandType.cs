/*
 * Holds the two string command names for saving, SAVE and SAVEAS.
 */
namespace Renrano.Type.Command
{
    public class JobFileOperationCommandType
    {
        public const string SAVE = "SAVE";
        public const string SAVEAS = "SAVEAS";
    }
}
