/*
 * Declares paired Exucecute and GetCommandString members, both parameterless and with one flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMoveSelectedObjectsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes an isCut flag that the parameterless form omits.
        /// </summary>
        CommandResponse Exucecute(bool isCut);
        string GetCommandString(bool isCut);
    }
}
