/*
 * Exucecute and GetCommandString both take a single long radius.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsRadiusCommand
    {
        CommandResponse Exucecute(long radius);
        string GetCommandString(long radius);
    }
}
