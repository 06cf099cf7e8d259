/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus an overload pair keyed by a
 * LineBrokenType value.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRouteCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// LineBrokenType comes from Renrano.Type, which is why this interface imports that
        /// namespace as well as the utility one.
        /// </summary>
        CommandResponse Exucecute(LineBrokenType lineBrokenType);

        string GetCommandString(LineBrokenType lineBrokenType);
    }
}
