/*
 * Takes a UnitType, returning a CommandResponse or the command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetUnitCommand
    {
        CommandResponse Exucecute(UnitType unitType);

        string GetCommandString(UnitType unitType);
    }
}
