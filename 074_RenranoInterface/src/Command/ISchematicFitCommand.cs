/*
 * Declares paired Exucecute and GetCommandString members, parameterless and with one flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicFitCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes an includeOrigin flag that the parameterless form omits.
        /// </summary>
        CommandResponse Exucecute(bool includeOrigin);
        string GetCommandString(bool includeOrigin);
    }
}
