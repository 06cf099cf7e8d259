/*
 * Takes the port-pin argument list led by an int id: path, name, position, PortIOType, isAutoFit
 * and portLength, isAutoFitAlign and PortAlignType, and netName. Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPortPinWithIDCommand
    {
        CommandResponse Exucecute(int id, string path, string name, long pointX, long pointY, PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, PortAlignType portAlign, string netName);
        string GetCommandString(int id, string path, string name, long pointX, long pointY, PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, PortAlignType portAlign, string netName);
    }
}
