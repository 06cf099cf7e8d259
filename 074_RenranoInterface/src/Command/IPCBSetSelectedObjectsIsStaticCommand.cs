/*
 * Exucecute and GetCommandString both take a single bool named fillingIsFixed.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsStaticCommand
    {
        CommandResponse Exucecute(bool fillingIsFixed);
        string GetCommandString(bool fillingIsFixed);
    }
}
