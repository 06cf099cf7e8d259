/*
 * Declares two overload pairs: one takes an int id and a long textPitch, and the other takes only
 * textPitch.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetTextPitchCommand
    {
        CommandResponse Exucecute(int id, long textPitch);
        string GetCommandString(int id, long textPitch);
        CommandResponse Exucecute(long textPitch);
        string GetCommandString(long textPitch);
    }
}
