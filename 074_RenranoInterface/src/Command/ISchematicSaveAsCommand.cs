/*
 * Three overload pairs take no argument, a path string, or a path followed by a libraryName
 * string. Every Exucecute returns a CommandResponse and every GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSaveAsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(string path);
        string GetCommandString(string path);
        /// <summary>
        /// Both arguments are strings, so passing them as libraryName then path still compiles;
        /// keep path first.
        /// </summary>
        CommandResponse Exucecute(string path, string libraryName);
        string GetCommandString(string path, string libraryName);
    }
}
