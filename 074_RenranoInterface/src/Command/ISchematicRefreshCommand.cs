/*
 * Declares paired Exucecute and GetCommandString members, both parameterless and with one flag.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRefreshCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes a clearCache flag that the parameterless form omits.
        /// </summary>
        CommandResponse Exucecute(bool clearCache);
        string GetCommandString(bool clearCache);
    }
}
