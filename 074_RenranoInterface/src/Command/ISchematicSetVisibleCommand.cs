/*
 * Visibility flag for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetVisibleCommand
    {
        CommandResponse Exucecute(int id, bool visible);

        string GetCommandString(int id, bool visible);
    }
}
