/*
 * Exucecute and GetCommandString both take a single long textPitch.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsTextPitchCommand
    {
        CommandResponse Exucecute(long textPitch);
        string GetCommandString(long textPitch);
    }
}
