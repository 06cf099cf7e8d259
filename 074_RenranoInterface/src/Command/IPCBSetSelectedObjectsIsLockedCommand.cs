/*
 * Exucecute and GetCommandString both take a single bool isLocked.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsLockedCommand
    {
        CommandResponse Exucecute(bool isLocked);
        string GetCommandString(bool isLocked);
    }
}
