/*
 * Exucecute and GetCommandString both take a single long pitch.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsGridPitchCommand
    {
        CommandResponse Exucecute(long pitch);
        string GetCommandString(long pitch);
    }
}
