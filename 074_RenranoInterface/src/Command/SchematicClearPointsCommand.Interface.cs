/*
 * Exucecute and GetCommandString both take a single int id argument.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicClearPointsCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
    }
}
