/*
 * Takes an ElectricType for selected objects, returning a CommandResponse or the command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsElectricTypeCommand
    {
        CommandResponse Exucecute(ElectricType electricType);

        string GetCommandString(ElectricType electricType);
    }
}
