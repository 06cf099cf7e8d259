/*
 * Start point as long X and Y for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetStartPointCommand
    {
        CommandResponse Exucecute(int id, long startX, long startY);

        string GetCommandString(int id, long startX, long startY);
    }
}
