/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking a path.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicImageCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes a path string explicitly, where the parameterless form takes none.
        /// </summary>
        CommandResponse Exucecute(string path);
        string GetCommandString(string path);
    }
}
