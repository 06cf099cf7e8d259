/*
 * Declares paired Exucecute and GetCommandString members in a six-argument form and a
 * parameterless form.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicLibraryCommand
    {
        /// <summary>
        /// Five of the six arguments are strings, so a misordered call still compiles; the fourth
        /// argument is a bool that controls whether the reference is visible.
        /// </summary>
        CommandResponse Exucecute(string path, string libraryName, string reference, bool referenceVisible, string symbolGroupInstanceID, string activeGateInstanceId);
        string GetCommandString(string path, string libraryName, string reference, bool referenceVisible, string symbolGroupInstanceID, string activeGateInstanceId);

        /// <summary>
        /// The parameterless form takes none of the library arguments.
        /// </summary>
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
