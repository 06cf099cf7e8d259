/*
 * Port length for selected objects as a long, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPortLengthCommand
    {
        CommandResponse Exucecute(long portLength);

        string GetCommandString(long portLength);
    }
}
