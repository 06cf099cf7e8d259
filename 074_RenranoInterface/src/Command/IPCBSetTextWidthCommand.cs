/*
 * Exucecute and GetCommandString both take an int id and a long width.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetTextWidthCommand
    {
        CommandResponse Exucecute(int id, long width);
        string GetCommandString(int id, long width);
    }
}
