/*
 * Declares Exucecute and GetCommandString, each taking a key as a string rather than a typed key
 * code.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicKeyUpCommand
    {
        CommandResponse Exucecute(string key);

        string GetCommandString(string key);
    }
}
