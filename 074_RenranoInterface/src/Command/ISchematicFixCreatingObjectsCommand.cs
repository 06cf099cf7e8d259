/*
 * Requires a parameterless Exucecute that returns CommandResponse and a parameterless
 * GetCommandString that returns string.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicFixCreatingObjectsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
