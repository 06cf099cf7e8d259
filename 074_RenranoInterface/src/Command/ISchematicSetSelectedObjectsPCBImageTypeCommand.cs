/*
 * PCB image type for selected objects is passed as a string, not an enum.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPCBImageTypeCommand
    {
        CommandResponse Exucecute(string pcb_image_type);

        string GetCommandString(string pcb_image_type);
    }
}
