/*
 * Runs with no argument, or with a path, a libraryName, a reference and a referenceVisible flag.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSymbolCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(string path, string libraryName, string reference, bool referenceVisible);

        /// <summary>
        /// Text form of the four-argument overload, with the arguments in the same order.
        /// </summary>
        string GetCommandString(string path, string libraryName, string reference, bool referenceVisible);
    }
}
