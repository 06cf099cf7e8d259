/*
 * Exucecute and GetCommandString both take a single long arrowSize value.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsArrowSizeCommand
    {
        CommandResponse Exucecute(long arrowSize);
        string GetCommandString(long arrowSize);
    }
}
