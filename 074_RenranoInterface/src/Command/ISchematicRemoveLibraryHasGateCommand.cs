/*
 * Declares two paired Exucecute and GetCommandString overloads, chosen by whether two or three
 * instance id strings are passed.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveLibraryHasGateCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID);
        /// <summary>
        /// Adds a gate instance id after the library and symbol group ids; all three are strings,
        /// so they bind by position only.
        /// </summary>
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID);
    }
}
