/*
 * Exucecute and GetCommandString both take a single string PadNo.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsCopperAssingPadCommand
    {
        CommandResponse Exucecute(string PadNo);
        string GetCommandString(string PadNo);
    }
}
