/*
 * Exucecute and GetCommandString both take a single long angle value.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsAngleCommand
    {
        CommandResponse Exucecute(long angle);
        string GetCommandString(long angle);
    }
}
