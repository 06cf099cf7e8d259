/*
 * Declares one Exucecute and GetCommandString pair taking an int id and the allowNoneNet bool.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAllowNoneNetCommand
    {
        CommandResponse Exucecute(int id, bool allowNoneNet);

        string GetCommandString(int id, bool allowNoneNet);
    }
}
