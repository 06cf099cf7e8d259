/*
 * Snap value as a long, or no argument at all through the second overload pair.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSnapCommand
    {
        CommandResponse Exucecute(long snap);

        string GetCommandString(long snap);

        CommandResponse Exucecute();

        string GetCommandString();
    }
}
