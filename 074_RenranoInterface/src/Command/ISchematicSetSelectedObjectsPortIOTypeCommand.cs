/*
 * Takes a PortIOType for selected objects, returning a CommandResponse or command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPortIOTypeCommand
    {
        CommandResponse Exucecute(PortIOType portIOType);

        string GetCommandString(PortIOType portIOType);
    }
}
