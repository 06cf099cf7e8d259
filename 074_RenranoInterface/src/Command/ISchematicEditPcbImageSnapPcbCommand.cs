/*
 * Implementers supply a parameterless Exucecute returning CommandResponse and a parameterless
 * string GetCommandString.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicEditPcbImageSnapPcbCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
