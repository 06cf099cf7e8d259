/*
 * Exucecute and GetCommandString both take an int id and a long height.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetTextHeightCommand
    {
        CommandResponse Exucecute(int id, long height);
        string GetCommandString(int id, long height);
    }
}
