/*
 * Exucecute and GetCommandString both take a single bool is_copper_only.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsCopperOnlyCommand
    {
        CommandResponse Exucecute(bool is_copper_only);
        string GetCommandString(bool is_copper_only);
    }
}
