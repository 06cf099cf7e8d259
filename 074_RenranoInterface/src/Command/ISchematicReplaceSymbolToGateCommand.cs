/*
 * Declares Exucecute and GetCommandString with an int id followed by library, symbol group and
 * gate instance id strings, matched only by position.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicReplaceSymbolToGateCommand
    {
        CommandResponse Exucecute(int id, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID);
        string GetCommandString(int id, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID);
    }
}
