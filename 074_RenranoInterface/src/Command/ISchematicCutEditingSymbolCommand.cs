/*
 * Declares Exucecute and GetCommandString with the same two int parameters, a gate index followed
 * by a symbol index.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicCutEditingSymbolCommand
    {
        CommandResponse Exucecute(int gateIndex, int symbolIndex);
        string GetCommandString(int gateIndex, int symbolIndex);
    }
}
