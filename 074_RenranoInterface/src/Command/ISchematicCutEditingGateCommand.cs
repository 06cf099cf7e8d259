/*
 * Declares Exucecute, returning CommandResponse, and GetCommandString, returning string, each
 * taking only a gate index.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicCutEditingGateCommand
    {
        CommandResponse Exucecute(int gateIndex);
        string GetCommandString(int gateIndex);
    }
}
