/*
 * Declares Exucecute and GetCommandString with the same three parameters: a gate index, a symbol
 * index and a cut flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicCopyEditingSymbolCommand
    {
        CommandResponse Exucecute(int gateIndex, int symbolIndex, bool isCut);
        string GetCommandString(int gateIndex, int symbolIndex, bool isCut);
    }
}
