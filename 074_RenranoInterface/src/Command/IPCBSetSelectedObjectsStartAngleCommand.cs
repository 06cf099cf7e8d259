/*
 * Exucecute and GetCommandString both take a single long angle.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsStartAngleCommand
    {
        CommandResponse Exucecute(long angle);
        string GetCommandString(long angle);
    }
}
