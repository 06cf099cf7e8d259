/*
 * Offers two Exucecute/GetCommandString pairs; each takes a path, name, instance ID, a long X,Y
 * placement point and a visible flag.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSymbolCommand
    {
        CommandResponse Exucecute(string path,string name, string instanceID, long pointX, long pointY, bool visible);
        string GetCommandString(string path, string name, string instanceID, long pointX, long pointY, bool visible);
        /// <summary>
        /// This overload adds library, symbol-group and gate instance IDs, all strings, between
        /// instanceID and the point.
        /// </summary>
        CommandResponse Exucecute(string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible);
        string GetCommandString(string path, string name, string instanceID, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, long pointX, long pointY, bool visible);
    }
}
