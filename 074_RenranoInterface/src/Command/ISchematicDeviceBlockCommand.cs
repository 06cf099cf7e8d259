/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking two strings.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicDeviceBlockCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes a path and an object name, in that order, and both are strings, so swapping them
        /// still compiles.
        /// </summary>
        CommandResponse Exucecute(string path, string objectName);
        string GetCommandString(string path, string objectName);
    }
}
