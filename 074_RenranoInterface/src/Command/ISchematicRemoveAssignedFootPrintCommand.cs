/*
 * Declares Exucecute and GetCommandString with the same parameters: a library instance id, a path,
 * and a bool is_top flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveAssignedFootPrintCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string path, bool is_top);
        string GetCommandString(string libraryInstanceID, string path, bool is_top);
    }
}
