/*
 * Exucecute and GetCommandString both take a single long thickness.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsLineThicknessCommand
    {
        CommandResponse Exucecute(long thickness);
        string GetCommandString(long thickness);
    }
}
