/*
 * Exucecute and GetCommandString both take a single bool output_bom.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsOutputBomToLibraryCommand
    {
        CommandResponse Exucecute(bool output_bom);
        string GetCommandString(bool output_bom);
    }
}
