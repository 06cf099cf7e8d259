/*
 * Width as a long for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetWidthCommand
    {
        CommandResponse Exucecute(int id, long width);

        string GetCommandString(int id, long width);
    }
}
