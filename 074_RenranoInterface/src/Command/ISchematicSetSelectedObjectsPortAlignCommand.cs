/*
 * Takes a PortAlignType for selected objects, returning a CommandResponse or command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPortAlignCommand
    {
        CommandResponse Exucecute(PortAlignType portAlign);

        string GetCommandString(PortAlignType portAlign);
    }
}
