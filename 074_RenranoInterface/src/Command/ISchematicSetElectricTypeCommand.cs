/*
 * Both members take an int id and an ElectricType from Renrano.Type; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetElectricTypeCommand
    {
        CommandResponse Exucecute(int id, ElectricType electricType);
        string GetCommandString(int id, ElectricType electricType);
    }
}
