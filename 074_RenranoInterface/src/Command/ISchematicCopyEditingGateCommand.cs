/*
 * Declares Exucecute and GetCommandString with the same two parameters, a gate index and a cut
 * flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicCopyEditingGateCommand
    {
        CommandResponse Exucecute(int gateIndex, bool isCut);
        string GetCommandString(int gateIndex, bool isCut);
    }
}
