/*
 * Both members take a path and a name, a position, a PortIOType, an isAutoFit flag with a
 * portLength, an isAutoFitAlign flag with a PortAlignType, and a netName. Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPortPinCommand
    {
        CommandResponse Exucecute(string path, string name, long pointX, long pointY, PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, PortAlignType portAlign, string netName);
        string GetCommandString(string path, string name, long pointX, long pointY, PortIOType portIOType, bool isAutoFit, long portLength, bool isAutoFitAlign, PortAlignType portAlign, string netName);
    }
}
