/*
 * Declares two Exucecute and GetCommandString pairs. Both take beforeNetName and afterNetName
 * strings, and the second adds an isOptimize flag.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBResetNetNameCommand
    {
        /// <summary>
        /// Both names are strings, so passing afterNetName first compiles and silently inverts the
        /// call.
        /// </summary>
        CommandResponse Exucecute(string beforeNetName, string afterNetName);

        string GetCommandString(string beforeNetName, string afterNetName);

        CommandResponse Exucecute(string beforeNetName, string afterNetName, bool isOptimize);

        string GetCommandString(string beforeNetName, string afterNetName, bool isOptimize);
    }
}
