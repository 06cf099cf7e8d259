/*
 * Exucecute and GetCommandString both take a single bool Reversal.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsReversalCommand
    {
        CommandResponse Exucecute(bool Reversal);
        string GetCommandString(bool Reversal);
    }
}
