/*
 * Declares parameterless Exucecute and GetCommandString, plus a second pair that takes the single
 * isObjectApproachOrigin flag.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBMoveSelectedObjectsCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(bool isObjectApproachOrigin);

        string GetCommandString(bool isObjectApproachOrigin);
    }
}
