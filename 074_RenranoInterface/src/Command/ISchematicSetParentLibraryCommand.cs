/*
 * Declares two overload pairs that both begin with an int symbolId and a string libraryInstanceId.
 * One pair ends with an int gateIndex, and the other ends with groupInstanceId and gateInstanceId
 * strings.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetParentLibraryCommand
    {
        CommandResponse Exucecute(int symbolId, string libraryInstanceId, int gateIndex);
        string GetCommandString(int symbolId, string libraryInstanceId, int gateIndex);
        /// <summary>
        /// The last three arguments are all strings, so libraryInstanceId, groupInstanceId and
        /// gateInstanceId must be passed in exactly this order.
        /// </summary>
        CommandResponse Exucecute(int symbolId, string libraryInstanceId, string groupInstanceId, string gateInstanceId);
        string GetCommandString(int symbolId, string libraryInstanceId, string groupInstanceId, string gateInstanceId);
    }
}
