/*
 * PCB library name string for selected objects, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPCBLibraryNameCommand
    {
        CommandResponse Exucecute(string name);

        string GetCommandString(string name);
    }
}
