/*
 * Declares one Exucecute and GetCommandString pair taking an int id and a long angle.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAngleCommand
    {
        CommandResponse Exucecute(int id, long angle);

        string GetCommandString(int id, long angle);
    }
}
