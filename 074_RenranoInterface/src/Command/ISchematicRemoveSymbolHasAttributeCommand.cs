/*
 * Declares two paired Exucecute and GetCommandString overloads, taking an int id alone or with a
 * name.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRemoveSymbolHasAttributeCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
        /// <summary>
        /// Adds an attribute name string after the int id.
        /// </summary>
        CommandResponse Exucecute(int id, string name);
        string GetCommandString(int id, string name);
    }
}
