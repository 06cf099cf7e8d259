/*
 * Declares paired Exucecute and GetCommandString members, each in a parameterless form and in a
 * form with explicit arguments.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicCompareCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        /// <summary>
        /// Takes the project path, file path and silence flag as arguments instead of using none.
        /// </summary>
        CommandResponse Exucecute(string projectPath, string filePath, bool isSilence);
        string GetCommandString(string projectPath, string filePath, bool isSilence);
    }
}
