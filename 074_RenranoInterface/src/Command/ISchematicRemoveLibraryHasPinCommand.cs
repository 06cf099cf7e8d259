/*
 * Declares two paired Exucecute and GetCommandString overloads, taking a library instance id alone
 * or with an index.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveLibraryHasPinCommand
    {
        CommandResponse Exucecute(string libraryInstanceID);
        string GetCommandString(string libraryInstanceID);
        /// <summary>
        /// Adds an int pin index after the library instance id.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, int pinIndex);
        string GetCommandString(string libraryInstanceID, int pinIndex);
    }
}
