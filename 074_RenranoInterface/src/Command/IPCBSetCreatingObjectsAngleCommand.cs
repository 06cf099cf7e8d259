/*
 * Declares one Exucecute and GetCommandString pair taking a single long angle.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsAngleCommand
    {
        CommandResponse Exucecute(long angle);

        string GetCommandString(long angle);
    }
}
