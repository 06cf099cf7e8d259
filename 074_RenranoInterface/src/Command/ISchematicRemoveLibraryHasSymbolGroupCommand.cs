/*
 * Declares two paired Exucecute and GetCommandString overloads, taking a library instance id alone
 * or with a group id.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveLibraryHasSymbolGroupCommand
    {
        CommandResponse Exucecute(string libraryInstanceID);
        string GetCommandString(string libraryInstanceID);
        /// <summary>
        /// Adds a symbol group instance id after the library instance id; both are strings, matched
        /// only by position.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID);
    }
}
