/*
 * Both members take an int id and a uint filledColor; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetFilledColorCommand
    {
        CommandResponse Exucecute(int id, uint filledColor);
        string GetCommandString(int id, uint filledColor);
    }
}
