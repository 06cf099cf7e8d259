/*
 * Takes the device-port argument list led by an int id: a position, a PortIOType and a netName
 * string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddDevicePortWithIDCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY, PortIOType portIOType, string netName);
        string GetCommandString(int id, long pointX, long pointY, PortIOType portIOType, string netName);
    }
}
