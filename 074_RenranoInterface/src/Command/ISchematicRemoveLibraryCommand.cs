/*
 * Declares Exucecute and GetCommandString, each taking a single instance id passed as a string.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveLibraryCommand
    {
        CommandResponse Exucecute(string instanceID);
        string GetCommandString(string instanceID);
    }
}
