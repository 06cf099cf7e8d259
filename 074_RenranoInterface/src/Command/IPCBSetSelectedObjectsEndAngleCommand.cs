/*
 * Exucecute and GetCommandString both take a single long angle.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsEndAngleCommand
    {
        CommandResponse Exucecute(long angle);
        string GetCommandString(long angle);
    }
}
