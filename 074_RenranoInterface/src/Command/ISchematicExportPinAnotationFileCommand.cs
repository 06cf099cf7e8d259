/*
 * Declares Exucecute and GetCommandString with the same parameters, a file name string followed by
 * a bool gate-only flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicExportPinAnotationFileCommand
    {
        CommandResponse Exucecute(string file_name, bool is_gate_only);
        string GetCommandString(string file_name, bool is_gate_only);
    }
}
