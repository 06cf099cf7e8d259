/*
 * Both members take an int id and a string pcb_image_type; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPCBImageTypeCommand
    {
        CommandResponse Exucecute(int id, string pcb_image_type);
        string GetCommandString(int id, string pcb_image_type);
    }
}
