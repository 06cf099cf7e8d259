/*
 * Declares Exucecute, returning CommandResponse, and GetCommandString, returning string, each
 * taking only a file name.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicExportReferenceAnotationFileCommand
    {
        CommandResponse Exucecute(string file_name);
        string GetCommandString(string file_name);
    }
}
