/*
 * Mirrors the add-symbol contract with an int id first: each of the two Exucecute/GetCommandString
 * pairs then takes path, name, instance ID, an X,Y point and a visible flag.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSymbolWithIDCommand
    {
        CommandResponse Exucecute(int id, string path, string name, string instanceID, long pointX, long pointY, bool visible);
        string GetCommandString(int id, string path, string name, string instanceID, long pointX, long pointY, bool visible);
        /// <summary>
        /// The longer overload also carries library, symbol-group and gate instance IDs as strings
        /// before the point.
        /// </summary>
        CommandResponse Exucecute(int id, string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible);
        string GetCommandString(int id, string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible);
    }
}
