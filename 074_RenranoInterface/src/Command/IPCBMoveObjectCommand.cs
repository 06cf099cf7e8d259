/*
 * Declares Exucecute and GetCommandString overloads. Both take an object id and long offsets dx
 * and dy, and each string form mirrors its execute form argument for argument.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBMoveObjectCommand
    {
        CommandResponse Exucecute(int id, long dx, long dy);

        string GetCommandString(int id, long dx, long dy);

        /// <summary>
        /// This overload adds the containLockObject flag after the offsets. The three-argument
        /// overload has no such flag, so an implementation decides what that case means.
        /// </summary>
        CommandResponse Exucecute(int id, long dx, long dy, bool containLockObject);

        string GetCommandString(int id, long dx, long dy, bool containLockObject);
    }
}
