/*
 * Declares two paired Exucecute and GetCommandString overloads that take before and after net
 * names, the second also taking an object id.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicResetNetNameCommand
    {
        CommandResponse Exucecute(string beforeNetName, string afterNetName);
        string GetCommandString(string beforeNetName, string afterNetName);
        /// <summary>
        /// A leading int id selects this overload; without it, the two-string form above is used.
        /// </summary>
        CommandResponse Exucecute(int id, string beforeNetName, string afterNetName);
        string GetCommandString(int id, string beforeNetName, string afterNetName);
    }
}
