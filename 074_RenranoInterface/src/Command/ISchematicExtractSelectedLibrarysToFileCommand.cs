/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking a path.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicExtractSelectedLibrarysToFileCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the path explicitly, where the parameterless form takes none.
        /// </summary>
        CommandResponse Exucecute(string path);
        string GetCommandString(string path);
    }
}
