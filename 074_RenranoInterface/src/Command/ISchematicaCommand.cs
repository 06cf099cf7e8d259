/*
 * Takes long x and y, returning a CommandResponse or the command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicaCommand
    {
        CommandResponse Exucecute(long x, long y);

        string GetCommandString(long x, long y);
    }
}
