/*
 * Declares one Exucecute and GetCommandString pair taking an int id, then long originX, originY
 * and angle, in that order.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRotateObjectCommand
    {
        CommandResponse Exucecute(int id, long originX, long originY, long angle);

        string GetCommandString(int id, long originX, long originY, long angle);
    }
}
