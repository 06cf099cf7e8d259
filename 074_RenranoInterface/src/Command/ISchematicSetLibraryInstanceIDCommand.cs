/*
 * Both members take two strings, instanceID then newInstanceID. Passing them reversed still
 * compiles, so keep the order.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetLibraryInstanceIDCommand
    {
        CommandResponse Exucecute(string instanceID, string newInstanceID);
        string GetCommandString(string instanceID, string newInstanceID);
    }
}
