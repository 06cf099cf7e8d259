/*
 * Both members take a long pointX and pointY, a PortIOType and a netName string, returning
 * CommandResponse and string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddDevicePortCommand
    {
        CommandResponse Exucecute(long pointX, long pointY, PortIOType portIOType, string netName);
        string GetCommandString(long pointX, long pointY, PortIOType portIOType, string netName);
    }
}
