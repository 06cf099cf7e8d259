/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus an overload pair taking four
 * bool flags.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSelectSpreadObjectsCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// The order is stopBeforeViaStack, stopBeforeBranchedRoutes, stopVisibleRoutes, then
        /// includeViaStackIdEvenStopBeforeViaStack. All four are bool, so a misordered call
        /// compiles and binds the wrong flags.
        /// </summary>
        CommandResponse Exucecute(bool stopBeforeViaStack, bool stopBeforeBranchedRoutes, bool stopVisibleRoutes, bool includeViaStackIdEvenStopBeforeViaStack);

        string GetCommandString(bool stopBeforeViaStack, bool stopBeforeBranchedRoutes, bool stopVisibleRoutes, bool includeViaStackIdEvenStopBeforeViaStack);
    }
}
